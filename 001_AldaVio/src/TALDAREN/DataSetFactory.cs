using System.Data;

namespace AldaVio.TALDAREN
{
	/// <summary>Makes the data sets that the imports fill.</summary>
	public static class DataSetFactory
	{
		public static class GeneralMethods
		{
			/// <summary>Adds an empty table of each given name to the data set (made when null).</summary>
			public static void CreateUnboundDataSet(ref DataSet dataset, params string[] tableNames)
			{
				if (dataset == null)
				{
					dataset = new DataSet();
				}
				foreach (string name in tableNames)
				{
					// Names already present are skipped, so repeated or duplicate names add a
					// table only once.
					if (!dataset.Tables.Contains(name))
					{
						dataset.Tables.Add(name);
					}
				}
			}
		}
	}
}
