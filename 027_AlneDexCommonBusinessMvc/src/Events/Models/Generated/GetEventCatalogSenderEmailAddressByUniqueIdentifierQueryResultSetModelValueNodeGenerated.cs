/*
 * Abstract value node holding a sender-email lookup result-set model through
 * MVCModelValueNodeBase, with one constructor taking no value and one taking an initial model.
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
    public abstract class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModel>
    {
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes value to the base constructor with no check of its own, so a null model reaches
        /// the base unchanged.
        /// </summary>
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
