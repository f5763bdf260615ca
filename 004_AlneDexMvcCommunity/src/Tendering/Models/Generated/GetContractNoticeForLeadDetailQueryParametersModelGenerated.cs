namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Abstract base class for GetContractNoticeForLeadDetailQueryParametersModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeForLeadDetailQueryParametersModelGenerated : MVCModelBase
	{
		#region Variables

				/// <summary>
				/// The single lookup parameter; it is created in the constructor, so it is never
				/// null afterwards.
				/// </summary>
				private StringValueNode _contractNoticeUniqueIdentifier;
				
		#endregion

		# region Public properties

				/// <summary>
                /// Gets or sets ContractNoticeUniqueIdentifier.
                /// </summary>
				public virtual StringValueNode ContractNoticeUniqueIdentifier
                {
                    get { return _contractNoticeUniqueIdentifier; }
                    protected set { _contractNoticeUniqueIdentifier = value; }
                }
				 #endregion

		#region Overrides

		/// <summary>
		/// Gets a value indicating whether model is dirty or not. 
		/// </summary>
        public override bool IsDirty 
            {
                get 
                { 
                    // With one field, the model is dirty only when the base or the identifier node
                    // reports a change.
                    return
                        base.IsDirty
                        || _contractNoticeUniqueIdentifier.IsDirty    
					;
                }
            }
				#endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeForLeadDetailQueryParametersModel"/> class.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryParametersModelGenerated() : base()
        {
							//	======= Instantiate new ContractNoticeUniqueIdentifier and add to child Nodes
				ContractNoticeUniqueIdentifier = new StringValueNode();
				AddChildNode(ContractNoticeUniqueIdentifier);
				
			
			// Set after the identifier node is registered; the validator always returns true, so
			// an empty identifier is still accepted.
			Validator = new GetContractNoticeForLeadDetailQueryParametersModelValidator();
        }
	}
}
