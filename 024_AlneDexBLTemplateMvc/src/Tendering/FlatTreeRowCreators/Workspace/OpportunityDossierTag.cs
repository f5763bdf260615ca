namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Tag that should be passed to row creator for <see cref="OpportunityDossier"/>.
    /// </summary>
    [Serializable]
    public class OpportunityDossierTag : WorkspaceEntityBaseTag
    {
        /// <summary>
        /// Gets or sets a value indicating whether entity is interested.
        /// </summary>
        public bool Interested { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether entity is starred.
        /// </summary>
        public bool Starred { get; set; }

        /// <summary>
        /// Gets or sets the base state of entity.
        /// </summary>
        public OpportunityDossierStateDataContract BaseState { get; set; }

        /// <summary>
        /// Gets or sets count of reply on entity.
        /// </summary>
        public int? RepliesCount { get; set; }

        /// <summary>
        /// Gets or sets count of submited replies on entity.
        /// </summary>
        public int? SubmittedRepliesCount { get; set; }

        /// <summary>
        /// Gets or sets creation date.
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Gets or sets name of the entity.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets country of the entity..
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets province of the entity.
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// Gets or sets buyer company name of the entity.
        /// </summary>
        public string BuyerCompanyName { get; set; }

        /// <summary>
        /// Gets or sets buyer company code of the entity.
        /// </summary>
        public string BuyerCompanyCode { get; set; }

        /// <summary>
        /// Gets or sets CN uniqie identifier of the entity.
        /// </summary>
        public string ContractNoticeUniqueIdentifier { get; set; }

        /// <summary>
        /// Gets or sets reply submission date.
        /// </summary>
        public DateTime? ReplySubmission { get; set; }

        /// <summary>
        /// Gets or sets translated state label.
        /// </summary>
        public string StateLabel { get; set; }

        /// <summary>
        /// Gets or sets search parameters.
        /// </summary>
        public AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierWorkspaceSearchQueryParametersModel SearchParameters { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has amendment.
        /// </summary>
        public bool HasAmendment { get; set; }
    }
}
