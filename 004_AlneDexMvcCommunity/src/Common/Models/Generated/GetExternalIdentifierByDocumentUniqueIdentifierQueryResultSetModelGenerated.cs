using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Model implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		/// <summary>
		/// All three identifiers are held as strings, and the constructor always creates each node.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _externalUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _integrationType;
		/// <summary>
		/// Node type. Represents the <c>DocumentUniqueIdentifier</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentUniqueIdentifier
		{
			get { return _documentUniqueIdentifier; }
			protected set { _documentUniqueIdentifier = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>ExternalUniqueIdentifier</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExternalUniqueIdentifier
		{
			get { return _externalUniqueIdentifier; }
			protected set { _externalUniqueIdentifier = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>IntegrationType</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IntegrationType
		{
			get { return _integrationType; }
			// A subclass that swaps a node through this setter must also register it as a child,
			// or dirty tracking and the tree diverge.
			protected set { _integrationType = value; }
		}

		/// <summary>
		/// Defines whether the current node, or any of the child nodes is dirty.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty ||
			_documentUniqueIdentifier.IsDirty ||
			_externalUniqueIdentifier.IsDirty ||
			_integrationType.IsDirty; } }

		/// <summary>
		/// Base constructor.
		/// </summary>
		public GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelGenerated() : base()
		{
			// Each node must exist before IsDirty is read, because IsDirty dereferences every
			// field without a null check.
			DocumentUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(DocumentUniqueIdentifier);
			ExternalUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(ExternalUniqueIdentifier);
			IntegrationType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(IntegrationType);
			
			// The validator is set after the child nodes are created. Its check always returns
			// true.
			this.Validator = new GetExternalIdentifierByDocumentUniqueIdentifierQueryResultSetModelValidator();
		}

	}
}
