/*
 * Holds the handle of the deceased person, which starts at -1 until HandlePerson is assigned.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    public class ErblasserInfo
    {
        private int handlePerson;

        public int HandlePerson
        {
            get
            {
                return this.handlePerson;
            }

            set
            {
                this.handlePerson = value;
            }
        }

        public ErblasserInfo()
        {
            this.handlePerson = -1;
        }
    }
}
