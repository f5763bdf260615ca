/*
 * Carries the body of the response that initialises the budget edit model: the current dossier,
 * budget group, budget, budget data, division and currency; lookup lists such as divisions,
 * categories, time units and ride request statuses; selected budget groups; profile and document
 * type names; and result lists for available rides, my rides and comparative analysis. Paging
 * values come in four nullable groups of start number, start index, end index and page number.
 * Every property except ExtensionData is a MessageBodyMember that only reads or writes its own
 * field, so no part is computed from another, and the implicit public constructor leaves every
 * field null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Init Budget Review service per operation response message structure
    ///</summary>
    [MessageContract()]
    public class InitOpportunityBudgetEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// The global:: prefix makes each type name resolve from the root namespace, so it cannot
        /// be captured by a similarly named type nearer to this class; each of these object fields
        /// starts null.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract _currentOpportunityDossier;
        
        /// <summary>
        /// Set independently of the dossier above; the class does not check that the group belongs
        /// to it.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract _currentBudgetGroup;
        
        /// <summary>
        /// Separate from the budget data field below; a response may carry either, both or neither.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetDataContract _currentOpportunityBudget;
        
        /// <summary>
        /// The nullable type lets the field stay null, which is its starting value, so an unset
        /// data sheet type can be told apart from a set one.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract? _dataSheetType;
        
        private global::AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetDataDataContract _currentBudgetData;
        
        /// <summary>
        /// A single division object, distinct from the key/value list in BudgetDivisions; nothing
        /// keeps the two in step.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _currentBudgetDivision;
        
        /// <summary>
        /// Key/value pairs from the common contracts library; the class neither sorts nor removes
        /// duplicates from them.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _budgetDivisions;
        
        private global::Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currentCurrency;
        
        /// <summary>
        /// Two separate lists of strings; an identifier may appear in both or in neither, since
        /// nothing compares them.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedBudgetGroups;

        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedBudgetGroupForComparativeAnalysis;

        /// <summary>
        /// Plain string, not constrained to any set of values by this class.
        /// </summary>
        private string _selectedBudgetGroupType;

        /// <summary>
        /// First of four nullable paging values for budget groups; null marks no value, and no rule
        /// such as start index not exceeding end index is enforced.
        /// </summary>
        private int? _budgetGroupStartNumber;
        
        private int? _budgetGroupStartIndex;
        
        private int? _budgetGroupEndIndex;

        /// <summary>
        /// A page number of 0 or a negative value is stored as given; nothing here validates the
        /// range.
        /// </summary>
        private int? _budgetGroupPageNumber;

        /// <summary>
        /// Stored as given and separate from the FoundCategories list below.
        /// </summary>
        private string _calvalioCategoryDescription;

        /// <summary>
        /// List of category reference data; an empty list and null are both possible and are
        /// distinct values.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> _foundCategories;

        /// <summary>
        /// Paired by name with ProfileName, while the comparative analysis pair further down has
        /// its own fields, so the two sets can differ.
        /// </summary>
        private string _docTypeFullName;

        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract> _timeUnits;
        
        private string _profileName;
        
        /// <summary>
        /// List of procedure request contracts named for budget groups; it is not tied to the
        /// SelectedBudgetGroups identifiers.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract> _budgetGroupsProcedureRequests;
        
        /// <summary>
        /// Single code string; although the AvailableRides row type is named for a public operation
        /// code query, the class does not check that the list matches this code.
        /// </summary>
        private string _publicOperationCode;
        
        /// <summary>
        /// Result rows from the community rides contracts, paired by name with the four
        /// AvailableRides paging values below, which this class does not derive from the list's
        /// count.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeQueryResultSetDataContract> _availableRides;
        
        /// <summary>
        /// Holds reply analysis result rows from the marketplace tendering contracts, a type
        /// separate from the AvailableRides rows; its own paging values are the MyRides group.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisByPublicOperationQueryResultSetDataContract> _myRides;
        
        /// <summary>
        /// Profile name for rides, separate from ProfileName and ComparativeAnalysisProfileName.
        /// </summary>
        private string _rideProfileName;
        
        /// <summary>
        /// Paging values for AvailableRides are all nullable and independent; setting
        /// AvailableRidesStartIndex to 10 and AvailableRidesEndIndex to 5 is kept as given.
        /// </summary>
        private int? _availableRidesStartNumber;
                
        private int? _availableRidesStartIndex;

        private int? _availableRidesEndIndex;

        private int? _availableRidesPageNumber;

        /// <summary>
        /// MyRides paging values are independent of the AvailableRides ones, so the two lists can
        /// sit on different pages, for example page 1 and page 3.
        /// </summary>
        private int? _myRidesStartNumber;
        
        private int? _myRidesStartIndex;
        
        private int? _myRidesEndIndex;
        
        private int? _myRidesPageNumber;
        
        /// <summary>
        /// Holds a list of status contracts from the community rides contracts, not a single
        /// status.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract> _rideRequestStatus;
        
        /// <summary>
        /// Profile and document type names for comparative analysis, kept apart from ProfileName
        /// and DocTypeFullName.
        /// </summary>
        private string _comparativeAnalysisProfileName;
        
        private string _comparativeAnalysisDocTypeFullName;
        
        /// <summary>
        /// Comparative analysis rows for a budget; SelectedBudgetGroupForComparativeAnalysis is a
        /// separate field and is not used to filter them here.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetDataContract> _budgetComparativeAnalysis;
        
        /// <summary>
        /// Fourth paging group; like the others, null marks no value and the class derives none of
        /// these from the list size.
        /// </summary>
        private int? _budgetComparativeAnalysisStartNumber;
        
        private int? _budgetComparativeAnalysisStartIndex;
        
        private int? _budgetComparativeAnalysisEndIndex;

        private int? _budgetComparativeAnalysisPageNumber;
        
        /// <summary>
        /// NonSerialized excludes the field from serializers that honour it; when this type is
        /// handled as a data contract, DataContractSerializer keeps unknown elements through
        /// ExtensionData instead, so they survive a round trip.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Message Properties
        /// <summary>
        /// Gets or sets the CurrentOpportunityDossier property.
        ///<summary>
        [MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract CurrentOpportunityDossier
        {
            // Every getter in this class returns its backing field directly, so reading a part
            // that was never set yields null rather than throwing.
            get
            {
                return _currentOpportunityDossier;
            }
            set
            {    
                _currentOpportunityDossier = value;
            }    
        }

        /// <summary>
        /// Gets or sets the CurrentBudgetGroup property.
        ///<summary>
        [MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract CurrentBudgetGroup
        {
            get
            {
                return _currentBudgetGroup;
            }
            // A group set here is not checked against SelectedBudgetGroups or
            // SelectedBudgetGroupType.
            set
            {    
                _currentBudgetGroup = value;
            }    
        }

        /// <summary>
        /// Gets or sets the CurrentOpportunityBudget property.
        ///<summary>
        [MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetDataContract CurrentOpportunityBudget
        {
            get
            {
                return _currentOpportunityBudget;
            }
            // Assigning a budget leaves CurrentBudgetData untouched; each setter writes only its
            // own field.
            set
            {    
                _currentOpportunityBudget = value;
            }    
        }

        /// <summary>
        /// Gets or sets the DataSheetType property.
        ///<summary>
        [MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract? DataSheetType
        {
            get
            {
                return _dataSheetType;
            }
            // Accepts null to mark the data sheet type as not set.
            set
            {    
                _dataSheetType = value;
            }    
        }

        /// <summary>
        /// Gets or sets the CurrentBudgetData property.
        ///<summary>
        [MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetDataDataContract CurrentBudgetData
        {
            get
            {
                return _currentBudgetData;
            }
            set
            {    
                _currentBudgetData = value;
            }    
        }

        /// <summary>
        /// Gets or sets the CurrentBudgetDivision property.
        ///<summary>
        [MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract CurrentBudgetDivision
        {
            get
            {
                return _currentBudgetDivision;
            }
            // Setting the division object does not add it to BudgetDivisions.
            set
            {    
                _currentBudgetDivision = value;
            }    
        }

        /// <summary>
        /// Gets or sets the BudgetDivisions property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> BudgetDivisions
        {
            get
            {
                return _budgetDivisions;
            }
            // Replaces any previously assigned list instead of adding to it.
            set
            {    
                _budgetDivisions = value;
            }    
        }

        /// <summary>
        /// Gets or sets the CurrentCurrency property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency
        {
            get
            {
                return _currentCurrency;
            }
            // No currency conversion or lookup happens here; the object is stored as given.
            set
            {    
                _currentCurrency = value;
            }    
        }

        /// <summary>
        /// Gets or sets the SelectedBudgetGroups property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedBudgetGroups
        {
            get
            {
                return _selectedBudgetGroups;
            }
            // Null and an empty list are both stored as given and stay distinguishable to readers.
            set
            {    
                _selectedBudgetGroups = value;
            }    
        }

        /// <summary>
        /// Gets or sets the SelectedBudgetGroupForComparativeAnalysis property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedBudgetGroupForComparativeAnalysis
        {
            get
            {
                return _selectedBudgetGroupForComparativeAnalysis;
            }
            // Independent of SelectedBudgetGroups; writing one list never changes the other.
            set
            {
                _selectedBudgetGroupForComparativeAnalysis = value;
            }
        }
        /// <summary>
        /// Gets or sets the SelectedBudgetGroupType property.
        ///<summary>
        [MessageBodyMember()]
        public string SelectedBudgetGroupType
        {
            get
            {
                return _selectedBudgetGroupType;
            }
            // Any string, including an empty one, is kept unchanged.
            set
            {    
                _selectedBudgetGroupType = value;
            }    
        }

        /// <summary>
        /// Gets or sets the BudgetGroupStartNumber property.
        ///<summary>
        [MessageBodyMember()]
        public int? BudgetGroupStartNumber
        {
            get
            {
                return _budgetGroupStartNumber;
            }
            // Paging setters store the value even when it is negative or out of order with its
            // partner fields.
            set
            {    
                _budgetGroupStartNumber = value;
            }    
        }

        /// <summary>
        /// Gets or sets the BudgetGroupStartIndex property.
        ///<summary>
        [MessageBodyMember()]
        public int? BudgetGroupStartIndex
        {
            get
            {
                return _budgetGroupStartIndex;
            }
            set
            {    
                _budgetGroupStartIndex = value;
            }    
        }

        /// <summary>
        /// Gets or sets the BudgetGroupEndIndex property.
        ///<summary>
        [MessageBodyMember()]
        public int? BudgetGroupEndIndex
        {
            get
            {
                return _budgetGroupEndIndex;
            }
            // An end index below the start index, say 20 against 30, is stored unchanged.
            set
            {    
                _budgetGroupEndIndex = value;
            }    
        }

        /// <summary>
        /// Gets or sets the BudgetGroupPageNumber property.
        ///<summary>
        [MessageBodyMember()]
        public int? BudgetGroupPageNumber
        {
            get
            {
                return _budgetGroupPageNumber;
            }
            set
            {    
                _budgetGroupPageNumber = value;
            }    
        }

        /// <summary>
        /// Gets or sets the CalvalioCategoryDescription property.
        ///<summary>
        [MessageBodyMember()]
        public string CalvalioCategoryDescription
        {
            get
            {
                return _calvalioCategoryDescription;
            }
            // Stored exactly as given; the class does no trimming and no matching against
            // FoundCategories.
            set
            {    
                _calvalioCategoryDescription = value;
            }    
        }

        /// <summary>
        /// Gets or sets the FoundCategories property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> FoundCategories
        {
            get
            {
                return _foundCategories;
            }
            set
            {    
                _foundCategories = value;
            }    
        }

        /// <summary>
        /// Gets or sets the DocTypeFullName property.
        ///<summary>
        [MessageBodyMember()]
        public string DocTypeFullName
        {
            get
            {
                return _docTypeFullName;
            }
            // Any value is accepted; there is no check that the named type exists.
            set
            {    
                _docTypeFullName = value;
            }    
        }

        /// <summary>
        /// Gets or sets the TimeUnits property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract> TimeUnits
        {
            get
            {
                return _timeUnits;
            }
            set
            {    
                _timeUnits = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the ProfileName property.
        ///<summary>
        [MessageBodyMember()]
        public string ProfileName
        {
            get
            {
                return _profileName;
            }
            // Writing ProfileName leaves RideProfileName and ComparativeAnalysisProfileName
            // unchanged.
            set
            {    
                _profileName = value;
            }    
        }

        /// <summary>
        /// Gets or sets the BudgetGroupsProcedureRequests property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract> BudgetGroupsProcedureRequests
        {
            get
            {
                return _budgetGroupsProcedureRequests;
            }
            set
            {    
                _budgetGroupsProcedureRequests = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the PublicOperationCode property.
        ///<summary>
        [MessageBodyMember()]
        public string PublicOperationCode
        {
            get
            {
                return _publicOperationCode;
            }
            // Changing the code here does not refresh or clear AvailableRides or MyRides.
            set
            {    
                _publicOperationCode = value;
            }    
        }

        /// <summary>
        /// Gets or sets the AvailableRides property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeQueryResultSetDataContract> AvailableRides
        {
            get
            {
                return _availableRides;
            }
            // The list is kept as given; AvailableRidesStartNumber and the other paging values are
            // not updated to match its length.
            set
            {    
                _availableRides = value;
            }    
        }

        /// <summary>
        /// Gets or sets the MyRides property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisByPublicOperationQueryResultSetDataContract> MyRides
        {
            get
            {
                return _myRides;
            }
            // Writing MyRides leaves the MyRides paging values as they were.
            set
            {    
                _myRides = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the RideProfileName property.
        ///<summary>
        [MessageBodyMember()]
        public string RideProfileName
        {
            get
            {
                return _rideProfileName;
            }
            set
            {    
                _rideProfileName = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the AvailableRidesStartNumber property.
        ///<summary>
        [MessageBodyMember()]
        public int? AvailableRidesStartNumber
        {
            get
            {
                return _availableRidesStartNumber;
            }
            set
            {    
                _availableRidesStartNumber = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the AvailableRidesStartIndex property.
        ///<summary>
        [MessageBodyMember()]
        public int? AvailableRidesStartIndex
        {
            get
            {
                return _availableRidesStartIndex;
            }
            // A start index of 0 and null are different values here: 0 is kept as a number, while
            // null marks no value.
            set
            {    
                _availableRidesStartIndex = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the AvailableRidesEndIndex property.
        ///<summary>
        [MessageBodyMember()]
        public int? AvailableRidesEndIndex
        {
            get
            {
                return _availableRidesEndIndex;
            }
            set
            {    
                _availableRidesEndIndex = value;
            }    
        }

        /// <summary>
        /// Gets or sets the AvailableRidesPageNumber property.
        ///<summary>
        [MessageBodyMember()]
        public int? AvailableRidesPageNumber
        {
            get
            {
                return _availableRidesPageNumber;
            }
            // Nothing ties the page number to the start and end indexes; page 2 with indexes 0 to
            // 9 is stored as given.
            set
            {    
                _availableRidesPageNumber = value;
            }    
        }

        /// <summary>
        /// Gets or sets the MyRidesStartNumber property.
        ///<summary>
        [MessageBodyMember()]
        public int? MyRidesStartNumber
        {
            get
            {
                return _myRidesStartNumber;
            }
            set
            {    
                _myRidesStartNumber = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the MyRidesStartIndex property.
        ///<summary>
        [MessageBodyMember()]
        public int? MyRidesStartIndex
        {
            get
            {
                return _myRidesStartIndex;
            }
            set
            {    
                _myRidesStartIndex = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the MyRidesEndIndex property.
        ///<summary>
        [MessageBodyMember()]
        public int? MyRidesEndIndex
        {
            get
            {
                return _myRidesEndIndex;
            }
            set
            {    
                _myRidesEndIndex = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the MyRidesPageNumber property.
        ///<summary>
        [MessageBodyMember()]
        public int? MyRidesPageNumber
        {
            get
            {
                return _myRidesPageNumber;
            }
            // The MyRides page number stays independent of AvailableRidesPageNumber.
            set
            {    
                _myRidesPageNumber = value;
            }    
        }

        /// <summary>
        /// Gets or sets the RideRequestStatus property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract> RideRequestStatus
        {
            get
            {
                return _rideRequestStatus;
            }
            // A list of statuses is kept as given, with no ordering or removal of duplicates.
            set
            {    
                _rideRequestStatus = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the ComparativeAnalysisProfileName property.
        ///<summary>
        [MessageBodyMember()]
        public string ComparativeAnalysisProfileName
        {
            get
            {
                return _comparativeAnalysisProfileName;
            }
            set
            {    
                _comparativeAnalysisProfileName = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the ComparativeAnalysisDocTypeFullName property.
        ///<summary>
        [MessageBodyMember()]
        public string ComparativeAnalysisDocTypeFullName
        {
            get
            {
                return _comparativeAnalysisDocTypeFullName;
            }
            // Not derived from DocTypeFullName; the two names are set separately.
            set
            {    
                _comparativeAnalysisDocTypeFullName = value;
            }    
        }

        /// <summary>
        /// Gets or sets the BudgetComparativeAnalysis property.
        ///<summary>
        [MessageBodyMember()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetDataContract> BudgetComparativeAnalysis
        {
            get
            {
                return _budgetComparativeAnalysis;
            }
            // Writing the analysis list does not change its four paging values or
            // SelectedBudgetGroupForComparativeAnalysis.
            set
            {    
                _budgetComparativeAnalysis = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the BudgetComparativeAnalysisStartNumber property.
        ///<summary>
        [MessageBodyMember()]
        public int? BudgetComparativeAnalysisStartNumber
        {
            get
            {
                return _budgetComparativeAnalysisStartNumber;
            }
            set
            {    
                _budgetComparativeAnalysisStartNumber = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the BudgetComparativeAnalysisStartIndex property.
        ///<summary>
        [MessageBodyMember()]
        public int? BudgetComparativeAnalysisStartIndex
        {
            get
            {
                return _budgetComparativeAnalysisStartIndex;
            }
            // As with the other groups, negative or out-of-range indexes are accepted.
            set
            {    
                _budgetComparativeAnalysisStartIndex = value;
            }    
        }
        
        /// <summary>
        /// Gets or sets the BudgetComparativeAnalysisEndIndex property.
        ///<summary>
        [MessageBodyMember()]
        public int? BudgetComparativeAnalysisEndIndex
        {
            get
            {
                return _budgetComparativeAnalysisEndIndex;
            }
            set
            {    
                _budgetComparativeAnalysisEndIndex = value;
            }    
        }

        /// <summary>
        /// Gets or sets the BudgetComparativeAnalysisPageNumber property.
        ///<summary>
        [MessageBodyMember()]
        public int? BudgetComparativeAnalysisPageNumber
        {
            get
            {
                return _budgetComparativeAnalysisPageNumber;
            }
            // Any int, including 0 or a negative number, is kept; null stays the default.
            set
            {    
                _budgetComparativeAnalysisPageNumber = value;
            }    
        }
        #endregion
        
        #region IExtensibleDataObject Members
        /// <summary>
        /// When this type is serialized as a data contract, DataContractSerializer fills this
        /// during deserialization with elements that match no data member and writes them back when
        /// the same object is serialized, keeping that data across the round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            // After a new object is assigned, the class no longer holds the previous unknown
            // elements.
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
