/*
 * Generated request body for amending a request's settings: an amendment identifier plus a long
 * set of optional flags, prices, dates, lists and nested contracts. Each is a private field behind
 * a pass-through property marked as a message body member. Most flags and numbers are Nullable, so
 * three states travel: true, false, or null when the caller leaves them unset. No property
 * validates or derives anything, so pairs such as DefineBasePrice and BasePrice are not
 * cross-checked here. Construction goes through one of three constructors that forward to
 * RequestMessageDataContract, and the concrete subclass exposes the same three.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Community.Contract;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.Shared.Search;
using AlneDex.Services.Community.Contracts.DownloadCenter;
using AlneDex.Services.Community.Contracts.Marketplace;
using AlneDex.Services.Community.Contracts.Storage;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class ChangeRequestSettingsAmendmentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned; the setter takes any string as given, with no format check.
        /// </summary>
        private string _amendmentUniqueIdentifier;
        /// <summary>
        /// Nullable flags like this one start as null, so an unset flag reaches the receiver as
        /// null rather than false; a caller that means false has to assign false explicitly.
        /// </summary>
        private System.Nullable<bool> _onlyPublicity;
        /// <summary>
        /// A plain string rather than a nested company contract; nothing here checks its format or
        /// that it matches an award.
        /// </summary>
        private string _awardedCompanyCode;
        private System.Nullable<bool> _allowNegotiation;
        private System.Nullable<bool> _isPublic;
        /// <summary>
        /// HasDocumentsTypeClass and DocumentsTypeClass are stored independently, so the string can
        /// be set while the flag is null or false, and the reverse.
        /// </summary>
        private System.Nullable<bool> _hasDocumentsTypeClass;
        private string _documentsTypeClass;
        private System.Nullable<bool> _complyWithMinimalPurchaseFromSmallProducers;
        private System.Nullable<bool> _hasItemsNotRelatedToTheArticle;
        private System.Nullable<bool> _processAssociatedWithSentenceT302;
        private System.Nullable<bool> _onlineNegotiation;
        private System.Nullable<bool> _allowAuction;
        private System.Nullable<bool> _allowAuctionInfo;
        /// <summary>
        /// Nullable&lt;&gt; accepts only value types, so AcceptedBidsFormatDataContract must be a
        /// struct or enum; null here means no format was chosen.
        /// </summary>
        private System.Nullable<AcceptedBidsFormatDataContract> _acceptedBidsFormat;
        private System.Nullable<bool> _acceptVariantBids;
        private System.Nullable<bool> _acceptPartialBids;
        private System.Nullable<bool> _acceptExtraItems;
        private System.Nullable<bool> _acceptAlternativeItems;
        private System.Nullable<bool> _acceptBundleItems;
        private System.Nullable<bool> _acceptSplitItems;
        private System.Nullable<bool> _acceptVolumeDiscount;
        private System.Nullable<bool> _awardsByArticle;
        /// <summary>
        /// DefineBasePrice and BasePrice are independent fields: assigning BasePrice = 100 leaves
        /// DefineBasePrice null unless it is also assigned, and no check links them.
        /// </summary>
        private System.Nullable<bool> _defineBasePrice;
        private System.Nullable<bool> _defineMinimumPrice;
        private System.Nullable<bool> _usePriceListValues;
        /// <summary>
        /// decimal holds base-ten values exactly, so a price of 12.35 is carried without binary
        /// rounding; null means no price was given.
        /// </summary>
        private System.Nullable<decimal> _basePrice;
        /// <summary>
        /// MinPrice is not compared with BasePrice here; a MinPrice of 50 alongside a BasePrice of
        /// 40 is stored exactly as given.
        /// </summary>
        private System.Nullable<decimal> _minPrice;
        /// <summary>
        /// A Nullable DateTime keeps whatever Kind the assigned value has; nothing here converts it
        /// to UTC or local time.
        /// </summary>
        private System.Nullable<System.DateTime> _deadlineToSumbitDocuments;
        private System.Nullable<bool> _defineLots;
        private System.Nullable<bool> _priceBoundariesPerLot;
        private System.Nullable<bool> _limitRepliesToSmallCompaniesByLot;
        private System.Nullable<bool> _allowVisitsToThePlaceOfWork;
        private string _additionalInformation;
        private string _sampleSubmissionNotes;
        /// <summary>
        /// short spans -32768 to 32767 and nothing here narrows that, so a negative or very large
        /// decimal place count passes through; TotalsDecimalPlaces behaves the same way.
        /// </summary>
        private System.Nullable<short> _intermediumDecimalPlaces;
        private System.Nullable<System.DateTime> _dueDateForVisits;
        private System.Nullable<short> _totalsDecimalPlaces;
        private System.Nullable<bool> _defineAdvancedSettings;
        private System.Nullable<bool> _requireSubmissionOfSamples;
        /// <summary>
        /// A Nullable int rather than a date; nothing in this class defines or limits its values,
        /// and it stays null until assigned.
        /// </summary>
        private System.Nullable<int> _whenWillSampleSubmissionBeRequired;
        /// <summary>
        /// Kept apart from DefineLots; nothing here clears Lots when DefineLots is false or null.
        /// </summary>
        private CustomListDataContract<LotSimpleViewDataContract> _lots;
        private FinancialSettingsDataContract _financialSettings;
        /// <summary>
        /// RepaymentPlan is a single document and AmortizationPlans a list, and the two are
        /// assigned and read independently.
        /// </summary>
        private DocumentDataContract _repaymentPlan;
        private CustomListDataContract<AmortizationPlanDataContract> _amortizationPlans;
        private CustomListDataContract<RequestDateDataContract> _scheduleDates;
        private SIIFIntegrationDataContract _sIIFIntegration;
        private System.Nullable<bool> _bPINTableIsVisible;
        private CustomListDataContract<BPINItemDataContract> _bPINItems;
        private SPGRIntegrationDataContract _sPGRIntegration;
        /// <summary>
        /// Stored beside BudgetSettingsHTML but never computed or compared here, so changing the
        /// HTML leaves this value as it was until a caller updates it.
        /// </summary>
        private string _budgetSettingsHTMLHash;
        private string _budgetSettingsHTML;
        
        /// <summary>
        /// NonSerialized keeps the extension data field out of serializers that honour the
        /// attribute; the ExtensionData property at the end of the class exposes it.
        /// </summary>
        [global::System.NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// DefaultConstructor
        /// </summary>
        protected ChangeRequestSettingsAmendmentRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Mandatory Request Member constructor
        ///	Is used when Initializing contract DataMembers on Request flow
        /// </summary>
        public ChangeRequestSettingsAmendmentRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Deserialization constructor
        /// Is used when Initializing contract DataMembers when message is Deserialized
        /// </summary>
        public ChangeRequestSettingsAmendmentRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Getter and setter pass the field through unchanged; every body member below has this
        /// same shape, so adding a setting means adding a field and a property marked
        /// MessageBodyMember.
        /// </summary>
        [MessageBodyMember]
        public string AmendmentUniqueIdentifier
        {
            get { return _amendmentUniqueIdentifier; }
            set { _amendmentUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> OnlyPublicity
        {
            get { return _onlyPublicity; }
            set { _onlyPublicity = value; }
        }
        
        /// <summary>
        /// By default the body element takes the property name, so renaming this or any other body
        /// member changes the message that receivers expect.
        /// </summary>
        [MessageBodyMember]
        public string AwardedCompanyCode
        {
            get { return _awardedCompanyCode; }
            set { _awardedCompanyCode = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AllowNegotiation
        {
            get { return _allowNegotiation; }
            set { _allowNegotiation = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> IsPublic
        {
            get { return _isPublic; }
            set { _isPublic = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> HasDocumentsTypeClass
        {
            get { return _hasDocumentsTypeClass; }
            set { _hasDocumentsTypeClass = value; }
        }
        
        [MessageBodyMember]
        public string DocumentsTypeClass
        {
            get { return _documentsTypeClass; }
            set { _documentsTypeClass = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> ComplyWithMinimalPurchaseFromSmallProducers
        {
            get { return _complyWithMinimalPurchaseFromSmallProducers; }
            set { _complyWithMinimalPurchaseFromSmallProducers = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> HasItemsNotRelatedToTheArticle
        {
            get { return _hasItemsNotRelatedToTheArticle; }
            set { _hasItemsNotRelatedToTheArticle = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> ProcessAssociatedWithSentenceT302
        {
            get { return _processAssociatedWithSentenceT302; }
            set { _processAssociatedWithSentenceT302 = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> OnlineNegotiation
        {
            get { return _onlineNegotiation; }
            set { _onlineNegotiation = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AllowAuction
        {
            get { return _allowAuction; }
            set { _allowAuction = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AllowAuctionInfo
        {
            get { return _allowAuctionInfo; }
            set { _allowAuctionInfo = value; }
        }
        
        /// <summary>
        /// Reading .Value on a null Nullable throws InvalidOperationException, so readers should
        /// test HasValue first.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<AcceptedBidsFormatDataContract> AcceptedBidsFormat
        {
            get { return _acceptedBidsFormat; }
            set { _acceptedBidsFormat = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AcceptVariantBids
        {
            get { return _acceptVariantBids; }
            set { _acceptVariantBids = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AcceptPartialBids
        {
            get { return _acceptPartialBids; }
            set { _acceptPartialBids = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AcceptExtraItems
        {
            get { return _acceptExtraItems; }
            set { _acceptExtraItems = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AcceptAlternativeItems
        {
            get { return _acceptAlternativeItems; }
            set { _acceptAlternativeItems = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AcceptBundleItems
        {
            get { return _acceptBundleItems; }
            set { _acceptBundleItems = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AcceptSplitItems
        {
            get { return _acceptSplitItems; }
            set { _acceptSplitItems = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AcceptVolumeDiscount
        {
            get { return _acceptVolumeDiscount; }
            set { _acceptVolumeDiscount = value; }
        }
        
        /// <summary>
        /// Like the other Nullable flags, this returns null when unset; GetValueOrDefault() turns
        /// that null into false, which hides the difference between unset and false.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<bool> AwardsByArticle
        {
            get { return _awardsByArticle; }
            set { _awardsByArticle = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> DefineBasePrice
        {
            get { return _defineBasePrice; }
            set { _defineBasePrice = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> DefineMinimumPrice
        {
            get { return _defineMinimumPrice; }
            set { _defineMinimumPrice = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> UsePriceListValues
        {
            get { return _usePriceListValues; }
            set { _usePriceListValues = value; }
        }
        
        /// <summary>
        /// GetValueOrDefault() gives 0 when BasePrice is unset, which cannot be told apart from a
        /// real price of 0; HasValue separates the two cases.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<decimal> BasePrice
        {
            get { return _basePrice; }
            set { _basePrice = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<decimal> MinPrice
        {
            get { return _minPrice; }
            set { _minPrice = value; }
        }
        
        /// <summary>
        /// Returns the DateTime exactly as assigned, with no check that it falls before or after
        /// DueDateForVisits or any schedule date.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<System.DateTime> DeadlineToSumbitDocuments
        {
            get { return _deadlineToSumbitDocuments; }
            set { _deadlineToSumbitDocuments = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> DefineLots
        {
            get { return _defineLots; }
            set { _defineLots = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> PriceBoundariesPerLot
        {
            get { return _priceBoundariesPerLot; }
            set { _priceBoundariesPerLot = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> LimitRepliesToSmallCompaniesByLot
        {
            get { return _limitRepliesToSmallCompaniesByLot; }
            set { _limitRepliesToSmallCompaniesByLot = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> AllowVisitsToThePlaceOfWork
        {
            get { return _allowVisitsToThePlaceOfWork; }
            set { _allowVisitsToThePlaceOfWork = value; }
        }
        
        [MessageBodyMember]
        public string AdditionalInformation
        {
            get { return _additionalInformation; }
            set { _additionalInformation = value; }
        }
        
        [MessageBodyMember]
        public string SampleSubmissionNotes
        {
            get { return _sampleSubmissionNotes; }
            set { _sampleSubmissionNotes = value; }
        }
        
        /// <summary>
        /// Any short is stored unchanged: an assigned value of -1 or 40 comes back as -1 or 40,
        /// because this setter has no range check.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<short> IntermediumDecimalPlaces
        {
            get { return _intermediumDecimalPlaces; }
            set { _intermediumDecimalPlaces = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<System.DateTime> DueDateForVisits
        {
            get { return _dueDateForVisits; }
            set { _dueDateForVisits = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<short> TotalsDecimalPlaces
        {
            get { return _totalsDecimalPlaces; }
            set { _totalsDecimalPlaces = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> DefineAdvancedSettings
        {
            get { return _defineAdvancedSettings; }
            set { _defineAdvancedSettings = value; }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> RequireSubmissionOfSamples
        {
            get { return _requireSubmissionOfSamples; }
            set { _requireSubmissionOfSamples = value; }
        }
        
        /// <summary>
        /// Stays null until assigned and accepts any int; its relation to
        /// RequireSubmissionOfSamples is not enforced here.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<int> WhenWillSampleSubmissionBeRequired
        {
            get { return _whenWillSampleSubmissionBeRequired; }
            set { _whenWillSampleSubmissionBeRequired = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<LotSimpleViewDataContract> Lots
        {
            get { return _lots; }
            set { _lots = value; }
        }
        
        /// <summary>
        /// FinancialSettings travels as one nested body member, so its own fields are serialized
        /// inside it rather than beside the flags above.
        /// </summary>
        [MessageBodyMember]
        public FinancialSettingsDataContract FinancialSettings
        {
            get { return _financialSettings; }
            set { _financialSettings = value; }
        }
        
        [MessageBodyMember]
        public DocumentDataContract RepaymentPlan
        {
            get { return _repaymentPlan; }
            set { _repaymentPlan = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<AmortizationPlanDataContract> AmortizationPlans
        {
            get { return _amortizationPlans; }
            set { _amortizationPlans = value; }
        }
        
        /// <summary>
        /// ScheduleDates is carried as given; this class does not sort the entries or check them
        /// against DeadlineToSumbitDocuments or DueDateForVisits.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<RequestDateDataContract> ScheduleDates
        {
            get { return _scheduleDates; }
            set { _scheduleDates = value; }
        }
        
        /// <summary>
        /// SIIFIntegration and SPGRIntegration are separate nested contracts, each sent whole as
        /// its own body member.
        /// </summary>
        [MessageBodyMember]
        public SIIFIntegrationDataContract SIIFIntegration
        {
            get { return _sIIFIntegration; }
            set { _sIIFIntegration = value; }
        }
        
        /// <summary>
        /// Set independently of BPINItems, so items can be present while this flag is false or
        /// null.
        /// </summary>
        [MessageBodyMember]
        public System.Nullable<bool> BPINTableIsVisible
        {
            get { return _bPINTableIsVisible; }
            set { _bPINTableIsVisible = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<BPINItemDataContract> BPINItems
        {
            get { return _bPINItems; }
            set { _bPINItems = value; }
        }
        
        [MessageBodyMember]
        public SPGRIntegrationDataContract SPGRIntegration
        {
            get { return _sPGRIntegration; }
            set { _sPGRIntegration = value; }
        }
               
        /// <summary>
        /// Marked as a body member like the HTML itself, so both strings travel in the message and
        /// the receiver gets the hash exactly as the caller set it.
        /// </summary>
        [MessageBodyMember]
        public string BudgetSettingsHTMLHash
        {
            get { return _budgetSettingsHTMLHash; }
            set { _budgetSettingsHTMLHash = value; }
        }
        
        [MessageBodyMember]
        public string BudgetSettingsHTML
        {
            get { return _budgetSettingsHTML; }
            set { _budgetSettingsHTML = value; }
        }
        
        /// <summary>
        /// Not a MessageBodyMember, so it is not written as a body part; it exists to satisfy
        /// IExtensibleDataObject and holds whatever is assigned to it.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
