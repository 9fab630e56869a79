/*
 * Adds quick calculations driven by client number and name, value input text, a note, a silent
 * flag and a result file path, both methods sharing that parameter list.
 */
using System.Text;
namespace Torderel.DORVAFEN.Srv.Workflow
{
    public interface IERXSchnellberechnungBerechnungService : IERXBerechnungService
    {
        StringBuilder StartSchnellberechnungAndShow(int mandantNummer, string mandantName, string wertEingaben, string notiz, bool isSilent, string resultFilepath);
        StringBuilder StartSchnellberechnung(int mandantNummer, string mandantName, string wertEingaben, string notiz, bool isSilent, string resultFilepath);
    }
}
