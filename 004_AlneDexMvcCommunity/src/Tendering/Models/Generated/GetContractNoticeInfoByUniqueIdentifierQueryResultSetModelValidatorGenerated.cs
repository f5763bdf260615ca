/*
 * Validator base for the unique-identifier result model. OnValidate starts from true, performs no
 * checks and returns true for every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel>
    {
        protected override bool OnValidate(GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel node)
        {
            bool result = true;


            return result;
        }
    }
}
