/*
 * Supplies the validation hook for the before-interest query result set model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesBeforeInterestQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeMessagesBeforeInterestQueryResultSetModel>
    {
        /// <summary>
        /// Ignores node and returns true, so every result set row, including null, is reported
        /// valid.
        /// </summary>
        protected override bool OnValidate(GetContractNoticeMessagesBeforeInterestQueryResultSetModel node)
        {
            bool flag = true;
            return flag;
        }
    }
}
