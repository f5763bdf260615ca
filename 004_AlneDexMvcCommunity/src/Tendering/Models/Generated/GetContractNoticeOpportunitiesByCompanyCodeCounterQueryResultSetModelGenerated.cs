/*
 * Defines the generated result model for a per-company count of contract notice opportunities,
 * holding a single Int32 node, NumberOfOpportunitiesWithAccess, plus abstract bases for its
 * validator, value node, collection and value-node collection. The constructor builds that node,
 * registers it with AddChildNode and assigns the concrete validator. IsDirty is true when either
 * the base or the counter node is dirty. The generated validator accepts every model.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelGenerated : MVCModelBase
	{
		#region Members
		/// <summary>
		/// Created in the constructor; derived types may replace it through the protected setter,
		/// and IsDirty then reads the replacement.
		/// </summary>
		private Int32ValueNode _numberOfOpportunitiesWithAccess;
		#endregion Members
		/// <summary>
		/// Gets or sets node
		/// </summary>
		public virtual Int32ValueNode NumberOfOpportunitiesWithAccess 
		{ 
			get
			{
				return _numberOfOpportunitiesWithAccess ;
			} 
			protected set 
			{
				_numberOfOpportunitiesWithAccess = value;
			} 
		}
		/// <summary>
		/// Gets a value indicating whether or not the node is dirty.  This will trigger request body updates.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Checks the base flag first and reads the counter node only when the base is
				// clean, so the node must be non-null.
				return 		
					base.IsDirty || 
					NumberOfOpportunitiesWithAccess.IsDirty;
			}
		}

		#region Begin Must Override By Service
		/// <summary>
		/// Constructor
		/// </summary>

		public GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelGenerated()
		{
			// Generates the child nodes
			NumberOfOpportunitiesWithAccess = new Int32ValueNode();
			// Because the property is virtual, a subclass override is called here during base
			// construction.
			this.AddChildNode(NumberOfOpportunitiesWithAccess);

			// Set base validator
			this.Validator = new GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValidator();

		}
		#endregion End Must Override By Service
	}
	[Serializable]
	public abstract class GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModel>
	{
		#region Constructors
		// Protected Constructors
		protected GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValidatorGenerated()
		{
		}
		/// <summary>
		/// Accepts every model unconditionally.
		/// </summary>
		protected override bool OnValidate(GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
		#endregion Constructors
	}
	/// <summary>
	/// Wraps the counter model as a value node; both constructors simply forward to
	/// MVCModelValueNodeBase.
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModel>
	{
		#region Constructors
		public GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNodeGenerated() 
			:base()
		{
		}
		public GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNodeGenerated(GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModel value) 
			:base(value)
		{
		}
		#endregion Constructors
	}
	[Serializable]
	public abstract class GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModel>
	{
	}
	/// <summary>
	/// Pairs the value-node type with the model type for MVCModelValueNodeCollectionBase; its
	/// protected constructor limits creation to subclasses.
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNode, GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModel>
	{
		#region Constructors
		protected GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNodeCollectionValueNodeGenerated() 
			: base()
		{
		}
		#endregion Constructors
	}
}
