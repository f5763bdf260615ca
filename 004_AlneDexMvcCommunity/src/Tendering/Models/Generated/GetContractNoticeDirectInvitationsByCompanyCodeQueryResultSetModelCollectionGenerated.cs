namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Collection class for GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel>
	{
	}
}
