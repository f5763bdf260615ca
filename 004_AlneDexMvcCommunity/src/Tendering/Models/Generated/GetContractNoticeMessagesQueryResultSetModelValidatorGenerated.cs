/*
 * Provides the validation hook for the contract notice messages query result set model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeMessagesQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without inspecting node, so any row passes.
        /// </summary>
        protected override bool OnValidate(GetContractNoticeMessagesQueryResultSetModel node)
        {
            bool flag = true;
            return flag;
        }
    }
}
