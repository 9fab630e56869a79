/*
 * Gathers one person's computed result totals into a single object. Each reference-typed property
 * holds a small holder class with one or more decimal amounts, and GueterrechtlicherZugewinn is a
 * plain decimal. No constructor is declared, so every holder property starts null and must be
 * assigned before its amounts are read. Reading through an unassigned holder throws a
 * NullReferenceException, while the decimal simply reads 0.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastBerechneteWerteVermoegen : IPersZuwendBelastBerechneteWerteVermoegen
    {
        public PersZuwendBelastGesamtwertVerm GesamtwertDesVermoegens
        {
            get
            ;
            set
            ;
        }

        public PersZuwendBelastGesamtwertAusVerteilungsuebersicht GesamtwertAusVerteilungsuebersicht
        {
            get
            ;
            set
            ;
        }

        public PersZuwendBelastVersicherUndRentenAusEinzelerf VersicherUndRentenAusEinzelerf
        {
            get
            ;
            set
            ;
        }

        public PersZuwendBelastRentenEinzelerf RentenEinzelerf
        {
            get
            ;
            set
            ;
        }

        public PersZuwendBelastGesamtwertVermaechtnisseAuflagen GesamtwertVermaechtnisseAuflagen
        {
            get
            ;
            set
            ;
        }

        public PersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses ZuwendungenAusVerfuegungenAusserhalbDesNachlasses
        {
            get
            ;
            set
            ;
        }

        public PersZuwendBelastSonstigeErwerbeEinzelerf SonstigeErwerbeEinzelerf
        {
            get
            ;
            set
            ;
        }

        public PersZuwendBelastGeltendGemachterPflichtteil GeltendGemachterPflichtteil
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Unlike its siblings this is a plain decimal rather than a holder, so it can be assigned
        /// directly without creating an object and reads 0 when never set.
        /// </summary>
        public decimal GueterrechtlicherZugewinn
        {
            get
            ;
            set
            ;
        }

        public PersZuwendBelastGesamtwertBesondereErwerbe GesamtwertBesondereErwerbe
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Like the other holder properties it gets no default instance, so a fresh object's value
        /// here is null until a caller assigns one.
        /// </summary>
        public PersZuwendBelastAnteilDesErwerbersAmNachlass AnteilDesErwerbersAmNachlass
        {
            get
;
            set
;
        }
    }
}
