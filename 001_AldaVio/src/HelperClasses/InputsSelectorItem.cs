using AldaVio.GlobalDataAccess;

namespace AldaVio.HelperClasses
{
	/// <summary>
	/// Pairs an outgoing and an incoming Inputs. The parameterless constructor leaves both null
	/// until they are set.
	/// </summary>
	public class InputsSelectorItem
	{
		private Inputs _outgoingInputs;

		private Inputs _incomingInputs;

		public Inputs OutgoingInputs
		{
			get
			{
				return _outgoingInputs;
			}
			set
			{
				_outgoingInputs = value;
			}
		}

		public Inputs IncomingInputs
		{
			get
			{
				return _incomingInputs;
			}
			set
			{
				_incomingInputs = value;
			}
		}

		public InputsSelectorItem()
		{
		}

		public InputsSelectorItem(Inputs outgoing, Inputs incoming)
		{
			_outgoingInputs = outgoing;
			_incomingInputs = incoming;
		}
	}
}
