// Stand-in for the Boo runtime's RuntimeServices, used by code converted from UnityScript (the runtime can't be had here).
using System;
using System.Collections;
using System.Globalization;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Numbers are compared by value whatever their boxed types (1 equals 1L and 1.0); anything else by Equals.
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null)
				return lhs == rhs;
			if (IsNumber(lhs) && IsNumber(rhs))
			{
				if (lhs is float || lhs is double || rhs is float || rhs is double)
					return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) == Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
				return Convert.ToDecimal(lhs, CultureInfo.InvariantCulture) == Convert.ToDecimal(rhs, CultureInfo.InvariantCulture);
			}
			return lhs.Equals(rhs);
		}

		// The two values' text joined (null counts as "").
		public static string op_Addition(object lhs, object rhs)
		{
			return Text(lhs) + Text(rhs);
		}

		public static int UnboxInt32(object value)
		{
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		// A value already of the type is returned as it is; a System.Array or other IEnumerable
		// becomes a UnityScript Array.
		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value))
				return value;
			if (toType == typeof(UnityScript.Lang.Array))
			{
				System.Array array = value as System.Array;
				if (array != null)
					return (UnityScript.Lang.Array)array;
				IEnumerable items = value as IEnumerable;
				if (items != null)
				{
					UnityScript.Lang.Array result = new UnityScript.Lang.Array();
					foreach (object item in items)
						result.Add(item);
					return result;
				}
			}
			throw new InvalidCastException("Cannot coerce " + value.GetType() + " to " + toType + ".");
		}

		private static bool IsNumber(object o)
		{
			return o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint
				|| o is long || o is ulong || o is float || o is double || o is decimal;
		}

		private static string Text(object o)
		{
			if (o == null)
				return "";
			IFormattable f = o as IFormattable;
			return f != null ? f.ToString(null, CultureInfo.InvariantCulture) : o.ToString();
		}
	}
}
