namespace AldaVio.Licensing
{
	/// <summary>
	/// Plain holder for about-box content. After Clear, every field is null.
	/// </summary>
	internal class AboutInfo
	{
		private string id;
		private string title;
		private string message;
		private string link;
		private L6Q8h9gbUmKuL4D5RP.cwLD7mPy5KrBvB4UGY update;
		private string registerText;
		private jR705Cofant35bc6ue.I3gCpdSZJWAUlyf0vk alerts;

		/// <summary>
		/// Same object as the last SetCurrent target, so clearing that instance also empties
		/// Current.
		/// </summary>
		internal static AboutInfo Current;

		public AboutInfo()
		{
		}

		public string Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		public string Message
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message = value;
			}
		}

		public string Link
		{
			get
			{
				return this.link;
			}
			set
			{
				this.link = value;
			}
		}

		public L6Q8h9gbUmKuL4D5RP.cwLD7mPy5KrBvB4UGY Update
		{
			get
			{
				return this.update;
			}
			set
			{
				this.update = value;
			}
		}

		public string RegisterText
		{
			get
			{
				return this.registerText;
			}
			set
			{
				this.registerText = value;
			}
		}

		public jR705Cofant35bc6ue.I3gCpdSZJWAUlyf0vk Alerts
		{
			get
			{
				return this.alerts;
			}
			set
			{
				this.alerts = value;
			}
		}

		internal void Clear()
		{
			this.title = null;
			this.id = null;
			this.message = null;
			this.link = null;
			this.registerText = null;
			this.update = null;
			this.alerts = null;
		}

		internal void SetCurrent()
		{
			Current = this;
		}
	}
}
