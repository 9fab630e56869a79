/*
 * The start page shown in the shell: its title and the client's numbers of starting positions and
 * plan scenarios. The start page work item puts its data container into State under
 * DORVAFEN.State.StartPageContent and sets it again after each refresh; the view binds the two
 * count texts to whatever container is there, and takes its title from DORVAFEN.State.SmartPartTitel.
 */
namespace Torderel.DORVAFEN.UI.StartPage
{
    using System;
    using System.Windows.Forms;

    using Torderel.DORVAFEN.Srv.Data.Planszenarien;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.StateModel;
    using Torderel.Framework.Windows.Controls;
    using Torderel.Framework.Windows.Forms;

    /// <summary>
    /// Startseite
    /// </summary>
    [SmartPart("DORVAFEN.Type.StartPageView")]
    public class StartPageView : UserControl, ISmartPartInfoProvider
    {
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly WindowSmartPartInfo windowSmartPartInfo = new WindowSmartPartInfo { Title = "", Description = "" };

        [InjectionConstructor]
        public StartPageView()
        {
            this.infoProvider.Items.Add(this.windowSmartPartInfo);
            this.bindingSource.DataSource = typeof(IERXStartPageDataContainer);
            this.Controls.Add(HelperClass.Feldtabelle(this.Zeile("AnzahlAusgangslagenText"), this.Zeile("AnzahlPlanszenarienText")));
        }

        /// <summary>
        /// Die Daten der Startseite.
        /// </summary>
        [State("DORVAFEN.State.StartPageContent")]
        public IERXStartPageDataContainer MaskenDaten
        {
            get { return this.bindingSource.DataSource as IERXStartPageDataContainer; }
            set { this.bindingSource.DataSource = value; }
        }

        /// <summary>
        /// Der Titel der Startseite.
        /// </summary>
        [State("DORVAFEN.State.SmartPartTitel")]
        public string SmartPartTitel
        {
            get { return this.windowSmartPartInfo.Title; }
            set { this.windowSmartPartInfo.Title = value; }
        }

        public event EventHandler RefreshSmartPartInfo;

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        [StateChanged("DORVAFEN.State.StartPageContent", ThreadOption.UserInterface)]
        public void OnStartPageContentChanged(object sender, StateChangedEventArgs e)
        {
            this.MaskenDaten = e.NewValue as IERXStartPageDataContainer;
            this.bindingSource.ResetBindings(false);
        }

        private Control Zeile(string eigenschaft)
        {
            var wert = new ExtendedLabel { AutoSize = true };
            wert.DataBindings.Add(new Binding("Text", this.bindingSource, eigenschaft, true, DataSourceUpdateMode.Never));
            return wert;
        }
    }
}
