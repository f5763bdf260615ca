/*
 * Represents one contract-document result row as a tree of nodes. The constructor creates a
 * boolean, an Int64 and a string value node, registers each with AddChildNode and then attaches
 * the row's validator. IsDirty combines the base flag with the flag of each node.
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
	public abstract class GetContractDocumentsByProcurementContractReferenceQueryResultSetModelGenerated : MVCModelBase
	{
		#region fields
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isPublic;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _documentId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		#endregion fields
		public GetContractDocumentsByProcurementContractReferenceQueryResultSetModelGenerated() : base()
		{
			// The node is read back through the virtual getter for AddChildNode, so an overriding
			// getter would decide what gets registered; the concrete row class overrides none.
			IsPublic = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(IsPublic);
			DocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(DocumentId);
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Description);
			Validator = new AlneDex.Mvc.Community.Tendering.Models.GetContractDocumentsByProcurementContractReferenceQueryResultSetModelValidator();
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsPublic
		{
			get
			{
				return _isPublic;
			}
			protected set
			{
				// Only stores the field; AddChildNode runs in the constructor alone, so a node
				// assigned here later is not registered.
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
				// Reads the fields directly and relies on the constructor having set all three; ||
				// stops at the first true flag.
				return (base.IsDirty || _isPublic.IsDirty || _documentId.IsDirty || _description.IsDirty);
			}
		}
	}
}
