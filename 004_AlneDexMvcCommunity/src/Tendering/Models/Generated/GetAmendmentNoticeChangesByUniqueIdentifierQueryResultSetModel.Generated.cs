using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
 
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// CSharp-Internal Model Class contains mvc model properties with all needed metadata for 'GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModel'
	/// </summary>
	[Serializable]
	public abstract partial class GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
	{
		#region Member Nodes
		
		/// <summary>
		/// Created once by the constructor and never null afterwards, so IsDirty can read its
		/// IsDirty without a null check.
		/// </summary>
		private StringValueNode _changesFileId;
		#endregion Member Nodes
	
		/// <summary>
		/// ChangesFileId
		/// DisplayName: Changes file id
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>String</c>
		/// Data Type: <c>System.String</c>
		/// MaximumLength: 2147483647
		/// Allow HTML: True
		/// </summary>
		public virtual StringValueNode ChangesFileId 
		{ 
			get
			{
				return this._changesFileId;
			}
			// Setter is protected so only the constructor or a subclass can swap the node; a
			// replacement is not registered as a child unless AddChildNode is called again.
			protected set
			{
				this._changesFileId = value; 
			}
		}
		
		/// <summary>
		/// Marked as dirty if this node or any of its descendants are marked as dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Short-circuits on the first dirty part, so the base state is checked before the
				// child node.
				return base.IsDirty || this._changesFileId.IsDirty;
			}
		}
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModelGenerated():base()
		{
			// The node must be assigned before AddChildNode, which receives the property value;
			// reversing the two lines would register null as a child.
			this.ChangesFileId = new StringValueNode();
			this.AddChildNode(this.ChangesFileId);
			// The validator is set last, after every child node exists, so it never sees a partly
			// built model.
			this.Validator = new GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModelValidator();
		}
	} 
	
	#region Validator Node
	[Serializable]
	public abstract partial class GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// Always passes: this result set declares no field rules, so validation of this node
		/// cannot fail.
		/// </summary>
		protected override bool OnValidate(GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModel node) 
		{
			bool result = true;
			return result;
		}
	}
	#endregion  Validator Node
	
	#region Value Node
	/// <summary>
	/// Node class to wrap a complex type value into a node to be placed in the tree.
	/// </summary>	
	[Serializable]
	public abstract partial class GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModel> 
	{ 	
		public GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModelValueNodeGenerated() : base() 
		{ 			
		}

		public GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModel value) : base(value) 
		{ 			
		}
	}
	#endregion Value Node
	
	#region Collection Node
	/// <summary>
	/// Node class to wrap a complex type value into a node to be placed in the tree.
	/// <see cref="GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModel"/>
	/// </summary>	
	[Serializable]
	public abstract partial class GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModel> 
	{ 	
	}
	#endregion  Collection Node
	
	#region Value Node Collection
	/// <summary>
	/// Node class to wrap a complex type value into a node to be placed in the tree.
	/// <see cref="GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModel"/>
	/// </summary>	
	[Serializable]
	public abstract partial class GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModelValueNode, GetAmendmentNoticeChangesByUniqueIdentifierQueryResultSetModel> 
	{ 
	}
	#endregion  Value Node Collection
}
