// Stand-in for java.lang.Object, String (static helpers on .NET strings), Class and the boxed number
// types: the members the code calls, over .NET.
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace java.lang
{
    public class Object
    {
        public virtual string toString()
        {
            return GetType().FullName + "@" + GetHashCode().ToString("x");
        }

        public override string ToString()
        {
            return toString();
        }

        // Java's String.valueOf(Object) for any value the code holds: Java objects by toString(),
        // null as "null", booleans and doubles in Java's spelling.
        public static string instancehelper_toString(object o)
        {
            if (o == null) return "null";
            if (o is bool) return (bool)o ? "true" : "false";
            if (o is double) return Double.toString((double)o);
            if (o is float) return Float.toString((float)o);
            return o.ToString();
        }
    }

    public sealed class String
    {
        private String() { }

        public static char instancehelper_charAt(string s, int index)
        {
            if (index < 0 || index >= s.Length) throw new StringIndexOutOfBoundsException("String index out of range: " + index);
            return s[index];
        }

        public static bool instancehelper_equals(string s, object other)
        {
            return other is string && string.Equals(s, (string)other);
        }

        public static byte[] instancehelper_getBytes(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        public static int instancehelper_length(string s)
        {
            return s.Length;
        }

        // Java's split: a regular expression, trailing empty strings dropped, and no leading empty
        // string for a zero-width match at the start.
        public static string[] instancehelper_split(string s, string regex)
        {
            regex = javaRegex.Replace(regex, "$1<");
            // ExplicitCapture keeps unnamed groups out of the result, but text matched by a named
            // group still appears among the parts, unlike Java's split, which never returns group
            // text.
            string[] parts = new Regex(regex, RegexOptions.ExplicitCapture).Split(s);
            int start = 0;
            if (parts.Length > 1 && parts[0].Length == 0 && s.Length > 0)
            {
                Match m = new Regex(regex).Match(s);
                if (m.Success && m.Index == 0 && m.Length == 0) start = 1;
            }
            int end = parts.Length;
            while (end > start && parts[end - 1].Length == 0 && s.Length > 0) end--;
            string[] result = new string[end - start];
            Array.Copy(parts, start, result, 0, end - start);
            return result;
        }

        public static bool instancehelper_startsWith(string s, string prefix)
        {
            return s.StartsWith(prefix, StringComparison.Ordinal);
        }

        public static string instancehelper_toString(string s)
        {
            return s;
        }

        // Java's trim: strips every character up to and including the space.
        public static string instancehelper_trim(string s)
        {
            int start = 0, end = s.Length;
            while (start < end && s[start] <= ' ') start++;
            while (end > start && s[end - 1] <= ' ') end--;
            return s.Substring(start, end - start);
        }

        public static string newhelper(byte[] bytes, int offset, int length)
        {
            return Encoding.UTF8.GetString(bytes, offset, length);
        }

        public static string newhelper(char[] chars, int offset, int count)
        {
            return new string(chars, offset, count);
        }

        public static string valueOf(int i)
        {
            return i.ToString();
        }

        public static string valueOf(object o)
        {
            return Object.instancehelper_toString(o);
        }

        // Java reads "\<" as a plain "<"; .NET would take "\<name>" for a group reference.
        private static readonly Regex javaRegex = new Regex(@"(?<!\\)((?:\\\\)*)\\<");
    }

    public sealed class Class : Object
    {
        private readonly Type type;

        private Class(Type type)
        {
            this.type = type;
        }

        public Type NetType { get { return type; } }

        public static Class of(Type type)
        {
            return type == null ? null : new Class(type);
        }

        // Resolves a class by its Java name among the types of this program and its libraries.
        public static Class forName(string name)
        {
            Type t = typeof(Class).Assembly.GetType(name);
            if (t == null)
            {
                foreach (global::System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    t = a.GetType(name);
                    if (t != null) break;
                }
            }
            if (t == null) throw new ClassNotFoundException(name);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
            return new Class(t);
        }

        public static Class forName(string name, ikvm.@internal.CallerID caller)
        {
            return forName(name);
        }

        /// <summary>
        /// The `true` argument lets non-public parameterless constructors run, unlike Java, which
        /// throws IllegalAccessException for them. An exception thrown inside the constructor
        /// arrives wrapped in TargetInvocationException rather than as itself.
        /// </summary>
        public object newInstance()
        {
            try
            {
                return Activator.CreateInstance(type, true);
            }
            catch (MissingMethodException x)
            {
                throw new InstantiationException(x.Message);
            }
            catch (MemberAccessException x)
            {
                throw new IllegalAccessException(x.Message);
            }
        }

        /// <summary>
        /// Gives the .NET name, so int.class yields "System.Int32" here and in toString, unlike
        /// Java's "int".
        /// </summary>
        public string getName()
        {
            return type.FullName;
        }

        public override bool Equals(object o)
        {
            return o is Class && ((Class)o).type == type;
        }

        public override int GetHashCode()
        {
            return type.GetHashCode();
        }

        public override string toString()
        {
            return (type.IsPrimitive ? "" : type.IsInterface ? "interface " : "class ") + getName();
        }
    }

    public abstract class Number : Object
    {
        public abstract int intValue();
    }

    public sealed class Integer : Number, IComparable
    {
        public static readonly Class TYPE = Class.of(typeof(int));
        private readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public Integer(string s)
        {
            value = parseInt(s);
        }

        public override int intValue()
        {
            return value;
        }

        /// <summary>
        /// Returns a new object on every call, unlike Java, which reuses cached instances for -128
        /// to 127, so == comparisons of results differ.
        /// </summary>
        public static Integer valueOf(int i)
        {
            return new Integer(i);
        }

        // Java's parseInt: an optional sign and decimal digits, nothing else.
        public static int parseInt(string s)
        {
            if (s == null) throw new NumberFormatException("null");
            long v = 0;
            int i = 0;
            bool negative = false;
            if (s.Length > 0 && (s[0] == '-' || s[0] == '+'))
            {
                negative = s[0] == '-';
                i = 1;
            }
            if (i == s.Length) throw new NumberFormatException("For input string: \"" + s + "\"");
            for (; i < s.Length; i++)
            {
                // Only ASCII digits are accepted, unlike Java, which also takes other Unicode
                // decimal digits.
                if (s[i] < '0' || s[i] > '9') throw new NumberFormatException("For input string: \"" + s + "\"");
                v = v * 10 + (s[i] - '0');
                if (v > 2147483648L) throw new NumberFormatException("For input string: \"" + s + "\"");
            }
            if (negative) v = -v;
            if (v > int.MaxValue) throw new NumberFormatException("For input string: \"" + s + "\"");
            return (int)v;
        }

        public override bool Equals(object o)
        {
            return o is Integer && ((Integer)o).value == value;
        }

        public override int GetHashCode()
        {
            return value;
        }

        public int CompareTo(object o)
        {
            return value.CompareTo(((Integer)o).value);
        }

        public override string toString()
        {
            return value.ToString();
        }
    }

    public sealed class Long
    {
        public static readonly Class TYPE = Class.of(typeof(long));
    }

    public sealed class Byte
    {
        public static readonly Class TYPE = Class.of(typeof(byte));
    }

    public sealed class Character
    {
        public static readonly Class TYPE = Class.of(typeof(char));
    }

    public sealed class Float
    {
        public static string toString(float f)
        {
            return Double.toString(f, f.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture));
        }
    }

    public sealed class Double
    {
        public static readonly Class TYPE = Class.of(typeof(double));

        public static string toString(double d)
        {
            return toString(d, d.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture));
        }

        // Java's spelling of a number: at least one digit after the point, and the computerized
        // scientific form below 10^-3 and from 10^7 up.
        internal static string toString(double d, string shortest)
        {
            if (double.IsNaN(d)) return "NaN";
            if (double.IsInfinity(d)) return d > 0 ? "Infinity" : "-Infinity";
            if (d == 0) return 1 / d < 0 ? "-0.0" : "0.0";
            double a = global::System.Math.Abs(d);
            string sign = d < 0 ? "-" : "";
            string digits = shortest.TrimStart('-');
            int exp = 0;
            int e = digits.IndexOfAny(new char[] { 'E', 'e' });
            if (e >= 0)
            {
                exp = int.Parse(digits.Substring(e + 1), global::System.Globalization.CultureInfo.InvariantCulture);
                digits = digits.Substring(0, e);
            }
            int point = digits.IndexOf('.');
            string intPart = point < 0 ? digits : digits.Substring(0, point);
            string frac = point < 0 ? "" : digits.Substring(point + 1);
            string all = (intPart + frac).TrimStart('0');
            int pointPos = intPart.TrimStart('0').Length + exp;
            if (intPart.TrimStart('0').Length == 0)
            {
                int lead = frac.Length - frac.TrimStart('0').Length;
                pointPos = -lead + exp;
            }
            all = all.TrimEnd('0');
            if (all.Length == 0) all = "0";
            if (a >= 1e-3 && a < 1e7)
            {
                if (pointPos <= 0) return sign + "0." + new string('0', -pointPos) + all;
                if (pointPos >= all.Length) return sign + all + new string('0', pointPos - all.Length) + ".0";
                return sign + all.Substring(0, pointPos) + "." + all.Substring(pointPos);
            }
            return sign + all.Substring(0, 1) + "." + (all.Length > 1 ? all.Substring(1) : "0") + "E" + (pointPos - 1);
        }
    }
}
