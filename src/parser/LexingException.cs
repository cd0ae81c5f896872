/*
 * Signals a lexing failure as a java.io.IOException subclass, so code that catches IOException
 * also catches it, and it adds no state of its own.
 */
using parser;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace parser
{
    [Serializable]
    public class LexingException : java.io.IOException
    {
        /// <summary>
        /// Hands the message to IOException unchanged.
        /// </summary>
        [LineNumberTable(new byte[] {
            159, 161, 105
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LexingException(string str) : base(str)
        {
        }

        [LineNumberTable(new byte[] {
            159, 157, 104
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LexingException() : base()
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data, and it is hidden from Java callers.
        /// </summary>
        [HideFromJava]
        protected LexingException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
