/*
 * Represents one execution-document row as five child value nodes: TagId, TagName, TagDocId,
 * DocumentId and Description, of Int64, string, Int64, Int64 and string kind. The constructor
 * creates and registers them in that order and then sets the row's validator. IsDirty is true when
 * the base or any of the five nodes reports a change.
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
	public abstract class GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModelGenerated : MVCModelBase
	{
		#region fields
		/// <summary>
		/// Each field is filled once in the constructor and read directly by IsDirty, bypassing the
		/// virtual properties.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _tagId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _tagName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _tagDocId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		#endregion fields
		public GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModelGenerated() : base()
		{
			// AddChildNode receives the node through the virtual getter, so the registered node is
			// whatever the getter returns; the concrete row class keeps the base getters.
			TagId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(TagId);
			TagName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(TagName);
			TagDocId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(TagDocId);
			DocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(DocumentId);
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Description);
			// The concrete validator inherits an OnValidate that returns true for every row.
			Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractExecutionDocumentsByProcurementContractReferenceQueryResultSetModelValidator();
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode TagId
		{
			get
			{
				return _tagId;
			}
			// Lets subclasses swap the node; the new node is not passed to AddChildNode here.
			protected set
			{
				_tagId = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TagName
		{
			get
			{
				return _tagName;
			}
			protected set
			{
				_tagName = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode TagDocId
		{
			get
			{
				return _tagDocId;
			}
			protected set
			{
				_tagDocId = value;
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
				// Example: with only TagDocId dirty, base, _tagId and _tagName are read as clean,
				// _tagDocId yields true, and _documentId and _description are never read.
				return (base.IsDirty || _tagId.IsDirty || _tagName.IsDirty || _tagDocId.IsDirty || _documentId.IsDirty || _description.IsDirty);
			}
		}
	}
}
