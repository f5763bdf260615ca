/*
 * Concrete group info row validator. It inherits the base OnValidate, which accepts every row.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyGroupInfoQueryResultSetModelValidator : GetCompanyGroupInfoQueryResultSetModelValidatorGenerated 
    {
        public GetCompanyGroupInfoQueryResultSetModelValidator()
        : base()
        {
        }
    }
}
