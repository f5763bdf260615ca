/*
 * Concrete, partial validator created by the sender-email lookup result-set model's constructor;
 * as declared here, it inherits an OnValidate that accepts every node.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public partial class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValidator : GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValidatorGenerated 
    {
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValidator()
        {
        }
    }
}
