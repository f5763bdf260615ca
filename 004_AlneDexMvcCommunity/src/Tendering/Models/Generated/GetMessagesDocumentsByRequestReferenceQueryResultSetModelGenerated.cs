/*
 * Holds one document result row as five value nodes, two string and three Int64. The constructor
 * creates each node and registers it as a child, then attaches a new instance of the concrete
 * validator. IsDirty combines the base flag with each node's own flag.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[System.Serializable]
	public abstract class GetMessagesDocumentsByRequestReferenceQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// IsDirty reads these backing fields directly, not the virtual properties, so each must
		/// stay non-null once the constructor has filled it.
		/// </summary>
		private Int64ValueNode _tagId;
		
		public virtual Int64ValueNode TagId 
		{
			get {return _tagId;}
		    protected set { _tagId = value; }
		}
		private StringValueNode _tagName;
		
		public virtual StringValueNode TagName 
		{
			get {return _tagName;}
		    protected set { _tagName = value; }
		}
		private Int64ValueNode _tagDocId;
		
		public virtual Int64ValueNode TagDocId 
		{
			get {return _tagDocId;}
		    protected set { _tagDocId = value; }
		}
		private Int64ValueNode _documentId;
		
		public virtual Int64ValueNode DocumentId 
		{
			get {return _documentId;}
		    protected set { _documentId = value; }
		}
		private StringValueNode _description;
		
		public virtual StringValueNode Description 
		{
			get {return _description;}
		    protected set { _description = value; }
		}
		/// <summary>
		/// Evaluation stops at the first true term. If base.IsDirty is true, no field is read. If
		/// only Description changed, the first five terms are false and the last one makes the
		/// result true.
		/// </summary>
		public override bool IsDirty 
		{ 
		    get 
		    { 
			    return 
				    base.IsDirty
                    ||_tagId.IsDirty
                    ||_tagName.IsDirty
                    ||_tagDocId.IsDirty
                    ||_documentId.IsDirty
                    ||_description.IsDirty
				;
		    } 
		}
		
		public GetMessagesDocumentsByRequestReferenceQueryResultSetModelGenerated()
		{
			// Each property is set before AddChildNode reads it back through the virtual getter.
			// Swapping the two lines would register the still-null field.
			TagId = new Int64ValueNode();
			AddChildNode(TagId);
			TagName = new StringValueNode();
			AddChildNode(TagName);
			TagDocId = new Int64ValueNode();
			AddChildNode(TagDocId);
			DocumentId = new Int64ValueNode();
			AddChildNode(DocumentId);
			Description = new StringValueNode();
			AddChildNode(Description);
			base.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetMessagesDocumentsByRequestReferenceQueryResultSetModelValidator();
		}
	}
}
