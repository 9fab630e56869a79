using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Holds the different types of a relation between independant persons 
    /// in a family graphic drawing by using the extension of persondocuments.
    /// </summary>
    /// <remarks>
    /// PERSONDOEXTENSION TABLE in the DATABASE CAN HAVE ONLY 10 DIFFERENT VALUES!!!
    /// 
    /// the typesafe enum is defined as additional feature.
    /// for codespeed persondoextension table contains SMALLINT data.
    /// </remarks>
    public enum GrafikRelationType
    {
        /// <summary>
        /// Not defined relation.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "UNDEFINED", Justification = "correct format")]
        UNDEFINED = 0,

        /// <summary>
        /// Marks the parent child relation to a child object out of parent objects view.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "CHILD", Justification = "correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Interface naming!")]
        IS_CHILD_OF = 1,

        /// <summary>
        /// Marks the parent child relation to a parent object out of child objects view.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "PARENT", Justification = "correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Interface naming!")]
        IS_PARENT_OF = 2,

        /// <summary>
        /// Marks the spouse relation to the spouse object out of one spouse objects view.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "SPOUSE", Justification = "correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Interface naming!")]
        IS_SPOUSE_OF = 3,

        /// <summary>
        /// Marks the indirect relation to a child of a brother out of one brothers view.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "BROTHER", Justification = "Correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "INDIRECT", Justification = "Correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Interface naming!")]
        INDIRECT_BROTHER = 4,

        /// <summary>
        /// Marks the indirect relation to a parent of a brother out of one brothers view.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "NEPHEW", Justification = "Corect format")]
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "INDIRECT", Justification = "Correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Interface naming!")]
        INDIRECT_NEPHEW = 5,

        /// <summary>
        /// Marks the indirect relation to a child of a child out of one childs view.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "INDIRECT", Justification = "Correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "GRANDCHILD", Justification = "Corext format")]
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Interface naming!")]
        INDIRECT_GRANDCHILD = 6,

        /// <summary>
        /// Marks the indirect relation to a grandchild of a child out of one childs view.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "INDIRECT", Justification = "correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "GREATGRANDCHILD", Justification = "correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Interface naming!")]
        INDIRECT_GREATGRANDCHILD = 7,

        /// <summary>
        /// Marks the indirect relation to a cousin/cousine out of one cousins/cousines view.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "INDIRECT", Justification = "correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "COUSIN", Justification = "correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Interface naming!")]
        INDIRECT_COUSIN = 8,

        /// <summary>
        /// Marks the indirect relation to a nephew/niece of a child out of one childs view.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "INDIRECT", Justification = "Correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "UNCLE", Justification = "correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Interface naming!")]
        INDIRECT_UNCLE = 9,

        /// <summary>
        /// Marks the indirect relation to a great nephew/great niece out of one nephews/niece view.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "INDIRECT", Justification = "correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "GRANNY", Justification = "correct format")]
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Interface naming!")]
        INDIRECT_GRANNY = 10,

        // The links offered by a person tile's context menu for a person created straight from it.
        GatteVater = 11,
        GatteMutter = 12,
        GatteOdTochter = 13,
        GatteOdSohn = 14,
        KindVater = 15,
        KindMutter = 16,
        SiblingsVater = 17,
        SiblingsMutter = 18,
        ParentVaterVater = 19,
        ParentVaterMutter = 20,
    }
}
