/*
 * Models one GetContractDocumentsByRequestReferenceQueryResultSetModel row as three child value
 * nodes: IsPublic, DocumentId and Description. The constructor creates and registers them together
 * with the row's validator. IsDirty reports a change if the base or any of the three nodes is
 * dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.Common.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetContractDocumentsByRequestReferenceQueryResultSetModelGenerated : MVCModelBase
	{
		#region fields
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isPublic;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		#endregion fields
		public GetContractDocumentsByRequestReferenceQueryResultSetModelGenerated() : base()
		{
			// Creation order sets the order of the AddChildNode calls, and each call reads the
			// node back through the virtual getter, which the concrete row class does not
			// override.
			IsPublic = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(IsPublic);
			DocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(DocumentId);
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Description);
			Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractDocumentsByRequestReferenceQueryResultSetModelValidator();
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsPublic
		{
			get
			{
				return _isPublic;
			}
			// Subclass-only setter; it stores the field but does not register the node as a child.
			protected set
			{
				_isPublic = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DocumentId
		{
			get
			{
				return _documentId;
			}
			protected set
			{
				_documentId = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
		{
			get
			{
				return _description;
			}
			protected set
			{
				_description = value;
			}
		}
		public override Boolean IsDirty
		{
			get
			{
				// For example, with only Description changed, base, IsPublic and DocumentId are
				// checked and found clean, then Description returns true; none of the three fields
				// may be null here.
				return (base.IsDirty || _isPublic.IsDirty || _documentId.IsDirty || _description.IsDirty);
			}
		}
	}
}
