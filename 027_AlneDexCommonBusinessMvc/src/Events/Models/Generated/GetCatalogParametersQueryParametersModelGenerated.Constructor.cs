/*
 * Gives the catalog-parameters query parameters model its constructor, whose only step attaches
 * the model's validator.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System.Xml.Serialization;    
    using Fenlalio.CommonLibrary.MvcLib.Models;    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Catalog;

    public abstract partial class GetCatalogParametersQueryParametersModelGenerated : MVCModelBase
    {


        protected GetCatalogParametersQueryParametersModelGenerated()
        {
            // The assigned validator inherits an OnValidate that returns true for every node, so
            // this model passes that check whatever it holds.
            Validator = new GetCatalogParametersQueryParametersModelValidator();
        }
        
    }
}
