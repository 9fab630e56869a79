/*
 * Holds the computed SchuldSachvermaechtGesamtVw total as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldSachvermaecht
    {
        
        /// <summary>
        /// SchuldSachvermaecht
        /// </summary>
        decimal SchuldSachvermaechtGesamtVw { get; set; }

    }
}
