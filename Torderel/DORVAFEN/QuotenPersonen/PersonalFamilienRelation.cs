/*
 * Holds the id of one person together with the ids of that person's father, mother and spouse,
 * stored as plain integers without any link to person objects. The default constructor sets all
 * four ids to -1, which serves as the value for an absent entry; the other constructor stores the
 * given ids without checking them.
 */
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Zeichnung Person1 ----Elternteil oder anderes----> Person2
    /// </summary>
    public class PersonalFamilienRelation
    {
        #region fields
        /// <summary>
        /// Nothing here checks these ids against a person container, and the setters accept any
        /// value.
        /// </summary>
        private int m_idPerson, m_idVater, m_idMutter, m_idGatte;
        #endregion

        #region properties
        public int IdPerson
        {
            get { return m_idPerson; }
            set { m_idPerson = value; }
        }
        public int IdVater
        {
            get { return m_idVater; }
            set { m_idVater = value; }
        }
        public int IdMutter
        {
            get { return m_idMutter; }
            set { m_idMutter = value; }
        }
        public int IdGatte
        {
            get { return m_idGatte; }
            set { m_idGatte = value; }
        }
        #endregion

        #region constructors
        public PersonalFamilienRelation()
        {
            m_idPerson = -1;
            m_idVater = -1;
            m_idMutter = -1;
            m_idGatte = -1;
        }
        public PersonalFamilienRelation(int idPerson, int idVater, int idMutter, int idGatte)
        {
            m_idPerson = idPerson;
            m_idVater = idVater;
            m_idMutter = idMutter;
            m_idGatte = idGatte;
        }
        #endregion
    }
}
