/*
 * Concrete validator for business-units result rows, created by the generated row constructor; it
 * adds no rules, so the generated OnValidate applies and accepts every row.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyBusinessUnitsSearchQueryResultSetModelValidator : CompanyBusinessUnitsSearchQueryResultSetModelValidatorGenerated
    {        
    }
}
