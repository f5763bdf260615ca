namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Abstract base class for GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
	{
		#region Variables

				/// <summary>
				/// Each of these fields gets its node in the constructor, so IsDirty can read them
				/// without null checks.
				/// </summary>
				private StringValueNode _name;
				private StringValueNode _description;
				/// <summary>
				/// Document is held as a 64-bit integer node, not as a string like the other
				/// identifiers.
				/// </summary>
				private Int64ValueNode _document;
				private BooleanValueNode _isPublic;
				private DateTimeValueNode _docCreateDate;
				
		#endregion

		# region Public properties

				/// <summary>
                /// Gets or sets Name.
                /// </summary>
				public virtual StringValueNode Name
                {
                    get { return _name; }
                    protected set { _name = value; }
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
                /// Gets or sets Document.
                /// </summary>
				public virtual Int64ValueNode Document
                {
                    get { return _document; }
                    protected set { _document = value; }
                }
				/// <summary>
                /// Gets or sets IsPublic.
                /// </summary>
				public virtual BooleanValueNode IsPublic
                {
                    get { return _isPublic; }
                    protected set { _isPublic = value; }
                }
				/// <summary>
                /// Gets or sets DocCreateDate.
                /// </summary>
				public virtual DateTimeValueNode DocCreateDate
                {
                    get { return _docCreateDate; }
                    protected set { _docCreateDate = value; }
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
                    // Dirty when the base or any of Name, Description, Document, IsPublic or
                    // DocCreateDate has unsaved changes.
                    return
                        base.IsDirty
                        || _name.IsDirty    
               		        || _description.IsDirty    
               		        || _document.IsDirty    
               		        || _isPublic.IsDirty    
               		        || _docCreateDate.IsDirty    
					;
                }
            }
				#endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelGenerated() : base()
        {
							//	======= Instantiate new Name and add to child Nodes
				Name = new StringValueNode();
				// Registering each node as a child ties it into the model tree; a field created
				// but not added here would sit outside that tree.
				AddChildNode(Name);
				
							//	======= Instantiate new Description and add to child Nodes
				Description = new StringValueNode();
				AddChildNode(Description);
				
							//	======= Instantiate new Document and add to child Nodes
				Document = new Int64ValueNode();
				AddChildNode(Document);
				
							//	======= Instantiate new IsPublic and add to child Nodes
				IsPublic = new BooleanValueNode();
				AddChildNode(IsPublic);
				
							//	======= Instantiate new DocCreateDate and add to child Nodes
				DocCreateDate = new DateTimeValueNode();
				AddChildNode(DocCreateDate);
				
			
			// Every instance gets its own validator, which has no rules and always returns true.
			Validator = new GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValidator();
        }
	}
}
