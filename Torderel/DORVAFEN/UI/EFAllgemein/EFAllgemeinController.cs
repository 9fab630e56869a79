/*
 * Gives the entry screen its item list, an empty template item and five button enable flags. The
 * item list comes from this work item's State, and the template item comes from the parent work
 * item's State. Every flag setter raises PropertyChanged under the single name "Enabled", so
 * bindings reread all flags at once.
 */
using System.ComponentModel;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.UI.EFAllgemein
{
    public sealed class EFAllgemeinController : Controller, INotifyPropertyChanged
    {
        private bool enableGegenstandButtons;
        private bool enableNeuButton;
        private bool enableLoeschenButton;
        private bool enableDuplizierenButton;
        private bool enableListeButton;


        internal IBindingList GegenstandsListe
        {
            get
            {
                // The as-cast yields null when the stored value is not a BindingList<object>, for
                // example when LadeEinzelerfassung got no mask data.
                var retVal = WorkItem.State["DORVAFEN.State.EFAllgemeinMaskenDaten"] as BindingList<object>;
                return retVal ?? null;
            }
        }

        internal object LeererGegenstand
        {
            get
            {
                // Read from the parent work item's State, not this one's.
                var retVal = WorkItem.Parent.State["DORVAFEN.State.EFLeererGegenstand"];
                if (retVal != null) return retVal;
                else return null;
            }
        }

        public bool EnableGegenstandButtons
        {
            get { return enableGegenstandButtons; }
            // Raises the change even when the value is unchanged; the other four setters do the
            // same.
            set
            {
                enableGegenstandButtons = value;
                this.UpdateDataBindings();
            }
        }

        public bool EnableNeuButton
        {
            get { return enableNeuButton; }
            set
            {
                enableNeuButton = value;
                this.UpdateDataBindings();
            }
        }

        public bool EnableLoeschenButton
        {
            get { return enableLoeschenButton; }
            set
            {
                enableLoeschenButton = value;
                this.UpdateDataBindings();
            }
        }

        public bool EnableLDuplizierenButton
        {
            get { return enableDuplizierenButton; }
            set
            {
                enableDuplizierenButton = value;
                this.UpdateDataBindings();
            }
        }

        public bool EnableListeButton
        {
            get { return enableListeButton; }
            set
            {
                enableListeButton = value;
                this.UpdateDataBindings();
            }
        }

        public void UpdateDataBindings()
        {
            // Listeners see "Enabled" for every flag, so they cannot tell which one changed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs("Enabled"));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
