using System;

namespace AldaVio.HelperClasses
{
	public abstract class FileSizeHelper
	{
		private static readonly string[] SizeSuffixes;

		static FileSizeHelper()
		{
			SizeSuffixes = new string[9] { "Byte(s)", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
		}

		/// <summary>
		/// Divides by 1024 until the value drops below 1024 or reaches YB; for example, 1536 gives
		/// "1.5 KB". Negative sizes stay in bytes.
		/// </summary>
		public static string GetReadableFileSize(long size)
		{
			int suffixIndex = 0;
			double value = size;
			long divisor = 1024L;
			while (value >= 1024.0 && suffixIndex < SizeSuffixes.Length - 1)
			{
				suffixIndex++;
				value /= divisor;
			}
			return string.Format("{0:0.##} {1}", value, SizeSuffixes[suffixIndex]);
		}
	}
}
