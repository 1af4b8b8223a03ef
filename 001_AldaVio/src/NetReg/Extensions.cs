using System;

namespace NetReg
{
	public static class Extensions
	{
		/// <summary>
		/// Reverses UTF-16 code units, splitting surrogate pairs. Null throws
		/// NullReferenceException.
		/// </summary>
		public static string ReverseString(this string str)
		{
			char[] array = str.ToCharArray();
			Array.Reverse(array);
			return new string(array);
		}
	}
}
