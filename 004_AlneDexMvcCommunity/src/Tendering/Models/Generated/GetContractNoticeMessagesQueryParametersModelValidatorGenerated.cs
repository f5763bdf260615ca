/*
 * Provides the validation hook for the contract notice messages query parameters model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeMessagesQueryParametersModel>
    {
        /// <summary>
        /// Never reads node and always returns true, so any input passes.
        /// </summary>
        protected override bool OnValidate(GetContractNoticeMessagesQueryParametersModel node)
        {
            bool flag = true;
            return flag;
        }
    }
}
