/*
 * Splits the market values and tax values of physical items, and of the debts attached to them,
 * into the running totals kept per bequest. Each public method first checks its arguments with
 * Guard and then chooses a pair of target fields from the item's kind. Items of kind
 * ANDERERKOERPERLGEGENSTAND go to the AndBewegl fields. Every other kind goes to the AndGgst1312
 * fields, where the exemption percentage is applied to tax values. The current total of a field is
 * passed to VerteilterGegenstand.Zerlegung and the result replaces it, so repeated calls
 * accumulate on the same NachlassInput or IZusammengefassteGegenstandsInfos.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.DORVAFEN.Srv.Interface;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFAndKoerperlGegenstaende
{
    /// <summary>Diese Klasse stellt die Services für die Berechnung von EF und Körperl. Gegenstände zur Verfügung.</summary>
    public static class EFAndKoerperlGegenstaendeBerechnung
    {
        /// <summary>
        /// Handles only the market value, for the estate input. A null Verkehrswert adds 0. No
        /// exemption is applied on this path.
        /// </summary>
        public static void GetNachlassInput( VerfuegungAngaben verfuegung, EFAndKoerperlGegenstaendeDaten ggst, NachlassInput nachlassInput )
        {
            Guard.ArgumentNotNull( verfuegung, "verfuegung" );
            Guard.ArgumentNotNull( ggst, "ggst" );
            Guard.ArgumentNotNull( nachlassInput, "nachlassInput" );

            // Any kind other than ANDERERKOERPERLGEGENSTAND, including unset enum values, falls
            // into the AndGgst1312Vw branch.
            if (ggst.ArtDesGegenstands == ArtDesGegenstandsPara13.AndereBeweglicheKoerperlicheGegenstaende)
            {
                nachlassInput.AndBeweglKoerperlGgstVw = VerteilterGegenstand.Zerlegung( nachlassInput.AndBeweglKoerperlGgstVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault() );
            }
            else
            {
                nachlassInput.AndGgst1312Vw = VerteilterGegenstand.Zerlegung( nachlassInput.AndGgst1312Vw, verfuegung, ggst.Verkehrswert.GetValueOrDefault() );
            }
        }


        /// <summary>
        /// Records the tax value and the market value per procedure and acquirer. For
        /// non-ANDERERKOERPERLGEGENSTAND items it also writes a third field that holds the tax
        /// value with no exemption applied.
        /// </summary>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende( IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFAndKoerperlGegenstaendeDaten ggst, int idVorgang, int idErwerber )
        {
            Guard.ArgumentNotNull( gegenstaendeInfos, "gegenstaendeInfos" );
            Guard.ArgumentNotNull( verfuegung, "verfuegung" );
            Guard.ArgumentNotNull( ggst, "ggst" );
            if (ggst.ArtDesGegenstands == ArtDesGegenstandsPara13.AndereBeweglicheKoerperlicheGegenstaende)
            {
                gegenstaendeInfos.AndBeweglKoerperlGgstSw = VerteilterGegenstand.Zerlegung( gegenstaendeInfos.AndBeweglKoerperlGgstSw, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber );
                gegenstaendeInfos.AndBeweglKoerperlGgstVw = VerteilterGegenstand.Zerlegung( gegenstaendeInfos.AndBeweglKoerperlGgstVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber );
            }
            else
            {
                // The tax value is reduced by the item's exemption before it is distributed. For
                // example, with "60 %" a tax value of 1,001.25 becomes 400.5, which rounds to 401.
                // A null tax value adds 0.
                gegenstaendeInfos.AndGgst1312Sw = VerteilterGegenstand.Zerlegung( gegenstaendeInfos.AndGgst1312Sw, verfuegung, AnzusetzenderSteuerwert( ggst.Steuerwert, ggst.SteuerbefreitMit ).GetValueOrDefault(), idVorgang, idErwerber );
                // Passing "0 %" leaves the market value unreduced and only rounds it to whole
                // euros. Null becomes 0.
                gegenstaendeInfos.AndGgst1312Vw = VerteilterGegenstand.Zerlegung( gegenstaendeInfos.AndGgst1312Vw, verfuegung, AnzusetzenderSteuerwert( ggst.Verkehrswert, "0 %" ).GetValueOrDefault(), idVorgang, idErwerber );
                // The full, unreduced tax value is distributed with procedure and acquirer ids.
                gegenstaendeInfos.AndGgst1312100Sw = VerteilterGegenstand.Zerlegung( gegenstaendeInfos.AndGgst1312100Sw, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber );
            }
        }
        
        /// <summary>
        /// Returns null for null input. "60 %" keeps 40 percent, "100 %" gives 0, and "0 %" keeps
        /// the full value. Each of these is rounded to whole euros with midpoints away from zero.
        /// Any other string, including null, returns the value unchanged and unrounded.
        /// </summary>
        public static decimal? AnzusetzenderSteuerwert( decimal? steuerwert, string steuerbefreiung )
        {
            if (steuerwert.HasValue)
            {
                if (steuerbefreiung == "60 %")
                {
                    // The multiplication comes before the division, and decimal arithmetic keeps
                    // the fraction until Round. For example, 1,235 × 40 / 100 = 494.
                    steuerwert = System.Math.Round( ( steuerwert.Value * 40 ) / 100, 0, MidpointRounding.AwayFromZero );
                }
                else if (steuerbefreiung == "100 %")
                {
                    steuerwert = System.Math.Round( ( steuerwert.Value * 0 / 100 ), 0, MidpointRounding.AwayFromZero );
                }
                else if (steuerbefreiung == "0 %")
                {
                    steuerwert = System.Math.Round( ( steuerwert.Value * 100 / 100 ), 0, MidpointRounding.AwayFromZero );
                }
                return steuerwert;
            }
            return null;
        }

        /// <summary>
        /// Applies the same percentage rules as AnzusetzenderSteuerwert to a debt amount: null
        /// stays null and unknown strings leave the value untouched.
        /// </summary>
        public static decimal? AnzusetzenderSteuerwertSchulden( decimal? steuerwertSchulden, string steuerbefreiung )
        {
            if (steuerwertSchulden.HasValue)
            {
                if (steuerbefreiung == "60 %")
                {
                    steuerwertSchulden = System.Math.Round( ( steuerwertSchulden.Value * 40 ) / 100, 0, MidpointRounding.AwayFromZero );
                }
                else if (steuerbefreiung == "100 %")
                {
                    steuerwertSchulden = System.Math.Round( ( steuerwertSchulden.Value * 0 / 100 ), 0, MidpointRounding.AwayFromZero );
                }
                else if (steuerbefreiung == "0 %")
                {
                    steuerwertSchulden = System.Math.Round( ( steuerwertSchulden.Value * 100 / 100 ), 0, MidpointRounding.AwayFromZero );
                }
                return steuerwertSchulden;
            }
            return null;
        }

        /// <summary>
        /// Distributes a debt into the totals. The kind and the exemption of the debt's parent item
        /// decide the target fields, not the debt itself. It returns the same gegenstaendeInfos
        /// instance that was passed in, after updating it.
        /// </summary>
        public static IZusammengefassteGegenstandsInfos GetSchuldAndKoerperlGegenstaende( IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFSchuldenDatenMitParentInfo ggst, int idVorgang, int idErwerber )
        {
            Guard.ArgumentNotNull( gegenstaendeInfos, "gegenstaendeInfos" );
            Guard.ArgumentNotNull( verfuegung, "verfuegung" );
            Guard.ArgumentNotNull( ggst, "ggst" );
            // The cast throws InvalidCastException if the parent is of another type. A null parent
            // passes the cast but fails on the next line.
            var parentGgst = ( EFAndKoerperlGegenstaendeDaten ) ggst.ParentGegenstand;
            if (parentGgst.ArtDesGegenstands == ArtDesGegenstandsPara13.AndereBeweglicheKoerperlicheGegenstaende)
            {
                gegenstaendeInfos.SchuldAndBeweglKoerperlGgstSw = VerteilterGegenstand.Zerlegung( gegenstaendeInfos.SchuldAndBeweglKoerperlGgstSw, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber );
                gegenstaendeInfos.SchuldAndBeweglKoerperlGgstVw = VerteilterGegenstand.Zerlegung( gegenstaendeInfos.SchuldAndBeweglKoerperlGgstVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber );
            }
            else
            {
                // The debt's tax value is reduced by its parent item's exemption, so the debt is
                // cut in the same proportion as the asset it belongs to.
                gegenstaendeInfos.SchuldAndGgst1312Sw = VerteilterGegenstand.Zerlegung( gegenstaendeInfos.SchuldAndGgst1312Sw, verfuegung, AnzusetzenderSteuerwertAndereKoerperlGegenstaende( ggst.Steuerwert, parentGgst.SteuerbefreitMit ), idVorgang, idErwerber );
                // The unreduced debt tax value, in contrast to the line above, is distributed with
                // procedure and acquirer ids.
                gegenstaendeInfos.SchuldAndGgst1312100Sw = VerteilterGegenstand.Zerlegung( gegenstaendeInfos.SchuldAndGgst1312100Sw, verfuegung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber );
                gegenstaendeInfos.SchuldAndGgst1312Vw = VerteilterGegenstand.Zerlegung( gegenstaendeInfos.SchuldAndGgst1312Vw, verfuegung, AnzusetzenderSteuerwertAndereKoerperlGegenstaende( ggst.Verkehrswert, "0 %" ), idVorgang, idErwerber );
            }
            return gegenstaendeInfos;
        }

        /// <summary>
        /// Applies the same percentage rules as AnzusetzenderSteuerwert but returns a non-nullable
        /// decimal, so a null input becomes 0 and can go straight into Zerlegung.
        /// </summary>
        private static decimal AnzusetzenderSteuerwertAndereKoerperlGegenstaende( decimal? steuerwert, string steuerbefreitMit )
        {
            if (steuerwert.HasValue)
            {
                if (steuerbefreitMit == "60 %")
                {
                    steuerwert = System.Math.Round( ( steuerwert.Value * 40 ) / 100, 0, MidpointRounding.AwayFromZero );
                }
                else if (steuerbefreitMit == "100 %")
                {
                    steuerwert = System.Math.Round( ( steuerwert.Value * 0 / 100 ), 0, MidpointRounding.AwayFromZero );
                }
                else if (steuerbefreitMit == "0 %")
                {
                    steuerwert = System.Math.Round( ( steuerwert.Value * 100 / 100 ), 0, MidpointRounding.AwayFromZero );
                }
            }
            return steuerwert.GetValueOrDefault();
        }

        /// <summary>
        /// Counterpart of GetNachlassInput for debts. Only the market value is distributed, the
        /// bucket is chosen from the parent item's kind, and the same NachlassInput is returned
        /// after the update.
        /// </summary>
        public static NachlassInput SetSchuldAndKoerperlGegenstaendeVW( VerfuegungAngaben verfuegung, EFSchuldenDatenMitParentInfo ggst, NachlassInput nachlassInput )
        {
            Guard.ArgumentNotNull( verfuegung, "verfuegung" );
            Guard.ArgumentNotNull( ggst, "ggst" );
            Guard.ArgumentNotNull( nachlassInput, "nachlassInput" );
            // This cast has the same InvalidCastException and null behaviour as in
            // GetSchuldAndKoerperlGegenstaende.
            var parentGgst = ( EFAndKoerperlGegenstaendeDaten ) ggst.ParentGegenstand;
            if (parentGgst.ArtDesGegenstands == ArtDesGegenstandsPara13.AndereBeweglicheKoerperlicheGegenstaende)
            {
                nachlassInput.SchuldAndBeweglKoerperlGgstVw = VerteilterGegenstand.Zerlegung( nachlassInput.SchuldAndBeweglKoerperlGgstVw, verfuegung, ggst.Verkehrswert.GetValueOrDefault() );
            }
            else
            {
                nachlassInput.SchuldAndGgst1312Vw = VerteilterGegenstand.Zerlegung( nachlassInput.SchuldAndGgst1312Vw, verfuegung, ggst.Verkehrswert.GetValueOrDefault() );
            }
            return nachlassInput;
        }
    }
}
