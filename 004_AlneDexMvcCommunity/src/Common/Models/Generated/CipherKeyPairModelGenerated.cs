/*
 * Holds a document reference, a document UID, a document type, a public key as text and a private
 * key as binary data, each as a child value node of an entity model. The constructor builds and
 * registers every node and sets the validator. IsDirty combines the nodes' change flags with the
 * base flag, and Clone copies the five values and the Id into a new CipherKeyPairModel.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	[System.Serializable]
	public abstract partial class CipherKeyPairModelGenerated : MVCEntityModelBase
	{
			private StringValueNode _documentReference;
			private StringValueNode _documentUID;
			private DocumentTypeValueNode _documentType;
			private StringValueNode _publicKey;
			private BinaryValueNode _privateKey;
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
			public virtual StringValueNode PublicKey
			{
				get
				{
					return _publicKey;
				}
				protected set
				{
					this._publicKey = value;
				}
			}
			public virtual BinaryValueNode PrivateKey
			{
				get
				{
					return _privateKey;
				}
				protected set
				{
					this._privateKey = value;
				}
			}

			/// <summary>
			/// The model is dirty if any of the five child nodes is dirty; the fields must be
			/// non-null, as the constructor leaves them.
			/// </summary>
			public override bool IsDirty { get { return base.IsDirty || this._documentReference.IsDirty || this._documentUID.IsDirty || this._documentType.IsDirty || this._publicKey.IsDirty || this._privateKey.IsDirty;  } }



		/// <summary>
		/// Each node is passed to AddChildNode right after it is created, and it is the same
		/// instance that the matching property returns.
		/// </summary>
		public CipherKeyPairModelGenerated() : base()
		{
			DocumentReference = new StringValueNode();
			this.AddChildNode(DocumentReference);
			DocumentUID = new StringValueNode();
			this.AddChildNode(DocumentUID);
			DocumentType = new DocumentTypeValueNode();
			this.AddChildNode(DocumentType);
			PublicKey = new StringValueNode();
			this.AddChildNode(PublicKey);
			PrivateKey = new BinaryValueNode();
			this.AddChildNode(PrivateKey);
			Validator = new CipherKeyPairModelValidator();
		}

		public override object Clone()
		{
    		return Clone(false);
		}
		public virtual new CipherKeyPairModel Clone(bool markAsNew)
		{
			var clone = new CipherKeyPairModel();
				   clone.DocumentReference.Value = this.DocumentReference.Value;
				   clone.DocumentUID.Value = this.DocumentUID.Value;
				   clone.DocumentType.Value = this.DocumentType.Value;
				   clone.PublicKey.Value = this.PublicKey.Value;
				   clone.PrivateKey.Value = this.PrivateKey.Value;
				   clone.Id.Value = this.Id.Value;
			// Only when markAsNew is true is the copy marked new and given a random id in place of
			// the copied one.
			if (markAsNew)
    	    {
    			clone.MarkNew();
    			clone.Id = GenerateRandomId();
		    }
		    return clone;
		}
	}
}
