using System;
using System.IO;
using VectorDraw.Geometry;

namespace AldaVio
{
	/// <summary>
	/// The symbol templates of the drawings.
	/// </summary>
	public static class Symbols
	{
		/// <summary>
		/// Whether the template (the active drawing's extents) is a whole multiple of width x height; the multiples
		/// are returned in xScale and yScale. Without a drawing the template is one sheet of that size.
		/// </summary>
		public static bool CheckCoordinates(double width, double height, ref double xScale, ref double yScale)
		{
			Workspace ws = Program.MainWorkSpace;
			Box extents = ws == null || ws.ActiveDrawing == null ? null : ws.ActiveDrawing.GetExtents();
			if (extents == null || extents.IsEmpty) {
				xScale = 1;
				yScale = 1;
				return true;
			}
			xScale = extents.Width / width;
			yScale = extents.Height / height;
			// Both ratios must be whole numbers of at least 1. For example, extents of 840 x 594
			// with 420 x 297 give 2 and 2, so true. A width of 0 gives an infinite ratio, and the
			// comparison is then false.
			return Math.Abs(xScale - Math.Round(xScale)) < 1e-9 && Math.Abs(yScale - Math.Round(yScale)) < 1e-9 && xScale >= 1 && yScale >= 1;
		}
	}

	/// <summary>
	/// Checks a folder path that the user typed.
	/// </summary>
	public static class ValidDirectory
	{
		public static bool HasError(string path)
		{
			// A null, empty or blank path is an error too.
			return string.IsNullOrWhiteSpace(path) || path.IndexOfAny(Path.GetInvalidPathChars()) >= 0;
		}
	}

	/// <summary>
	/// Checks a file name that the user typed or picked.
	/// </summary>
	public static class ValidFileName
	{
		public static bool HasError(object value)
		{
			// Convert.ToString turns null into an empty string, so null counts as an error.
			string name = Convert.ToString(value);
			return string.IsNullOrWhiteSpace(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0;
		}

		/// <summary>
		/// Trims the file name of a path; false when the name is empty or holds characters a file name can't have.
		/// </summary>
		public static bool Validate(ref string path)
		{
			// A null path throws here.
			path = path.Trim();
			if (path.IndexOfAny(Path.GetInvalidPathChars()) >= 0) {
				return false;
			}
			// A path ending in a separator has an empty file name and is rejected.
			return !HasError(Path.GetFileName(path));
		}
	}

	/// <summary>
	/// Stops the workspace's automatic saves while a dialog is open; they start again when it is disposed.
	/// </summary>
	public class WCAutoSaveDisabler : IDisposable
	{
		private readonly bool _wasEnabled;

		public WCAutoSaveDisabler()
		{
			Workspace ws = Program.MainWorkSpace;
			// Only a timer that was running is stopped and later restarted. One that was already
			// off stays off.
			_wasEnabled = ws != null && ws.AutoSaveTimer.Enabled;
			if (_wasEnabled) {
				ws.AutoSaveTimer.Stop();
			}
		}

		public void Dispose()
		{
			if (_wasEnabled) {
				Program.MainWorkSpace.AutoSaveTimer.Start();
			}
		}
	}
}
