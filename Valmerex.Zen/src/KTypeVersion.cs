using System;

namespace Valmerex.Zen
{
    /// <summary>
    /// Provides the means to verify the version of a K-object type and to convert the
    /// K-type singleton to the corresponding .NET Type.
    /// </summary>
    public struct KTypeVersion
    {
        /// <summary>
        /// Pointer to KType.
        /// </summary>
        internal unsafe void* Type;

        /// <summary>
        /// Pointer to format of KType.
        /// </summary>
        internal unsafe void* Handle;

        /// <summary>
        /// Data format.
        /// </summary>
        public unsafe string Format
        {
            get
            {
                // Reads the text that Handle points to; Handle must stay valid for as long as this
                // value is in use.
                return Valmerex.Zen.Utils.Internal.KInternalUtils.TextToString((SByte*)Handle);
            }
        }

        /// <summary>
        /// Class constructor for KTypeVersion.
        /// </summary>
        /// <param name="type">Pointer to KType.</param>
        /// <param name="handle">Pointer to data format.</param>
        internal unsafe KTypeVersion(void* type, void* handle)
        {
            // Both pointers are stored as given, without copying, so the caller must keep the
            // memory they point to alive.
            this.Type = type;
            this.Handle = handle;
        }
    }//KTypeVersion
}
