/*
 * Pairs a person with the text used to sort and search for that person, as a small value type.
 */
using System;

namespace Torderel.DORVAFEN.QuotenPersonen
{
   /// <summary>
   /// A cache object for the people search [65073]
   /// </summary>
   internal struct SortPerson
   {
      #region [Object Members]

      #region [Variables]

      /// <summary>
      /// The person object
      /// </summary>
      public GPerson m_person;
      /// <summary>
      /// The sort info [the string]
      /// </summary>
      public string m_strSortInfo;

      #endregion [Variables]

      #region [Constructor/Destructor]

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="person">the person object</param>
      /// <param name="strSortInfo">The sort info [the string]</param>
      public SortPerson( GPerson person, string strSortInfo )
      {
         // Both values are stored as given, with no check, so a null person or sort text reaches
         // whoever searches these entries.
         m_person = person;
         m_strSortInfo = strSortInfo;
      }

      #endregion [Constructor/Destructor]

      #endregion [Object Members]
   }
}
