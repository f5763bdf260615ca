/*
 * Holds a single integer result, a count of direct invitations for a company, as a tree model
 * built the same way as the other query results. The constructor creates the Int32ValueNode,
 * registers it as a child and attaches a validator. IsDirty combines the base flag with that
 * node's flag.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;
	
	[System.Serializable]
	public abstract class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Read directly by IsDirty. It is non-null after construction unless a derived class
		/// stores null through the protected setter.
		/// </summary>
		private Int32ValueNode _countOfDirectInvitations;
		public virtual Int32ValueNode CountOfDirectInvitations
		{
			get
			{
				return _countOfDirectInvitations;
			}
			protected set
			{
				_countOfDirectInvitations = value;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
				// True when either the base model or the count node reports a change; the node is
				// not checked if the base is already dirty.
				return (base.IsDirty || _countOfDirectInvitations.IsDirty);
			}
		}
		
		public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelGenerated()
		{
			// The node is assigned first so the getter hands AddChildNode a real node rather than
			// null.
			CountOfDirectInvitations = new Int32ValueNode();
			AddChildNode(CountOfDirectInvitations);
			Validator = new GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValidator();
		}
	}
	
	
	[System.Serializable]
	public abstract class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel>
	{
		protected override bool OnValidate(GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel node)
		{
			// The count is not checked, so any value, including a negative one, passes validation.
			bool isValid = true;
			return isValid;
		}
		
		
	}
	
	
	[System.Serializable]
	public abstract class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel>
	{
		public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		
		public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeGenerated(GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel value) : base(value)
		{
		}
	}
	
	
	[System.Serializable]
	public abstract class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel>
	{
	}
	
	
	[System.Serializable]
	public abstract class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNode, GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel>
	{
	}
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel : Generated.GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelGenerated
	{
		
	}
}
