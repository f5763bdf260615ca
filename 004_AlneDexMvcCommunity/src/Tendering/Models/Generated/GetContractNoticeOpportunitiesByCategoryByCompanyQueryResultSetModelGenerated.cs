/*
 * Defines the generated result model for contract notice opportunities filtered by category and
 * company, with seven string nodes and two DateTime nodes, plus the abstract bases for its
 * validator, value node, collection and value-node collection. The constructor creates every node,
 * registers each with AddChildNode in declaration order, and assigns the concrete validator, whose
 * generated OnValidate accepts any model. IsDirty combines the base flag with the flags of all
 * nine nodes. Each property exposes its node publicly but leaves replacement to derived types.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelGenerated : MVCModelBase
	{
		#region Members
		/// <summary>
		/// Each of these backing fields holds a node created in the constructor; a derived type
		/// that swaps one through the protected setter should also register the new node, because
		/// the base only learns about nodes passed to AddChildNode.
		/// </summary>
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _managingAuthorityCompanyCode;
		private StringValueNode _managingAuthorityName;
		private StringValueNode _procedureProfileName;
		private StringValueNode _requestReference;
		private StringValueNode _description;
		private StringValueNode _fullLocation;
		/// <summary>
		/// The two date fields use DateTimeValueNode, while every other field here is a
		/// StringValueNode.
		/// </summary>
		private DateTimeValueNode _requestOnlinePublishingDate;
		private DateTimeValueNode _dueDateForReceivingReplies;
		#endregion Members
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
		/// Gets or sets node
		/// </summary>
		public virtual StringValueNode ManagingAuthorityCompanyCode 
		{ 
			get
			{
				return _managingAuthorityCompanyCode ;
			} 
			protected set 
			{
				_managingAuthorityCompanyCode = value;
			} 
		}
		/// <summary>
		/// Gets or sets node
		/// </summary>
		public virtual StringValueNode ManagingAuthorityName 
		{ 
			get
			{
				return _managingAuthorityName ;
			} 
			protected set 
			{
				_managingAuthorityName = value;
			} 
		}
		/// <summary>
		/// Gets or sets node
		/// </summary>
		public virtual StringValueNode ProcedureProfileName 
		{ 
			get
			{
				return _procedureProfileName ;
			} 
			protected set 
			{
				_procedureProfileName = value;
			} 
		}
		/// <summary>
		/// Gets or sets node
		/// </summary>
		public virtual StringValueNode RequestReference 
		{ 
			get
			{
				return _requestReference ;
			} 
			protected set 
			{
				_requestReference = value;
			} 
		}
		/// <summary>
		/// Gets or sets node
		/// </summary>
		public virtual StringValueNode Description 
		{ 
			get
			{
				return _description ;
			} 
			protected set 
			{
				_description = value;
			} 
		}
		/// <summary>
		/// Gets or sets node
		/// </summary>
		public virtual StringValueNode FullLocation 
		{ 
			get
			{
				return _fullLocation ;
			} 
			protected set 
			{
				_fullLocation = value;
			} 
		}
		/// <summary>
		/// Gets or sets node
		/// </summary>
		public virtual DateTimeValueNode RequestOnlinePublishingDate 
		{ 
			get
			{
				return _requestOnlinePublishingDate ;
			} 
			protected set 
			{
				_requestOnlinePublishingDate = value;
			} 
		}
		/// <summary>
		/// Gets or sets node
		/// </summary>
		public virtual DateTimeValueNode DueDateForReceivingReplies 
		{ 
			get
			{
				return _dueDateForReceivingReplies ;
			} 
			protected set 
			{
				_dueDateForReceivingReplies = value;
			} 
		}
		/// <summary>
		/// Gets a value indicating whether or not the node is dirty.  This will trigger request body updates.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Evaluated in the order written and stops at the first true value, so a dirty
				// base means no child node is read. Every child property must return a non-null
				// node, or this getter throws a NullReferenceException.
				return 		
					base.IsDirty || 
					UniqueIdentifier.IsDirty || 
					ManagingAuthorityCompanyCode.IsDirty || 
					ManagingAuthorityName.IsDirty || 
					ProcedureProfileName.IsDirty || 
					RequestReference.IsDirty || 
					Description.IsDirty || 
					FullLocation.IsDirty || 
					RequestOnlinePublishingDate.IsDirty || 
					DueDateForReceivingReplies.IsDirty;
			}
		}

		#region Begin Must Override By Service
		/// <summary>
		/// Constructor
		/// </summary>

		public GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelGenerated()
		{
			// Generates the child nodes
			UniqueIdentifier = new StringValueNode();
			// Each node is stored in its property and then handed to AddChildNode. The properties
			// are virtual, so any override in a subclass runs during this base constructor, before
			// the subclass's own constructor body.
			this.AddChildNode(UniqueIdentifier);

			ManagingAuthorityCompanyCode = new StringValueNode();
			this.AddChildNode(ManagingAuthorityCompanyCode);

			ManagingAuthorityName = new StringValueNode();
			this.AddChildNode(ManagingAuthorityName);

			ProcedureProfileName = new StringValueNode();
			this.AddChildNode(ProcedureProfileName);

			RequestReference = new StringValueNode();
			this.AddChildNode(RequestReference);

			Description = new StringValueNode();
			this.AddChildNode(Description);

			FullLocation = new StringValueNode();
			this.AddChildNode(FullLocation);

			// The two DateTime nodes are built and registered the same way as the string nodes,
			// last in the sequence.
			RequestOnlinePublishingDate = new DateTimeValueNode();
			this.AddChildNode(RequestOnlinePublishingDate);

			DueDateForReceivingReplies = new DateTimeValueNode();
			this.AddChildNode(DueDateForReceivingReplies);

			// Set base validator
			this.Validator = new GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValidator();

		}
		#endregion End Must Override By Service
	}
	[Serializable]
	public abstract class GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModel>
	{
		#region Constructors
		// Protected Constructors
		protected GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValidatorGenerated()
		{
		}
		/// <summary>
		/// Returns true without inspecting the node, so every model of this type passes this check.
		/// </summary>
		protected override bool OnValidate(GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
		#endregion Constructors
	}
	/// <summary>
	/// Both constructors pass straight to MVCModelValueNodeBase, either empty or wrapping a given
	/// model.
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModel>
	{
		#region Constructors
		public GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNodeGenerated() 
			:base()
		{
		}
		public GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNodeGenerated(GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModel value) 
			:base(value)
		{
		}
		#endregion Constructors
	}
	/// <summary>
	/// Adds no members of its own; it only fixes the element type of NodeBase to the concrete
	/// model.
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModel>
	{
	}
	[Serializable]
	public abstract class GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNode, GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModel>
	{
		#region Constructors
		/// <summary>
		/// Protected, so this abstract type can be created only through its concrete subclass.
		/// </summary>
		protected GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated() 
			: base()
		{
		}
		#endregion Constructors
	}
}
