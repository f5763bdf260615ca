namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

	/// <summary>
	/// Abstract base class for GetContractNoticeDocumentsByPPIQueryResultSetModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeDocumentsByPPIQueryResultSetModelGenerated : MVCModelBase
	{
		#region Variables

				/// <summary>
				/// These five fields must match the IsDirty list and the constructor registrations
				/// one for one.
				/// </summary>
				private StringValueNode _requestUniqueIdentifier;
				private StringValueNode _fileId;
				private StringValueNode _keyLocation;
				private StringValueNode _documentName;
				/// <summary>
				/// DocumentState uses its own value node type rather than a plain string or number
				/// node, and is tracked for changes like the others.
				/// </summary>
				private DocumentStateValueNode _documentState;
				
		#endregion

		# region Public properties

				/// <summary>
                /// Gets or sets RequestUniqueIdentifier.
                /// </summary>
				public virtual StringValueNode RequestUniqueIdentifier
                {
                    get { return _requestUniqueIdentifier; }
                    protected set { _requestUniqueIdentifier = value; }
                }
				/// <summary>
                /// Gets or sets FileId.
                /// </summary>
				public virtual StringValueNode FileId
                {
                    get { return _fileId; }
                    protected set { _fileId = value; }
                }
				/// <summary>
                /// Gets or sets KeyLocation.
                /// </summary>
				public virtual StringValueNode KeyLocation
                {
                    get { return _keyLocation; }
                    protected set { _keyLocation = value; }
                }
				/// <summary>
                /// Gets or sets DocumentName.
                /// </summary>
				public virtual StringValueNode DocumentName
                {
                    get { return _documentName; }
                    protected set { _documentName = value; }
                }
				/// <summary>
                /// Gets or sets DocumentState.
                /// </summary>
				public virtual DocumentStateValueNode DocumentState
                {
                    get { return _documentState; }
                    protected set { _documentState = value; }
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
                    // True if the base or any of the five value nodes reports unsaved changes; a
                    // new field left out here would never make the model dirty.
                    return
                        base.IsDirty
                        || _requestUniqueIdentifier.IsDirty    
               		        || _fileId.IsDirty    
               		        || _keyLocation.IsDirty    
               		        || _documentName.IsDirty    
               		        || _documentState.IsDirty    
					;
                }
            }
				#endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByPPIQueryResultSetModel"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByPPIQueryResultSetModelGenerated() : base()
        {
							//	======= Instantiate new RequestUniqueIdentifier and add to child Nodes
				RequestUniqueIdentifier = new StringValueNode();
				// The node is assigned through the protected setter first, so the child list and
				// the property refer to the same instance.
				AddChildNode(RequestUniqueIdentifier);
				
							//	======= Instantiate new FileId and add to child Nodes
				FileId = new StringValueNode();
				AddChildNode(FileId);
				
							//	======= Instantiate new KeyLocation and add to child Nodes
				KeyLocation = new StringValueNode();
				AddChildNode(KeyLocation);
				
							//	======= Instantiate new DocumentName and add to child Nodes
				DocumentName = new StringValueNode();
				AddChildNode(DocumentName);
				
							//	======= Instantiate new DocumentState and add to child Nodes
				DocumentState = new DocumentStateValueNode();
				AddChildNode(DocumentState);
				
			
			// The validator is set after all children are added; its OnValidate always accepts the
			// model.
			Validator = new GetContractNoticeDocumentsByPPIQueryResultSetModelValidator();
        }
	}
}
