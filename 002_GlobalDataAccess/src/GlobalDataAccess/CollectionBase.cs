namespace AldaVio.GlobalDataAccess
{
    using System;
    using EntitySpaces.Core;
    using AldaVio.ES.Common;

    /// <summary>
    /// Forwards the list-change event and the Allow flags to the base collection, so callers can
    /// use ICollectionBaseCommon without knowing T.
    /// </summary>
    [Serializable]
    public abstract class CollectionBase<T> : esEntityCollection<T>, ICollectionBaseCommon
        where T : esEntity, new()
    {
        #region ICollectionBaseCommon  Members

		/// <summary>
		/// Handlers go straight onto the base ListChanged event, so subscribing through either path
		/// reaches the same handlers.
		/// </summary>
		event System.ComponentModel.ListChangedEventHandler ICollectionBaseCommon.ListChanged
		{
			add
			{
				this.ListChanged += value;
			}
			remove
			{
				this.ListChanged -= value;
			}
		}
		
		bool ICollectionBaseCommon.AllowDelete   
		{ 
			get { return this.AllowDelete; }
			set { this.AllowDelete = value; }
		}
		
		bool ICollectionBaseCommon.AllowEdit     
		{ 
			get { return this.AllowEdit; }
			set { this.AllowEdit = value; }
		}
		
		bool ICollectionBaseCommon.AllowNew      
		{
			get { return this.AllowNew; }
			set { this.AllowNew = value; }
		}

        #endregion

    }
}
