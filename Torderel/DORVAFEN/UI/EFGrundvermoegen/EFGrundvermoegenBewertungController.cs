namespace Torderel.DORVAFEN.UI.EFGrundvermoegen
{
    using Torderel.Framework.ObjectBuilder;

    /// <summary>
    /// Represents the Controller of Grundvermoegenbewertung
    /// </summary>
    public sealed class EFGrundvermoegenBewertungController : DORVAFENEinzelerfassungController
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EFGrundvermoegenBewertungController"/> class.
        /// </summary>
        [InjectionConstructor]
        public EFGrundvermoegenBewertungController()
        {
        }
    }
}
