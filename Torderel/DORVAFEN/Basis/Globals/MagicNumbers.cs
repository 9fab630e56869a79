/*
 * Sentinel values for ids, indexes, numbers and Guids that have not been set.
 */
namespace Torderel.DORVAFEN.Basis.Globals
{
    using System;

    public static class MagicNumbers
    {
        /// <summary>
        /// InvalidIndex and Uninitialized are both -1, so a stored -1 alone does not tell which
        /// case it marks.
        /// </summary>
        public const int InvalidIndex = -1;
        public const int Uninitialized = -1;
        public const int UninitializedSerialNumber = 0;
        public const int UninitializedConsultantClientNumber = 0;
        /// <summary>
        /// This is static readonly rather than const because a Guid cannot be a compile-time
        /// constant.
        /// </summary>
        public static readonly Guid UninitializedGuid = Guid.Empty;
    }
}
