/*
 * Validator base for the PPI result model. OnValidate starts from true and applies no checks, so
 * every node passed to it validates.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeInfoByPPIQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeInfoByPPIQueryResultSetModel>
    {
        protected override bool OnValidate(GetContractNoticeInfoByPPIQueryResultSetModel node)
        {
            bool result = true;


            return result;
        }
    }
}
