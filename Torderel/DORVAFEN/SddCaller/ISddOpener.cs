/*
 * Contract of SddOpener: the addressees of a client picked in the master data's browsing. Its
 * selection dialogs are static and are called through the class.
 */
using System;
using System.Collections.Generic;

namespace Torderel.DORVAFEN.SddCaller
{
    public interface ISddOpener
    {
        IList<ISddAdressat> GetExistingSddAdressatenFromBrowsing(Guid sddMandantId);
    }
}
