/*
 * Concrete catalog-parameters result-set model; construction runs the generated base, which builds
 * Name, Label and Type and attaches the validator.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetCatalogParametersQueryResultSetModel : GetCatalogParametersQueryResultSetModelGenerated 
    {
        public GetCatalogParametersQueryResultSetModel()
        {
        }
    }
}
