namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	/// <summary>
	/// Abstract base class for GetContractNoticeForLeadDetailQueryResultSetModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeForLeadDetailQueryResultSetModelGenerated : MVCModelBase
	{
		#region Variables

				/// <summary>
				/// Nine fields, each of which must appear in IsDirty and be created and added in
				/// the constructor, or changes to it are missed.
				/// </summary>
				private StringValueNode _uniqueIdentifier;
				private StringValueNode _description;
				private StringValueNode _requestUniqueIdentifier;
				private StringValueNode _requestReference;
				private StringValueNode _requestName;
				/// <summary>
				/// ContractNoticeState uses its own value node type and is tracked for changes like
				/// the string fields.
				/// </summary>
				private ContractNoticeStateValueNode _contractNoticeState;
				private StringValueNode _market;
				/// <summary>
				/// CancelDate and CancelCompanyName are created for every row, like every other
				/// field, so their nodes are never null.
				/// </summary>
				private DateTimeValueNode _cancelDate;
				private StringValueNode _cancelCompanyName;
				
		#endregion

		# region Public properties

				/// <summary>
                /// Gets or sets UniqueIdentifier.
                /// </summary>
				public virtual StringValueNode UniqueIdentifier
                {
                    get { return _uniqueIdentifier; }
                    protected set { _uniqueIdentifier = value; }
                }
				/// <summary>
                /// Gets or sets Description.
                /// </summary>
				public virtual StringValueNode Description
                {
                    get { return _description; }
                    protected set { _description = value; }
                }
				/// <summary>
                /// Gets or sets RequestUniqueIdentifier.
                /// </summary>
				public virtual StringValueNode RequestUniqueIdentifier
                {
                    get { return _requestUniqueIdentifier; }
                    protected set { _requestUniqueIdentifier = value; }
                }
				/// <summary>
                /// Gets or sets RequestReference.
                /// </summary>
				public virtual StringValueNode RequestReference
                {
                    get { return _requestReference; }
                    protected set { _requestReference = value; }
                }
				/// <summary>
                /// Gets or sets RequestName.
                /// </summary>
				public virtual StringValueNode RequestName
                {
                    get { return _requestName; }
                    protected set { _requestName = value; }
                }
				/// <summary>
                /// Gets or sets ContractNoticeState.
                /// </summary>
				public virtual ContractNoticeStateValueNode ContractNoticeState
                {
                    get { return _contractNoticeState; }
                    protected set { _contractNoticeState = value; }
                }
				/// <summary>
                /// Gets or sets Market.
                /// </summary>
				public virtual StringValueNode Market
                {
                    get { return _market; }
                    protected set { _market = value; }
                }
				/// <summary>
                /// Gets or sets CancelDate.
                /// </summary>
				public virtual DateTimeValueNode CancelDate
                {
                    get { return _cancelDate; }
                    protected set { _cancelDate = value; }
                }
				/// <summary>
                /// Gets or sets CancelCompanyName.
                /// </summary>
				public virtual StringValueNode CancelCompanyName
                {
                    get { return _cancelCompanyName; }
                    protected set { _cancelCompanyName = value; }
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
                    // Dirty when the base or any of the nine value nodes has unsaved changes; the
                    // check stops at the first dirty node it reaches.
                    return
                        base.IsDirty
                        || _uniqueIdentifier.IsDirty    
               		        || _description.IsDirty    
               		        || _requestUniqueIdentifier.IsDirty    
               		        || _requestReference.IsDirty    
               		        || _requestName.IsDirty    
               		        || _contractNoticeState.IsDirty    
               		        || _market.IsDirty    
               		        || _cancelDate.IsDirty    
               		        || _cancelCompanyName.IsDirty    
					;
                }
            }
				#endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeForLeadDetailQueryResultSetModel"/> class.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryResultSetModelGenerated() : base()
        {
							//	======= Instantiate new UniqueIdentifier and add to child Nodes
				UniqueIdentifier = new StringValueNode();
				// Each node is assigned and then added, in field order, so no property is null
				// once construction is done.
				AddChildNode(UniqueIdentifier);
				
							//	======= Instantiate new Description and add to child Nodes
				Description = new StringValueNode();
				AddChildNode(Description);
				
							//	======= Instantiate new RequestUniqueIdentifier and add to child Nodes
				RequestUniqueIdentifier = new StringValueNode();
				AddChildNode(RequestUniqueIdentifier);
				
							//	======= Instantiate new RequestReference and add to child Nodes
				RequestReference = new StringValueNode();
				AddChildNode(RequestReference);
				
							//	======= Instantiate new RequestName and add to child Nodes
				RequestName = new StringValueNode();
				AddChildNode(RequestName);
				
							//	======= Instantiate new ContractNoticeState and add to child Nodes
				ContractNoticeState = new ContractNoticeStateValueNode();
				AddChildNode(ContractNoticeState);
				
							//	======= Instantiate new Market and add to child Nodes
				Market = new StringValueNode();
				AddChildNode(Market);
				
							//	======= Instantiate new CancelDate and add to child Nodes
				CancelDate = new DateTimeValueNode();
				AddChildNode(CancelDate);
				
							//	======= Instantiate new CancelCompanyName and add to child Nodes
				CancelCompanyName = new StringValueNode();
				AddChildNode(CancelCompanyName);
				
			
			// Set last, after all nine children are registered.
			Validator = new GetContractNoticeForLeadDetailQueryResultSetModelValidator();
        }
	}
}
