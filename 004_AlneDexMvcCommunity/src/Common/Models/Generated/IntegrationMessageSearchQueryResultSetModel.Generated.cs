namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    
	/// <summary>
	/// A single search result that carries only the message Id.
	/// </summary>
	[System.Serializable()]
	public abstract class ExternalIntegrationMessageSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
		#region Private fields	
        
        /// <summary>
        /// Hold value for
        /// </summary> 
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;

        #endregion				
        
		#region Properties
        
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get 
			{
				return _id;
			}
            protected set
            {
				_id = value;
			}
        }

        #endregion
        
		#region IsDirty

        /// <summary>
        /// Determines whether this object was changed.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this object was changed; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsDirty
        {
			// Besides the base state, only a change to Id counts as a change here.
			get { return
                     base.IsDirty
                     || _id.IsDirty
                ;
			}
        }

		#endregion		

        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModel" /> class.
        /// </summary>
        public ExternalIntegrationMessageSearchQueryResultSetModelGenerated()
        {
			// Id is created and registered before the Validator is assigned.
			Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(Id);  
            this.Validator = new ExternalIntegrationMessageSearchQueryResultSetModelValidator();
        }
    }
}
