namespace AldaVio.TALDAREN
{
	/// <summary>
	/// A query on a guest project's database: the name of the table it reads into and the SELECT text that it runs.
	/// </summary>
	public class EntityQuery
	{
		private string tableName;
		private string selectText;

		public EntityQuery(string tableName)
		{
			this.tableName = tableName;
		}

		public string TableName
		{
			get { return tableName; }
		}

		public string SelectText
		{
			get { return selectText; }
		}

		/// <summary>Sets the SELECT text that the query runs; returns the query.</summary>
		public EntityQuery Select(string selectText)
		{
			this.selectText = selectText;
			return this;
		}
	}
}
