// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.References.OpportunityDossierWorkspaceSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using System.Runtime.Serialization;

    /// <summary>The opportunity dossier workspace search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpportunityDossierWorkspaceSearchQueryParametersDataContract
    {
        /// <summary>
        /// Each nullable member here can be sent as null. The non-nullable ones (OrderParam,
        /// StartIdx and EndIdx) always carry a value: their type's default when never set.
        /// </summary>
        [DataMember]
        public DateTime? DueDateForReceivingReplies { get; set; }

        /// <summary>
        /// ReplyDeadlineFrom and ReplyDeadlineTo are two independent values, and nothing in this
        /// type checks that From is not later than To.
        /// </summary>
        [DataMember]
        public DateTime? ReplyDeadlineFrom { get; set; }

        [DataMember]
        public DateTime? ReplyDeadlineTo { get; set; }

        [DataMember]
        public OpportunityDossierStateDataContract? State { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string FolderViewValue { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        /// <summary>
        /// An OrderParam that is never assigned goes out as NAME_ASC, because it is the enum's
        /// first member and so its default value 0.
        /// </summary>
        [DataMember]
        public OpportunityDossierWorkspaceSearchOrderParamDataContract OrderParam { get; set; }

        [DataMember]
        public string ProcedureProfileType { get; set; }

        /// <summary>
        /// StartIdx and EndIdx default to 0 when not set. Unlike the int? window of the company
        /// search parameters, they cannot be sent as null.
        /// </summary>
        [DataMember]
        public int StartIdx { get; set; }

        [DataMember]
        public string BuyerCompanyName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public int EndIdx { get; set; }

        [DataMember]
        public OpportunityDossierWorkspaceFilteringDataContract? FilteringState { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string Reference { get; set; }

        /// <summary>
        /// ViewedByUserCodes and RepliedByUserCodes are reference-typed lists, so either one may be
        /// null as well as empty.
        /// </summary>
        [DataMember]
        public StringListDataRecord ViewedByUserCodes { get; set; }

        [DataMember]
        public StringListDataRecord RepliedByUserCodes { get; set; }
    }
}
