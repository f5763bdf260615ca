/*
 * Concrete sender-email lookup parameters model; its empty constructor runs the generated base,
 * which creates the UniqueIdentifier node and attaches the validator.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel : GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelGenerated 
    {
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel()
        {
        }
    }
}
