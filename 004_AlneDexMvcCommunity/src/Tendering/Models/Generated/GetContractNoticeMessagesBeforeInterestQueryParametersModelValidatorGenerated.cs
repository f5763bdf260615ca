/*
 * Supplies the validation hook for the before-interest query parameters model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesBeforeInterestQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeMessagesBeforeInterestQueryParametersModel>
    {
        /// <summary>
        /// Returns true without reading node, so every instance passes, null included; the concrete
        /// subclass adds no override.
        /// </summary>
        protected override bool OnValidate(GetContractNoticeMessagesBeforeInterestQueryParametersModel node)
        {
            bool flag = true;
            return flag;
        }
    }
}
