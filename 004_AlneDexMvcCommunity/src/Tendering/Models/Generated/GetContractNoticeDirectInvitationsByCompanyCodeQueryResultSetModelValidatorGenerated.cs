/*
 * Gives the direct-invitations result-set model its validation hook. The model's constructor
 * assigns a derived validator, and this OnValidate override accepts every node without reading any
 * of its value nodes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{	
    using System;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Abstract Validator base class for GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel class. 
	/// </summary>
    [Serializable]
    public abstract class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel>
	{
		/// <summary>
		/// OnValidate method.
		/// </summary>
        protected override bool OnValidate(GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel node)
		{
			// The flag starts as true, and no check here ever sets it to false.
			var result = true;

            // Returns true for any node, null included, because the node is never read.
            return result;
		}
	}
}
