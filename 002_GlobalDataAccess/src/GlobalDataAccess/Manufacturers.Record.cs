using System;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// The manufacturer's record as the new-manufacturer dialog fills it and the signal types window lists it: its names for the columns and the columns of its address, phones and logo
	/// </summary>
	public partial class Manufacturers
	{
		/// <summary>
		/// Name and Manufacturer are both aliases of ManufacturerName, so setting either changes
		/// both.
		/// </summary>
		public string Name
		{
			get { return ManufacturerName; }
			set { ManufacturerName = value; }
		}

		public string Manufacturer
		{
			get { return ManufacturerName; }
			set { ManufacturerName = value; }
		}

		/// <summary>
		/// Website and Image are aliases for ManfacturerWebSite and ManufacturerImage, with those
		/// names as they stand.
		/// </summary>
		public string Website
		{
			get { return ManfacturerWebSite; }
			set { ManfacturerWebSite = value; }
		}

		public byte[] Image
		{
			get { return ManufacturerImage; }
			set { ManufacturerImage = value; }
		}

		public DateTime? CreationTime
		{
			get { return CreatedOn; }
			set { CreatedOn = value; }
		}

		public string CreationUser
		{
			get { return CreatedBy; }
			set { CreatedBy = value; }
		}

		public string Address
		{
			// These columns are read and written by the column name in the string, which must
			// match the column exactly. PropertyChanged fires only when the set changes the stored
			// value.
			get { return base.GetSystemString("Address"); }
			set
			{
				if (base.SetSystemString("Address", value))
					OnPropertyChanged("Address");
			}
		}

		public string AddressLine2
		{
			get { return base.GetSystemString("AddressLine2"); }
			set
			{
				if (base.SetSystemString("AddressLine2", value))
					OnPropertyChanged("AddressLine2");
			}
		}

		public string Phone1
		{
			get { return base.GetSystemString("Phone1"); }
			set
			{
				if (base.SetSystemString("Phone1", value))
					OnPropertyChanged("Phone1");
			}
		}

		public string Phone2
		{
			get { return base.GetSystemString("Phone2"); }
			set
			{
				if (base.SetSystemString("Phone2", value))
					OnPropertyChanged("Phone2");
			}
		}

		public string Mobile
		{
			get { return base.GetSystemString("Mobile"); }
			set
			{
				if (base.SetSystemString("Mobile", value))
					OnPropertyChanged("Mobile");
			}
		}

		/// <summary>
		/// Null means the flag was never set, which is not the same as false.
		/// </summary>
		public bool? IsDeprecated
		{
			get { return base.GetSystemBoolean("IsDeprecated"); }
			set
			{
				if (base.SetSystemBoolean("IsDeprecated", value))
					OnPropertyChanged("IsDeprecated");
			}
		}

		public string MimeType
		{
			get { return base.GetSystemString("MimeType"); }
			set
			{
				if (base.SetSystemString("MimeType", value))
					OnPropertyChanged("MimeType");
			}
		}

		/// <summary>
		/// Saves the record
		/// </summary>
		public void RecordSave()
		{
			Save();
		}
	}
}
