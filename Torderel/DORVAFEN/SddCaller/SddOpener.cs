/*
 * Opens the host's hosted browsing dialogs through an IWindowPresentationService and configures
 * each one with a BrowsingInfoEx for single selection. After the dialog closes, the code reads the
 * outcome back from that same object's Result and Ids. SelectAddressat and SelectMandant each
 * parse the first selected id into a Guid, or return Guid.Empty when the dialog is declined or
 * nothing was picked. The class also keeps XML filter templates with a {0} placeholder
 * for looking up records by identifier.
 */
namespace Torderel.DORVAFEN.SddCaller
{
    using System;
    using System.Collections.Generic;

    using Torderel.Sdd.Ui.ClientAccessPoint;

    public class SddOpener : ISddOpener
    {
        #region Constants

        private const string DATA_ENVIRONMENT_DEFAULT = @"Torderel.DataEnvironment.Default";

        private const string DATA_CONTRACT_BROWSE_SDD = @"Torderel.Sdd.Contract.Browse.1.2";

        private const string elementName = @"SchnellInformation";

        private const string filterExpressionAdrGuid = @"
                                    <FilterExpression>  
                                      <InExpression>
                                        <Value>
                                            <Field name=""@ID""/>
                                        </Value>
                                        <In>
                                            <Literal type=""Guid"" value=""{0}""/>
                                        </In>
                                      </InExpression>                                
                                      <ShowColumns list=""@ID,Bezeichnung,Person,Unternehmen,Anschriften,Kommunikationsverbindungen,Finanzamtsbeziehungen""/>
                                    </FilterExpression>";

        private const string elementNameKon = "Kontakt";
        
        private const string filterExpressionKon = @"
                    <FilterExpression>  
                      <ComparisonExpression operator=""Equals"">
                            <LeftOperand>
                              <Field name=""@ID""/>
                            </LeftOperand>
                            <RightOperand>
                              <Literal type=""String"" value=""{0}""/>
                            </RightOperand>
                          </ComparisonExpression>
                          <ShowColumns list=""@ID,@AenderungsTimestamp""/>
                    </FilterExpression>";
        
        #endregion

        #region Methods

        public static Guid SelectAddressat()
        {
            // A new provider is built on every call, so no service instance is shared between
            // calls.
            IServiceProvider serviceProvider = new ServiceProvider();

            IWindowPresentationService windowPresentationSvc = serviceProvider.GetService(typeof(IWindowPresentationService)) as IWindowPresentationService;

            BrowsingInfoEx browsingInfo = new BrowsingInfoEx();
            browsingInfo.BrowsingType = @"BrowsingType://Torderel.Sdd.Ui.Browsing/Addressee";
            browsingInfo.Multiselect = false;
            // A fresh Guid on each call gives every dialog its own identifier.
            browsingInfo.Identifier = Guid.NewGuid();
            browsingInfo.ShowDetails = false;
            browsingInfo.CustomParameters.Add(new BrowsingInfoExCustomParameter() { Key = @"Torderel.Sdd.Ui.ClientInterfaces.Browsing.UseCases.Browsing.ShowNewAddresseeLink", Value = "True" });

            // The dialog writes its outcome into browsingInfo, which is why Result and Ids are
            // read from it afterwards.
            bool browse = windowPresentationSvc.ShowHostedBrowsing(browsingInfo);

            if (browse == true)
            {
                if (browsingInfo.Result == "Ok")
                {
                    if (browsingInfo.Ids != null)
                    {
                        if (browsingInfo.Ids.Count > 0)
                        {
                            // new Guid throws FormatException if the returned id text is not in a
                            // Guid format; with Multiselect off, only the first entry is read.
                            return new Guid(browsingInfo.Ids[0]);
                        }
                    }
                }
            }

            return Guid.Empty;
        }

        public static Guid SelectMandant()
        {
            // Stays Guid.Empty unless every check below passes, so callers see Guid.Empty for a
            // cancelled or empty selection.
            Guid clientId = Guid.Empty;
            IServiceProvider serviceProvider = new ServiceProvider();

            IWindowPresentationService windowPresentationSvc = serviceProvider.GetService(typeof(IWindowPresentationService)) as IWindowPresentationService;

            BrowsingInfoEx browsingInfo = new BrowsingInfoEx();
            browsingInfo.BrowsingType = @"BrowsingType://Torderel.Sdd.Ui.Browsing/Clients";
            browsingInfo.Multiselect = false;
            browsingInfo.Identifier = Guid.NewGuid();
            // Unlike the addressee dialog, this one shows the details pane.
            browsingInfo.ShowDetails = true;
            browsingInfo.CustomParameters.Add(new BrowsingInfoExCustomParameter() { Key = @"Torderel.Sdd.Ui.ClientInterfaces.Browsing.UseCases.Browsing.ShowNewAddresseeLink", Value = "True" });
            // Values travel as strings, so these filters are passed as "1" and "12" rather than as
            // numbers.
            browsingInfo.CustomParameters.Add(CreateBrowsingCustomParameter(@"Torderel.Sdd.Ui.ClientInterfaces.Browsing.UseCases.MdtBrowsing.FilterIstEOMandant", "1"));
            browsingInfo.CustomParameters.Add(CreateBrowsingCustomParameter(@"Torderel.Sdd.Ui.ClientInterfaces.Browsing.UseCases.MdtBrowsing.FilterMandantTyp", "12"));

            // && short-circuits, so Result is only read after the dialog returns true, and Count
            // only after Ids is known to be non-null. For example, true with Result "Ok" and one
            // id gives that id, while Result "Cancel" keeps Guid.Empty.
            if (windowPresentationSvc.ShowHostedBrowsing(browsingInfo) && browsingInfo.Result == @"Ok" && browsingInfo.Ids != null && browsingInfo.Ids.Count > 0)
            {
                var sMandantId = browsingInfo.Ids[0];
                clientId = new Guid(sMandantId);
            }

            return clientId;
        }

        private static BrowsingInfoExCustomParameter CreateBrowsingCustomParameter(string key, string value)
        {
            return new BrowsingInfoExCustomParameter
            {
                Key = key,
                Value = value
            };
        }

        public IList<ISddAdressat> GetExistingSddAdressatenFromBrowsing(Guid sddMandantId)
        {
            Guid browsingId = Guid.NewGuid();
            return null;
        }

        #endregion
    }
}
