/*
 * Loads the real-estate records of the one-person asset set, together with the debts attached to
 * each property, and turns them into editable EFGrundDaten items with whole-euro values. It also
 * writes or deletes single items. Every public method first resolves the asset set id from the
 * mandant and plan case and stores it in IdVermoegen, so no call relies on the value an earlier
 * call left there. FillGegenstandsListe is the only reader. FillGegenstandZuordnungsListe builds
 * on it and flattens each property and its debts into one list of entries carrying tax and market
 * values for assignment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ObjectBuilder;
using System.Windows.Forms;

namespace Torderel.DORVAFEN.EFGrundvermoegen
{
    [Service(typeof(IEFGrundvermoegenDataHandler))]
    public class EFGrundvermoegenDataHandler : WorkItem, IEFGrundvermoegenDataHandler, IEFDataManager, IEFGegenstandBereitsteller
    {
        /// <summary>
        /// General data manager: opens the connection, resolves the asset set id and removes
        /// dispositions, while the property-specific reads, writes and deletes go through
        /// dataManagerGrundvermoegen.
        /// </summary>
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerGrundvermoegen dataManagerGrundvermoegen;

        /// <summary>
        /// Asset set id of the current mandant and plan case, overwritten at the start of every
        /// read, write and delete.
        /// </summary>
        private int IdVermoegen { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dataManager"></param>
        [InjectionConstructor]
        public EFGrundvermoegenDataHandler([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXDataManagerGrundvermoegen dataManagerGrundvermoegen)
        {
            // Both dependencies arrive through the constructor marked for injection and, being
            // readonly, stay fixed for the handler's lifetime.
            this.dataManager = dataManager;
            this.dataManagerGrundvermoegen = dataManagerGrundvermoegen;
        }

        /// <summary>
        /// Returns one EFGrundDaten per stored property, each holding at least one debt row; with
        /// no stored properties it returns exactly one empty item from LeererGegenstand, so the
        /// list is never empty.
        /// </summary>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(startContext, "startContext");
            #endregion
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            BindingList<object> geslistGegenstaende = new BindingList<object>();

            // Owner kind "one person" with vorgangnr and idPerson set to -1 is the same selection
            // WriteGegenstand and DeleteGegenstand use, so all three work on the same asset set.
            this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                                    startContext.IdPlanfall,
                                                                    vorgangnr: -1,
                                                                    idPerson: -1,
                                                                    ArtVermoegensEigentuemer.Planfall);

            // alle Grundvermögens-Gegenstände lesen
            IList<IGrund> listGrundvermoegen = dataManagerGrundvermoegen.ReadGrundvermoegen(startContext.IdMandantIntern, this.IdVermoegen);

            if (listGrundvermoegen.Count == 0)
            {
                // Leerer Gegenstand
                geslistGegenstaende.Add(LeererGegenstand());
                return geslistGegenstaende;
            }

            // für jeden Gegenstand - erzeuge einen EFGrundDaten...
            foreach (IGrund item in listGrundvermoegen)
            {
                //... und fülle die einzelnen Attribute (readonly (also nur fürs Einlesen geeigneten und andere))
                EFGrundDaten gegenstand = new EFGrundDaten
                {
                    IdRecSet = item.IdRecSet,
                    IdGegenstand = item.IdGgst,
                    IdBewertung = item.IdBewert,
                    Bezeichnung = item.Bezeich,
                    ArtLageGrund = (ArtLand)(item.IsAusland ?? 0),
                    Steuerwert = Math.Round(item.StWert, 0, MidpointRounding.ToEven),           // immer ganze Euros
                    Verkehrswert = Math.Round(item.VKWert, 0, MidpointRounding.ToEven),         // immer ganze Euros
                    IsLuFBetrieb = item.IsLuFGrund == 1,
                    IsSteuerbefreitDBA = item.IsDbaBefreit == 1,
                    StrasseHsnr = item.Strasse,
                    PLZ = item.Plz,
                    Ort = item.Ort,
                    Finanzamt = item.FinanzAmt,
                    Grundbuch = item.GrundBuch,
                    Steuernummer = item.SteuerNr,
                    SteuerbefreitMit = item.ProzSteuerbefreit,
                    AnteilNenner = item.AnteilNenner,
                    AnteilZaehler = item.AnteilZaehler,
                    AnteilEigentuemer = EFGrundDaten.GetAnteilEigentuemerAsString(item.AnteilZaehler.GetValueOrDefault(), item.AnteilNenner.GetValueOrDefault()),
                    DavonWohnzweckeSW = item.DavonWohnVermietetSW,
                    DavonBetriebsvermoegenSW = item.DavonBvsw,
                    DavonBetriebsvermoegenVW = item.DavonBvvw,
                    DatAenderung = StringEnhancements.DBDate2DateTime(item.DatAenderung)
                };
                // nun die Schulden-Liste zum Grundstück füllen
                IList<ISchulden> schuldenZumGegenstand = dataManagerGrundvermoegen.ReadSchuldZuGegenstand(startContext.IdMandantIntern, item.IdVermoegen, item.IdGgst, (short)Basis.Globals.ArtGegenstand.Grund);
                // Debts are read with the record's own IdVermoegen and the Grundvermoegen
                // category, and their values are copied unrounded, unlike the property's; a null
                // or empty result takes the else branch.
                if (schuldenZumGegenstand != null && schuldenZumGegenstand.Count > 0)
                {
                    foreach (ISchulden schuldenItem in schuldenZumGegenstand)
                    {
                        EFGrundvermoegenSchuldenZeile schuldenZeile = new EFGrundvermoegenSchuldenZeile
                        {
                            IdRecSet = schuldenItem.IdRecSet,
                            IdGegenstand = schuldenItem.IdGgst,
                            Bezeichnung = schuldenItem.Bezeich,
                            BeschreibungSchuld = schuldenItem.SchuldBeschreibung,
                            Steuerwert = schuldenItem.StWert,
                            Verkehrswert = schuldenItem.VKWert,
                            Glaeubiger = schuldenItem.Glaeubiger,
                            AnteilNennerSchuld = schuldenItem.AnteilNenner,
                            AnteilZaehlerSchuld = schuldenItem.AnteilZaehler,
                            AnteilEigentuemerSchuld = EFGrundvermoegenSchuldenZeile.GetAnteilEigentuemerSchuldAsString(schuldenItem.AnteilZaehler, schuldenItem.AnteilNenner),
                            DavonBetriebsvermoegenSchuld = schuldenItem.DavonBV,
                            DavonWohnzweckeSchuld = schuldenItem.DavonWohnVermietet,
                            DatAenderung = StringEnhancements.DBDate2DateTime(schuldenItem.DatAenderung)
                        };
                        // Debt rows are appended in the order ReadSchuldZuGegenstand returns them,
                        // which is also the order they appear in the assignment list.
                        gegenstand.GetSchuldenListe().Add(schuldenZeile);
                    }
                }
                else
                {
                    // A single default row stands in when a property has no debts, matching
                    // LeererGegenstand, so FillGegenstandZuordnungsListe also emits one debt entry
                    // for such a property.
                    gegenstand.GetSchuldenListe().Add(new EFGrundvermoegenSchuldenZeile());
                }

                // The item added here has both values rounded to whole euros with banker's
                // rounding, so 1234.5 becomes 1234 and 1235.5 becomes 1236. A null IsAusland maps
                // to ArtLand value 0, IsLuFGrund and IsDbaBefreit count as true only when exactly
                // 1, and a null share numerator or denominator is passed as 0 to the share text.
                geslistGegenstaende.Add(gegenstand);
            }

            return geslistGegenstaende;
        }





        /// <summary>
        /// Opens the connection, resolves the asset set id and hands the item to
        /// WriteGrundvermoegen; the caller receives the object that call returns, not the argument,
        /// and any exception reaches the caller unchanged.
        /// </summary>
        public EFGrundDaten WriteGegenstand(WorkContextKeys startContext, EFGrundDaten gegenstand)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(startContext, "startContext");
            #endregion

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                                   startContext.IdPlanfall,
                                                                   vorgangnr: -1,
                                                                   idPerson: -1,
                                                                   ArtVermoegensEigentuemer.Planfall);

                EFGrundDaten gegenstandOutput = dataManagerGrundvermoegen.WriteGrundvermoegen(gegenstand, startContext.IdMandantIntern, this.IdVermoegen);

                return gegenstandOutput;
            }
            catch (Exception)
            {
                throw;
            }
        }




        /// <summary>
        /// Does nothing when both IdRecSet and IdGegenstand are -1, the marker for a grid row that
        /// was never stored; if only one of them is -1 the delete still runs.
        /// </summary>
        public void DeleteGegenstand(WorkContextKeys startContext, EFGrundDaten gegenstand)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            #endregion

            try
            {
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                {
                    // gelöschter/noch nicht angelegter Gegenstand kommt von Grid
                    return;
                }

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                                    startContext.IdPlanfall,
                                                                    vorgangnr: -1,
                                                                    idPerson: -1,
                                                                    ArtVermoegensEigentuemer.Planfall);

                // The item's dispositions in this plan case are removed first, under the
                // Grundvermoegen category, and only then the property record itself, which is
                // identified by item id and valuation id.
                dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, this.IdVermoegen, gegenstand.IdGegenstand, (int)Basis.Globals.ArtGegenstand.Grund);
                dataManagerGrundvermoegen.DeleteGrundvermoegen(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand, gegenstand.IdBewertung);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// A fresh EFGrundDaten with one default debt row, the same shape FillGegenstandsListe
        /// gives a property without debts.
        /// </summary>
        public EFGrundDaten LeererGegenstand()
        {
            EFGrundDaten efGrundDaten = new EFGrundDaten();
            // hier wird die Schuldenliste (IMMER) gefüllt, damit diese (immer) auch in der Zurechnung zu sehen ist
            efGrundDaten.GetSchuldenListe().Add(new EFGrundvermoegenSchuldenZeile());
            return efGrundDaten;
        }

        /// <summary>
        /// Each property entry is followed directly by one entry per debt row, so a property with
        /// two debts yields three entries and an empty data set yields two: the empty property and
        /// its empty debt row. Null values count as 0.
        /// </summary>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(workContext, "workContext");
            #endregion

            List<GegenstandMitVerfuegungInfo> gegenstandList = new List<GegenstandMitVerfuegungInfo>();

            // The cast to EFGrundDaten holds because FillGegenstandsListe adds only that type to
            // the list.
            foreach (EFGrundDaten gegenstand in this.FillGegenstandsListe(workContext, Lesezweck.FuerOberflaeche))
            {
                GegenstandMitVerfuegungInfo gegenstandInfo = new GegenstandMitVerfuegungInfo();
                gegenstandInfo.Steuerwert = gegenstand.Steuerwert.GetValueOrDefault();
                gegenstandInfo.Verkehrswert = gegenstand.Verkehrswert.GetValueOrDefault();
                gegenstandInfo.Gegenstand = gegenstand;

                gegenstandList.Add(gegenstandInfo);

                foreach (EFGrundvermoegenSchuldenZeile schuldZeile in gegenstand.GetSchuldenListe())
                {
                    GegenstandMitVerfuegungInfo schuld = new GegenstandMitVerfuegungInfo();
                    // The debt row is wrapped together with its parent property, so the entry
                    // keeps the link to the property it belongs to.
                    EFSchuldenDatenMitParentInfo efschuld = new EFSchuldenDatenMitParentInfo(schuldZeile, gegenstand);
                    schuld.Verkehrswert = schuldZeile.Verkehrswert.GetValueOrDefault();
                    // The debt's tax value is not taken as stored. AnzusetzenderSteuerwert
                    // computes it from the stored value, the parent's DBA exemption flag and the
                    // parent's location, while the market value is copied as it is.
                    schuld.Steuerwert = EFSchuldenBerechnung.AnzusetzenderSteuerwert(schuldZeile.Steuerwert, gegenstand.IsSteuerbefreitDBA, gegenstand.ArtLageGrund);
                    schuld.Gegenstand = efschuld;
                    gegenstandList.Add(schuld);
                }
            }

            return gegenstandList;
        }

    }
}
