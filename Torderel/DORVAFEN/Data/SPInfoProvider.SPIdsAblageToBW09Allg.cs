namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.Data.DataObjects;

    ///<summary>
    /// Information about stored procedures
    /// DO NOT MODIFY, GENERATED CODE
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public partial class SPInfoProvider
    {
        #region SPId properties

        internal SPId BW09AllgUndAufteilungSelect { get; private set; }

        internal SPId BW09AllgUndAufteilungDelete { get; private set; }

        internal SPId BW09AllgUndAufteilungInsert { get; private set; }

        internal SPId BW09AllgUndAufteilungUpdate { get; private set; }

        internal SPId BetriebSelect { get; private set; }

        internal SPId BetriebDelete { get; private set; }

        internal SPId BetriebInsert { get; private set; }

        internal SPId BetriebUpdate { get; private set; }

        internal SPId BeratungsanlassSelect { get; private set; }

        internal SPId BeratungsanlassDelete { get; private set; }

        internal SPId BeratungsanlassInsert { get; private set; }

        internal SPId BeratungsanlassUpdate { get; private set; }

        internal SPId BegUnternehmensvermoegenSelect { get; private set; }

        internal SPId BegUnternehmensvermoegenDelete { get; private set; }

        internal SPId BegUnternehmensvermoegenInsert { get; private set; }

        internal SPId BegUnternehmensvermoegenUpdate { get; private set; }

        internal SPId AuflagenSelect { get; private set; }

        internal SPId AuflagenDelete { get; private set; }

        internal SPId AuflagenInsert { get; private set; }

        internal SPId AuflagenUpdate { get; private set; }

        internal SPId AntKapGNotiertSelect { get; private set; }

        internal SPId AntKapGNotiertDelete { get; private set; }

        internal SPId AntKapGNotiertInsert { get; private set; }

        internal SPId AntKapGNotiertUpdate { get; private set; }

        internal SPId AntKapGnnSelect { get; private set; }

        internal SPId AntKapGnnDelete { get; private set; }

        internal SPId AntKapGnnInsert { get; private set; }

        internal SPId AntKapGnnUpdate { get; private set; }

        internal SPId AntKapGBetriebSelect { get; private set; }

        internal SPId AntKapGBetriebDelete { get; private set; }

        internal SPId AntKapGBetriebInsert { get; private set; }

        internal SPId AntKapGBetriebUpdate { get; private set; }

        internal SPId AnfangVMSelect { get; private set; }

        internal SPId AnfangVMDelete { get; private set; }

        internal SPId AnfangVMInsert { get; private set; }

        internal SPId AnfangVMUpdate { get; private set; }

        internal SPId AblageSelect { get; private set; }

        internal SPId AblageDelete { get; private set; }

        internal SPId AblageInsert { get; private set; }

        internal SPId AblageUpdate { get; private set; }

        #endregion
    }
}
