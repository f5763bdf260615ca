/*
 * Concrete value node for the sender-email lookup parameters model, with one constructor taking no
 * value and one taking an initial model.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNode : GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNodeGenerated 
    {
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNode()
        {
        }
    
        /// <summary>
        /// Forwards the initial model to the base constructor unchanged, with no null check.
        /// </summary>
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNode(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModel value)
            : base(value)
        {
        }
    }
}
