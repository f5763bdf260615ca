// Stand-in for the product's own code: the initial data of the reference data edit screen (part 004's ReferenceData area).
namespace AlneDex.Services.Community.Contracts.ReferenceData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>
    /// Four reference data kinds (currency, time zone, commercial term, culture) each get a pair of
    /// members of the same type: one ending in ItemBeingEdited and one ending in ItemDB. Nothing
    /// here says which pair is filled for a given list type, so readers must check each pair for
    /// null.
    /// </summary>
    [MessageContract]
    public class InitReferenceDataEditModelResponseMessage : ResponseMessageDataContract
    {
        // The entries of the list being edited.
        [MessageBodyMember]
        public CustomListDataContract<ReferenceDataItemDataContract> CurrentReferenceDataList { get; set; }

        /// <summary>
        /// The first of the ItemBeingEdited members; its ItemDB partner is the member of the same
        /// type further down.
        /// </summary>
        [MessageBodyMember]
        public CurrencyRefDataDataContract CurrencyRefDataItemBeingEdited { get; set; }

        [MessageBodyMember]
        public TimeZoneRefDataDataContract TimeZoneRefDataItemBeingEdited { get; set; }

        [MessageBodyMember]
        public CommercialTermRefDataDataContract CommercialTermRefDataItemBeingEdited { get; set; }

        [MessageBodyMember]
        public CultureRefDataDataContract CultureRefDataItemBeingEdited { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ReferenceDataTypeDataContract> ReferenceDataTypes { get; set; }

        /// <summary>
        /// Nullable, so a null means no list type was set, even when ReferenceDataTypes offers
        /// several.
        /// </summary>
        [MessageBodyMember]
        public ReferenceDataTypeDataContract? CurrentReferenceDataListType { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectCodes { get; set; }

        /// <summary>
        /// A list of tree model value nodes, unlike SelectCodes, which carries plain strings.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CodeVersionNorm> SelectCodeVersionNorm { get; set; }

        /// <summary>
        /// OrderCode and OrderDescription are free strings; no rule on their values is enforced
        /// here.
        /// </summary>
        [MessageBodyMember]
        public string OrderCode { get; set; }

        [MessageBodyMember]
        public string OrderDescription { get; set; }

        /// <summary>
        /// The ItemDB counterpart of CurrencyRefDataItemBeingEdited.
        /// </summary>
        [MessageBodyMember]
        public CurrencyRefDataDataContract CurrencyRefDataItemDB { get; set; }

        [MessageBodyMember]
        public TimeZoneRefDataDataContract TimeZoneRefDataItemDB { get; set; }

        [MessageBodyMember]
        public CommercialTermRefDataDataContract CommercialTermRefDataItemDB { get; set; }

        [MessageBodyMember]
        public CultureRefDataDataContract CultureRefDataItemDB { get; set; }
    }
}
