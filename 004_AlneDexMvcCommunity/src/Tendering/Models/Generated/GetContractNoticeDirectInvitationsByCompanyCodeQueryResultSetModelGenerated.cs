namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Abstract base class for GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
	{
		#region Variables

				/// <summary>
				/// Each field is assigned once in the constructor and is never null after it, which
				/// the IsDirty override relies on because it reads every field without a null
				/// check.
				/// </summary>
				private StringValueNode _contractNoticebyStateUniqueIdentifier;
				private StringValueNode _description;
				private StringValueNode _requestUniqueIdentifier;
				private StringValueNode _requestReference;
				private Int64ValueNode _status;
				private BooleanValueNode _openRequest;
				private DateTimeValueNode _requestStartDate;
				private DateTimeValueNode _requestFinalDate;
				private StringValueNode _convertedId;
				/// <summary>
				/// Every field declared here must also be listed in IsDirty and created and added
				/// in the constructor, or its edits go untracked.
				/// </summary>
				private BooleanValueNode _isAlneDex;
				
		#endregion

		# region Public properties

				/// <summary>
                /// Gets or sets ContractNoticebyStateUniqueIdentifier.
                /// </summary>
				public virtual StringValueNode ContractNoticebyStateUniqueIdentifier
                {
                    get { return _contractNoticebyStateUniqueIdentifier; }
                    // The setter is protected, so callers change values through the node rather
                    // than replacing it; a replaced node would not be the one registered as a
                    // child.
                    protected set { _contractNoticebyStateUniqueIdentifier = value; }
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
                /// Gets or sets Status.
                /// </summary>
				public virtual Int64ValueNode Status
                {
                    get { return _status; }
                    protected set { _status = value; }
                }
				/// <summary>
                /// Gets or sets OpenRequest.
                /// </summary>
				public virtual BooleanValueNode OpenRequest
                {
                    get { return _openRequest; }
                    protected set { _openRequest = value; }
                }
				/// <summary>
                /// Gets or sets RequestStartDate.
                /// </summary>
				public virtual DateTimeValueNode RequestStartDate
                {
                    get { return _requestStartDate; }
                    protected set { _requestStartDate = value; }
                }
				/// <summary>
                /// Gets or sets RequestFinalDate.
                /// </summary>
				public virtual DateTimeValueNode RequestFinalDate
                {
                    get { return _requestFinalDate; }
                    protected set { _requestFinalDate = value; }
                }
				/// <summary>
                /// Gets or sets ConvertedId.
                /// </summary>
				public virtual StringValueNode ConvertedId
                {
                    get { return _convertedId; }
                    protected set { _convertedId = value; }
                }
				/// <summary>
                /// Gets or sets IsAlneDex.
                /// </summary>
				public virtual BooleanValueNode IsAlneDex
                {
                    get { return _isAlneDex; }
                    protected set { _isAlneDex = value; }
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
                    // The result is dirty if the base or any one value node has unsaved changes;
                    // the short-circuit stops at the first dirty node, so with ten fields one
                    // dirty Status skips the last four checks.
                    return
                        base.IsDirty
                        || _contractNoticebyStateUniqueIdentifier.IsDirty    
               		        || _description.IsDirty    
               		        || _requestUniqueIdentifier.IsDirty    
               		        || _requestReference.IsDirty    
               		        || _status.IsDirty    
               		        || _openRequest.IsDirty    
               		        || _requestStartDate.IsDirty    
               		        || _requestFinalDate.IsDirty    
               		        || _convertedId.IsDirty    
               		        || _isAlneDex.IsDirty    
					;
                }
            }
				#endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel"/> class.
        /// </summary>
        public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelGenerated() : base()
        {
							//	======= Instantiate new ContractNoticebyStateUniqueIdentifier and add to child Nodes
				ContractNoticebyStateUniqueIdentifier = new StringValueNode();
				// The node is created before it is registered, so the property is never null when
				// AddChildNode receives it.
				AddChildNode(ContractNoticebyStateUniqueIdentifier);
				
							//	======= Instantiate new Description and add to child Nodes
				Description = new StringValueNode();
				AddChildNode(Description);
				
							//	======= Instantiate new RequestUniqueIdentifier and add to child Nodes
				RequestUniqueIdentifier = new StringValueNode();
				AddChildNode(RequestUniqueIdentifier);
				
							//	======= Instantiate new RequestReference and add to child Nodes
				RequestReference = new StringValueNode();
				AddChildNode(RequestReference);
				
							//	======= Instantiate new Status and add to child Nodes
				Status = new Int64ValueNode();
				AddChildNode(Status);
				
							//	======= Instantiate new OpenRequest and add to child Nodes
				OpenRequest = new BooleanValueNode();
				AddChildNode(OpenRequest);
				
							//	======= Instantiate new RequestStartDate and add to child Nodes
				RequestStartDate = new DateTimeValueNode();
				AddChildNode(RequestStartDate);
				
							//	======= Instantiate new RequestFinalDate and add to child Nodes
				RequestFinalDate = new DateTimeValueNode();
				AddChildNode(RequestFinalDate);
				
							//	======= Instantiate new ConvertedId and add to child Nodes
				ConvertedId = new StringValueNode();
				AddChildNode(ConvertedId);
				
							//	======= Instantiate new IsAlneDex and add to child Nodes
				IsAlneDex = new BooleanValueNode();
				// The last child is registered before the validator is set, so the tree is
				// complete once the constructor finishes.
				AddChildNode(IsAlneDex);
				
			
			// The validator is created per instance; its OnValidate always returns true, so
			// validating this model never fails.
			Validator = new GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValidator();
        }
	}
}
