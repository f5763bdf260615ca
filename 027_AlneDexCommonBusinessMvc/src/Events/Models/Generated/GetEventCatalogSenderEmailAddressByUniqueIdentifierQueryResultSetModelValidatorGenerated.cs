/*
 * Abstract validator for the sender-email lookup result-set model, overriding the OnValidate hook
 * of NodeValidator.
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
    public abstract class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModel>
    {
        protected override bool OnValidate(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModel node)
        {
            // Starts true and nothing clears it, so every node passes, including null, since node
            // is never read.
            bool valid = true;


            return valid;
        }
    }
}
