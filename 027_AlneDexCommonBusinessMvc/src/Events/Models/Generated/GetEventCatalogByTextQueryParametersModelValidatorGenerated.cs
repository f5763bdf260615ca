/*
 * Abstract validator for the text-search query parameters model, overriding the OnValidate hook of
 * NodeValidator.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using System.Xml.Serialization;    
    using Fenlalio.CommonLibrary.MvcLib.Models;    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Catalog;

    [Serializable]
    public abstract class GetEventCatalogByTextQueryParametersModelValidatorGenerated : NodeValidator<GetEventCatalogByTextQueryParametersModel>
    {
        protected override bool OnValidate(GetEventCatalogByTextQueryParametersModel node)
        {
            // Starts true and nothing clears it, so every node passes, including null, since node
            // is never read.
            bool valid = true;


            return valid;
        }
    }
}
