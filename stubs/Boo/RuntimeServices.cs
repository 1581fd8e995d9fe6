// Stand-in for the pieces of the Boo / UnityScript runtime (Boo.Lang.dll, UnityScript.Lang.dll)
// that the scripts converted from UnityScript use: RuntimeServices.op_Addition, UnityScript's
// untyped `+`, and the namespaces Boo.Lang and UnityScript.Lang that the files import.
using System;
using System.Globalization;

namespace Boo.Lang
{
    internal static class BooLangNamespace { }
}

namespace UnityScript.Lang
{
    internal static class UnityScriptLangNamespace { }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        // When either side is a string the two join as text, so these return string: the
        // callers store the result in strings and hand it to GUI.Label / GameObject.Find.
        public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
        public static string op_Addition(string lhs, object rhs) { return lhs + Text(rhs); }
        public static string op_Addition(object lhs, string rhs) { return Text(lhs) + rhs; }

        // The untyped `+`: strings join, numbers add (int + int gives int, any double gives
        // double, any float gives float, longs stay long). The result is dynamic because
        // the callers use it both as a string and as a number.
        public static dynamic op_Addition(object lhs, object rhs)
        {
            if (lhs is string || rhs is string || lhs is char || rhs is char) return Text(lhs) + Text(rhs);
            if (!IsNumber(lhs) || !IsNumber(rhs))
                throw new InvalidOperationException("Operator '+' cannot be used with a left hand side of type '"
                    + TypeName(lhs) + "' and a right hand side of type '" + TypeName(rhs) + "'.");
            if (lhs is double || rhs is double || lhs is decimal || rhs is decimal)
                return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) + Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
            if (lhs is float || rhs is float)
                return Convert.ToSingle(lhs, CultureInfo.InvariantCulture) + Convert.ToSingle(rhs, CultureInfo.InvariantCulture);
            if (lhs is long || rhs is long || lhs is ulong || rhs is ulong || lhs is uint || rhs is uint)
                return unchecked(Convert.ToInt64(lhs, CultureInfo.InvariantCulture) + Convert.ToInt64(rhs, CultureInfo.InvariantCulture));
            return unchecked(Convert.ToInt32(lhs, CultureInfo.InvariantCulture) + Convert.ToInt32(rhs, CultureInfo.InvariantCulture));
        }

        static bool IsNumber(object o)
        {
            return o is int || o is float || o is double || o is long || o is short || o is byte
                || o is sbyte || o is ushort || o is uint || o is ulong || o is decimal;
        }

        // null joins as nothing; numbers print culture-independent ("1.5", not "1,5").
        static string Text(object o)
        {
            if (o == null) return "";
            return o is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : o.ToString();
        }

        static string TypeName(object o) { return o == null ? "null" : o.GetType().FullName; }
    }
}
