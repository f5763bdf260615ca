using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Model implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		/// <summary>
		/// Id is the only numeric child. The other six are string nodes.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _internalUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _internalIdentifierType;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _marketplaceName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _externalUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _integrationType;
		/// <summary>
		/// Each field must be set in the constructor, since IsDirty reads all seven without null
		/// checks.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _operationType;
		/// <summary>
		/// Node type. Represents the <c>Id</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
		{
			get { return _id; }
			// A replacement set through this protected setter is not added to the child nodes by
			// the setter itself.
			protected set { _id = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>InternalUniqueIdentifier</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InternalUniqueIdentifier
		{
			get { return _internalUniqueIdentifier; }
			protected set { _internalUniqueIdentifier = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>InternalIdentifierType</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InternalIdentifierType
		{
			get { return _internalIdentifierType; }
			protected set { _internalIdentifierType = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>MarketplaceName</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MarketplaceName
		{
			get { return _marketplaceName; }
			protected set { _marketplaceName = value; }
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
			protected set { _integrationType = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>OperationType</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OperationType
		{
			get { return _operationType; }
			protected set { _operationType = value; }
		}

		/// <summary>
		/// Defines whether the current node, or any of the child nodes is dirty.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty ||
			_id.IsDirty ||
			_internalUniqueIdentifier.IsDirty ||
			_internalIdentifierType.IsDirty ||
			_marketplaceName.IsDirty ||
			_externalUniqueIdentifier.IsDirty ||
			_integrationType.IsDirty ||
			_operationType.IsDirty; } }

		/// <summary>
		/// Base constructor.
		/// </summary>
		public GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelGenerated() : base()
		{
			// Each node is created and then registered as a child in the order the fields are
			// declared. A new field needs both steps here and an entry in IsDirty. Without the
			// IsDirty entry, changes to that node are not reported.
			Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(Id);
			InternalUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(InternalUniqueIdentifier);
			InternalIdentifierType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(InternalIdentifierType);
			MarketplaceName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(MarketplaceName);
			ExternalUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(ExternalUniqueIdentifier);
			IntegrationType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(IntegrationType);
			OperationType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(OperationType);
			
			// The validator is assigned last, once every child node is in place.
			this.Validator = new GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValidator();
		}

	}
}
