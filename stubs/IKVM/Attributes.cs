// Stand-in for IKVM's metadata attributes (IKVM.Attributes): they carry Java metadata only and do nothing here.
using System;

namespace IKVM.Attributes
{
    /// <summary>
    /// Only these six flags are defined; IKVM's Modifiers also has others, such as Protected and
    /// Static.
    /// </summary>
    [Flags]
    public enum Modifiers : ushort
    {
        Public = 0x0001, Private = 0x0002, Final = 0x0010, Super = 0x0020, Bridge = 0x0040, Synthetic = 0x1000
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class LineNumberTableAttribute : Attribute
    {
        /// <summary>
        /// Constructors here ignore their arguments, unlike IKVM's, whose attributes keep them.
        /// </summary>
        public LineNumberTableAttribute(byte[] table) { }
        public LineNumberTableAttribute(ushort line) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ThrowsAttribute : Attribute
    {
        public ThrowsAttribute(string[] classes) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SignatureAttribute : Attribute
    {
        public SignatureAttribute(string signature) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ModifiersAttribute : Attribute
    {
        public ModifiersAttribute(Modifiers modifiers) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class InnerClassAttribute : Attribute
    {
        public InnerClassAttribute(string innerClassName, Modifiers modifiers) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class EnclosingMethodAttribute : Attribute
    {
        public EnclosingMethodAttribute(string className, string methodName, string signature) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SourceFileAttribute : Attribute
    {
        public SourceFileAttribute(string file) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class HideFromJavaAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ImplementsAttribute : Attribute
    {
        public ImplementsAttribute(string[] interfaces) { }
    }
}
