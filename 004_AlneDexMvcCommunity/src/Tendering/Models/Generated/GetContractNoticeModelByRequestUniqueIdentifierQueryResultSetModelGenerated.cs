/*
 * Defines the generated result model for a contract notice looked up by its request unique
 * identifier, plus the abstract bases for its validator, value-node wrapper, collection and
 * collection of value nodes. The model's constructor builds an Int64 Id node and a string
 * UniqueIdentifier node, hands each to AddChildNode and assigns the concrete validator, whose
 * generated base accepts every model. IsDirty joins the base flag with both child flags. Concrete
 * subclasses in the non-generated model file finish each abstract type.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
	{
		#region Members
		/// <summary>
		/// Assigned in the constructor; after that, only derived types can replace it, through the
		/// protected setter.
		/// </summary>
		private Int64ValueNode _id;
		private StringValueNode _uniqueIdentifier;
		#endregion Members
		/// <summary>
		/// Gets or sets node
		/// </summary>
		public virtual Int64ValueNode Id 
		{ 
			get
			{
				return _id ;
			} 
			protected set 
			{
				_id = value;
			} 
		}
		/// <summary>
		/// Gets or sets node
		/// </summary>
		public virtual StringValueNode UniqueIdentifier 
		{ 
			get
			{
				return _uniqueIdentifier ;
			} 
			protected set 
			{
				_uniqueIdentifier = value;
			} 
		}
		/// <summary>
		/// Gets a value indicating whether or not the node is dirty.  This will trigger request body updates.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Short-circuits left to right, so it returns true at the first dirty flag; both
				// child nodes must be non-null when this runs, which the constructor ensures.
				return 		
					base.IsDirty || 
					Id.IsDirty || 
					UniqueIdentifier.IsDirty;
			}
		}

		#region Begin Must Override By Service
		/// <summary>
		/// Constructor
		/// </summary>

		public GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelGenerated()
		{
			// Generates the child nodes
			Id = new Int64ValueNode();
			// The same node object is kept in the property for IsDirty and also passed to the base
			// through AddChildNode. Because Id is virtual, an override in a subclass runs here,
			// before that subclass's constructor body.
			this.AddChildNode(Id);

			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);

			// Set base validator
			this.Validator = new GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValidator();

		}
		#endregion End Must Override By Service
	}
	[Serializable]
	public abstract class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModel>
	{
		#region Constructors
		// Protected Constructors
		protected GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated()
		{
		}
		/// <summary>
		/// The result is true for any node, so this check never rejects a model unless a further
		/// subclass overrides it.
		/// </summary>
		protected override bool OnValidate(GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
		#endregion Constructors
	}
	[Serializable]
	public abstract class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModel>
	{
		#region Constructors
		/// <summary>
		/// The parameterless form and the value form below both just forward to
		/// MVCModelValueNodeBase.
		/// </summary>
		public GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated() 
			:base()
		{
		}
		public GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModel value) 
			:base(value)
		{
		}
		#endregion Constructors
	}
	[Serializable]
	public abstract class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModel>
	{
	}
	[Serializable]
	public abstract class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNode, GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModel>
	{
		#region Constructors
		/// <summary>
		/// The protected constructor means only a subclass can create this collection type.
		/// </summary>
		protected GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated() 
			: base()
		{
		}
		#endregion Constructors
	}
}
