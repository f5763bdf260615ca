/*
 * Validates a main categorization system code row by overriding OnValidate to ignore the node and
 * always return true, so no rule checks the code's value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyMainCategorizationSystemCodeQueryResultSetModelValidatorGenerated:NodeValidator<GetCompanyMainCategorizationSystemCodeQueryResultSetModel>
    {
        protected override bool OnValidate(GetCompanyMainCategorizationSystemCodeQueryResultSetModel node)
        {
            bool valid = true;
        
            return valid;
        }
    }

}
