/*
 * The persons of one calculation (PersonenContainer), found by handle.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System.Collections;

    public interface IPersonenContainer : IList
    {
        IQuotenPerson GetPerson(int handle);

        int GetHighestHandle();
    }
}
