using System;
using VectorDraw.Professional.vdFigures;

namespace AldaVio.Delegates
{
	/// <summary>
	/// Class for encapsulating arguments for the BeforeUpdateCableText event
	/// </summary>
	public class BeforeUpdateCableTextArgs: EventArgs
	{
		/// <summary>
		/// Empty until assigned. The value is stored exactly as given, with no checking.
		/// </summary>
		private string _CallingFunction = "";
		/// <summary>
		/// The cable, polyline and draw info start as null because the constructor sets nothing.
		/// Readers must check them for null unless the raiser assigned each one.
		/// </summary>
		private ProjectFile.DAL.Cables _TheCable = null;
		private vdPolyline _ThePolyline = null;
		private DrawCableInfo _TheDrawCableInfo = null;
		/// <summary>
		/// The four formatted labels start as empty strings rather than null. The setters accept
		/// null, so a reader can still get null after an assignment.
		/// </summary>
		private string _FormattedCableTextSrcString = "";
		private string _FormattedCableTextDestString = "";
		private string _FormattedAuxTextSrcString = "";
		private string _FormattedAuxTextDestString = "";
		/// <summary>
		/// Both flags start false and become true only when someone assigns them. The setters also
		/// accept false, so a true value can be cleared again.
		/// </summary>
		private bool _HandledCableText = false;
		private bool _HandledAuxText = false;

		/// <summary>
		/// Constructor for BeforeUpdateCableTextArgs
		/// </summary>
		public BeforeUpdateCableTextArgs()
		{
			
		}

		/// <summary>
		/// Function that the event was raised from
		/// </summary>
		public string CallingFunction
		{
			get{ return _CallingFunction; }
			set{ _CallingFunction = value; }
		}

		/// <summary>
		/// Property that returns the current Cable
		/// </summary>
		public ProjectFile.DAL.Cables TheCable
		{
			get{ return _TheCable; }
			set{ _TheCable = value; }
		}

		/// <summary>
		/// Property that returns the current Polyline
		/// </summary>
		public vdPolyline ThePolyline
		{
			get{ return _ThePolyline; }
			set{ _ThePolyline = value; }
		}

		/// <summary>
		/// Property that returns the current DrawCableInfo
		/// </summary>
		public DrawCableInfo TheDrawCableInfo
		{
			get{ return _TheDrawCableInfo; }
			set{ _TheDrawCableInfo = value; }
		}

		/// <summary>
		/// Formatted Source label for Cable Tag
		/// </summary>
		public string FormattedCableTextSrcString
		{
			get{ return _FormattedCableTextSrcString; }
			set{ _FormattedCableTextSrcString = value; }
		}

		/// <summary>
		/// Formatted Destination label for Cable Tag
		/// </summary>
		public string FormattedCableTextDestString
		{
			get{ return _FormattedCableTextDestString; }
			set{ _FormattedCableTextDestString = value; }
		}

		/// <summary>
		/// Formatted Source label for Additional Cable Tag
		/// </summary>
		public string FormattedAuxTextSrcString
		{
			get{ return _FormattedAuxTextSrcString; }
			set{ _FormattedAuxTextSrcString = value; }
		}

		/// <summary>
		/// Formatted Destination label for Additional Cable Tag
		/// </summary>
		public string FormattedAuxTextDestString
		{
			get{ return _FormattedAuxTextDestString; }
			set{ _FormattedAuxTextDestString = value; }
		}

		/// <summary>
		/// true if the assigned value to any CableTag attribute was overwritten while processing
		/// </summary>
		public bool HandledCableText
		{
			get{ return _HandledCableText; }
			set{ _HandledCableText = value; }
		}

		/// <summary>
		/// true if the assigned value to any AuxTag attribute was overwritten while processing
		/// </summary>
		public bool HandledAuxText
		{
			get{ return _HandledAuxText; }
			set{ _HandledAuxText = value; }
		}
	}
}
