/*
 * Holds query parameters for cipher key pairs: an id, a document reference, a document UID, a
 * document type and a flag named GetAuditFields. It derives from MVCModelBase rather than the
 * entity base, so it declares its own Int64 Id node and has no Clone. The constructor creates and
 * registers every node and sets the validator.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class CipherKeyPairQueryQueryParametersModelGenerated : MVCModelBase
	{
			private Int64ValueNode _id;
			private StringValueNode _documentReference;
			private StringValueNode _documentUID;
			private DocumentTypeValueNode _documentType;
			private BooleanValueNode _getAuditFields;
			public virtual Int64ValueNode Id
			{
				get
				{
					return _id;
				}
				protected set
				{
					this._id = value;
				}
			}
			public virtual StringValueNode DocumentReference
			{
				get
				{
					return _documentReference;
				}
				protected set
				{
					this._documentReference = value;
				}
			}
			public virtual StringValueNode DocumentUID
			{
				get
				{
					return _documentUID;
				}
				protected set
				{
					this._documentUID = value;
				}
			}
			public virtual DocumentTypeValueNode DocumentType
			{
				get
				{
					return _documentType;
				}
				protected set
				{
					this._documentType = value;
				}
			}
			public virtual BooleanValueNode GetAuditFields
			{
				get
				{
					return _getAuditFields;
				}
				protected set
				{
					this._getAuditFields = value;
				}
			}

			/// <summary>
			/// Combines the base flag with all five child nodes, Id included, so a change to any
			/// parameter marks the model dirty.
			/// </summary>
			public override bool IsDirty { get { return base.IsDirty || this._id.IsDirty || this._documentReference.IsDirty || this._documentUID.IsDirty || this._documentType.IsDirty || this._getAuditFields.IsDirty;  } }



		/// <summary>
		/// Each of the five nodes is created here and added as a child, and IsDirty relies on none
		/// of them being null.
		/// </summary>
		public CipherKeyPairQueryQueryParametersModelGenerated() : base()
		{
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			DocumentReference = new StringValueNode();
			this.AddChildNode(DocumentReference);
			DocumentUID = new StringValueNode();
			this.AddChildNode(DocumentUID);
			DocumentType = new DocumentTypeValueNode();
			this.AddChildNode(DocumentType);
			GetAuditFields = new BooleanValueNode();
			this.AddChildNode(GetAuditFields);
			Validator = new CipherKeyPairQueryQueryParametersModelValidator();
		}
	}
}
