/*
 * Topic strings for events on document preview, saved calculations, the two save-and-new actions
 * and calculation deletion, shared by publishers and subscribers.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Globals
{
    public static class EventTopics
    {
        public const String DokVorschau = "Torderel.DORVAFEN.DokVorschau";
        public const String BerechnungGespeichert = "Torderel.DORVAFEN.BerechnungGespeichert";
        public const String SpeichernUndNeuLeer = "Torderel.DORVAFEN.SpeichernUndNeuLeer";
        public const String SpeichernUndNeuWerte = "Torderel.DORVAFEN.SpeichernUndNeuWerte";
        public const String BerechnungDeleting = "Torderel.DORVAFEN.Berechnung.Deleting";
    }
}
