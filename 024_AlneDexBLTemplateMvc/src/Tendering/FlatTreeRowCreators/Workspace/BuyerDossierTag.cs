/*
 * Extends the base workspace tag with the buyer dossier data that BuyerDossierRowCreator reads
 * through casts: the state contract used for the state colour, the business operation text, the
 * received replies count, and the search parameters.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedures;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace
{
    /// <summary>
    /// Class that implements a tag for a buyer dossier
    /// </summary>    
    [Serializable]
    public class BuyerDossierTag : WorkspaceEntityBaseTag
    {
        /// <summary>
        /// Buyer dossier tag constructor
        /// </summary>
        public BuyerDossierTag() { }

        public BuyerDossierStateDataContract BaseState { get; set; }

        public string BusinessOperation { get; set; }

        /// <summary>
        /// A null value is shown as "0", and only when the dossier has a publish date.
        /// </summary>
        public int? ReceivedRepliesCount { get; set; }

        public BuyerDossierWorkspaceSearchQueryParametersModel SearchParameters { get; set; }
    }
}
