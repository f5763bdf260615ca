/*
 * Result-set row model holding three value nodes: a confidentiality flag, a 64-bit document id and
 * a description. The constructor creates each node, registers it as a child and then attaches the
 * matching validator. IsDirty is true when the base or any of the three nodes reports a change.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelGenerated : MVCModelBase
	{
		private BooleanValueNode _isConfidential;
		private Int64ValueNode _documentId;
		private StringValueNode _description;

		public virtual BooleanValueNode IsConfidential
		{
			get { return _isConfidential; }
			protected set { _isConfidential = value; }
		}

		public virtual Int64ValueNode DocumentId
		{
			get { return _documentId; }
			protected set { _documentId = value; }
		}

		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		/// <summary>
		/// Reads all three fields directly, so it relies on the constructor having filled them; a
		/// subclass that sets one to null through its protected setter makes this throw.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || 
				_isConfidential.IsDirty || 
				_documentId.IsDirty || 
				_description.IsDirty; } }

		public GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelGenerated() : base()
		{
			this.IsConfidential = new BooleanValueNode();
			// Registers the same instance the property returns; the protected setters only assign
			// and never register a replacement node.
			this.AddChildNode(this.IsConfidential);
			this.DocumentId = new Int64ValueNode();
			this.AddChildNode(this.DocumentId);
			this.Description = new StringValueNode();
			this.AddChildNode(this.Description);

			this.Validator = new GetAttestationDocumentsByProcurementContractReferenceQueryResultSetModelValidator();
		}
	}
}
