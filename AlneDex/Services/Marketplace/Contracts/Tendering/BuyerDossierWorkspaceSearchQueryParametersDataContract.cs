// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierWorkspaceSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier workspace search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerDossierWorkspaceSearchQueryParametersDataContract
    {
        /// <summary>
        /// The caller's company code; LoggedCompanyCodeFilter below is a separate member, so
        /// setting one leaves the other null.
        /// </summary>
        [DataMember]
        public string LoggedCompanyCode { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string UserCodeFilter { get; set; }

        [DataMember]
        public string LoggedCompanyCodeFilter { get; set; }

        /// <summary>
        /// Nullable, so it stays null when no state is set, whereas each result row carries the
        /// same state enum as a non-nullable value.
        /// </summary>
        [DataMember]
        public BuyerDossierStateDataContract? BaseState { get; set; }

        [DataMember]
        public long? BusinessOperationId { get; set; }

        /// <summary>
        /// CreateDateFrom and CreateDateTo form a date pair; each end is nullable and set on its
        /// own, so either one may be missing.
        /// </summary>
        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        /// <summary>
        /// A list record of user codes, unlike the single-string UserCode and UserCodeFilter above.
        /// </summary>
        [DataMember]
        public StringListDataRecord CreatedByUserCodes { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ProcedureProfileType { get; set; }

        [DataMember]
        public StringListDataRecord PublishedByUserCodes { get; set; }

        [DataMember]
        public string Reference { get; set; }

        /// <summary>
        /// TotalRepliesFrom and TotalRepliesTo bound the reply count, and each int? can be left
        /// unset on its own.
        /// </summary>
        [DataMember]
        public int? TotalRepliesFrom { get; set; }

        [DataMember]
        public int? TotalRepliesTo { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public BuyerDossierWorkspaceSearchOrderParamDataContract OrderParam { get; set; }

        /// <summary>
        /// A plain bool, so it reads false whenever the sender leaves it unset, unlike the nullable
        /// OnlyShowReplyDeadlineInFuture below.
        /// </summary>
        [DataMember]
        public bool ForDelete { get; set; }

        [DataMember]
        public bool? OnlyShowReplyDeadlineInFuture { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are non-nullable longs that default to 0, unlike the nullable window
        /// of the related dossier search parameters.
        /// </summary>
        [DataMember]
        public long StartIdx { get; set; }

        [DataMember]
        public long EndIdx { get; set; }

        /// <summary>
        /// A list record of entity ids, separate from the scalar BusinessOperationId above.
        /// </summary>
        [DataMember]
        public EntityIdListDataRecord BuyerDossierIds { get; set; }
    }
}
