/*
 * Holds the state of a procedure edit screen as a flat set of typed value nodes. These include
 * string, boolean, integer and float nodes, along with single-model and collection nodes from the
 * tendering, e-auction, data-sheet, administrative-document and reference-data model namespaces.
 * Every property pairs a public virtual getter with a protected setter over a same-named
 * underscore field, and no property reads or writes another, so no call order is needed between
 * them. Nothing here initialises the fields, so a getter returns whatever its field holds at the
 * moment it is read. The class is abstract and partial, so only a concrete subclass can be
 * created, and that subclass may override any property to compute or swap the node it exposes.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	public abstract partial class ProcedureEditModelGenerated : MVCInstanceModelBase
	{
	    /// <summary>
	    /// A single request-data model node rather than a collection. The getter has no null check
	    /// or fallback, so a view that reads it before any assignment gets the field's default as
	    /// is.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModelValueNode CurrentRequestData
	    {
	        // The getter is a plain field read with no caching, lazy construction or side effect,
	        // so repeated reads between assignments all see the same stored value.
	        get
	        {
	            return _currentRequestData; 
	        }
	        
	        // The setter is protected, so views and controllers that hold this model cannot
	        // replace the node; only this class and its subclasses can. No validation or
	        // notification runs on assignment.
	        protected set
	        {
	            _currentRequestData = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A collection-of-collections node type. Assigning through the setter swaps the whole node
	    /// and does not merge with the items held before.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode QuestionsList
	    {
	        get
	        {
	            return _questionsList; 
	        }
	        
	        protected set
	        {
	            _questionsList = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Shares its node type with QuestionItems, but each property reads and writes its own
	    /// field, so assigning one leaves the other untouched.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.PimRegistryModelValueNodeCollectionValueNode QuestionnairePimRegistryList
	    {
	        get
	        {
	            return _questionnairePimRegistryList; 
	        }
	        
	        protected set
	        {
	            _questionnairePimRegistryList = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A flat collection of string nodes. Nothing here rejects an empty collection or removes
	    /// duplicate names, so the contents are stored exactly as the assigner built them.
	    /// </summary>
	    public virtual StringValueNodeCollection DeniedQuestionsNames
	    {
	        get
	        {
	            return _deniedQuestionsNames; 
	        }
	        
	        protected set
	        {
	            _deniedQuestionsNames = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Same node type as QuestionnairePimRegistryList, kept in a separate field, so the class
	    /// does not keep the two lists in step.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.PimRegistryModelValueNodeCollectionValueNode QuestionItems
	    {
	        get
	        {
	            return _questionItems; 
	        }
	        
	        protected set
	        {
	            _questionItems = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A result-set collection node that the class only stores; it does no filtering or sorting
	    /// of its own.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.GetAvailableTemplateItemsByOwnerQueryResultSetModelValueNodeCollectionValueNode TemplateItems
	    {
	        get
	        {
	            return _templateItems; 
	        }
	        
	        protected set
	        {
	            _templateItems = value; 
	        }
	    }
	    
	    /// <summary>
	    /// The collection counterpart of the single node type used by CurrentRequestDivision. The
	    /// class does not link the two fields, so changing one does not update the other.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNodeCollectionValueNode RecycleBinItems
	    {
	        get
	        {
	            return _recycleBinItems; 
	        }
	        
	        protected set
	        {
	            _recycleBinItems = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Flags in this class are boolean value nodes, not bool values, so a read returns the node
	    /// and the actual value must be taken from it. The class never sets any flag itself.
	    /// </summary>
	    public virtual BooleanValueNode ItemBoxVisible
	    {
	        get
	        {
	            return _itemBoxVisible; 
	        }
	        
	        protected set
	        {
	            _itemBoxVisible = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A search-result collection node from the tendering model namespace, stored and returned
	    /// without any change.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode FoundBuyerCatalogs
	    {
	        get
	        {
	            return _foundBuyerCatalogs; 
	        }
	        
	        protected set
	        {
	            _foundBuyerCatalogs = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Same node type as AnnouncementList but a separate field, so filling this one does not
	    /// change AnnouncementList, and the reverse also holds.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.AnnouncementModelValueNodeCollectionValueNode AnnouncementsSearch
	    {
	        get
	        {
	            return _announcementsSearch; 
	        }
	        
	        protected set
	        {
	            _announcementsSearch = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string node kept apart from both announcement collections. Nothing here checks that it
	    /// names an entry in either of them.
	    /// </summary>
	    public virtual StringValueNode SelectedAnnouncementName
	    {
	        get
	        {
	            return _selectedAnnouncementName; 
	        }
	        
	        protected set
	        {
	            _selectedAnnouncementName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// The class keeps no paging state in sync with this collection. Any count or index drawn
	    /// from it must be assigned through the Int32 properties that follow.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.AnnouncementModelValueNodeCollectionValueNode AnnouncementList
	    {
	        get
	        {
	            return _announcementList; 
	        }
	        
	        protected set
	        {
	            _announcementList = value; 
	        }
	    }
	    
	    /// <summary>
	    /// An Int32 node. Together with AnnouncementEndIndex, nothing here enforces start less than
	    /// or equal to end, or non-negative values; for example, a start of 20 and an end of 10 are
	    /// both stored as given.
	    /// </summary>
	    public virtual Int32ValueNode AnnouncementStartIndex
	    {
	        get
	        {
	            return _announcementStartIndex; 
	        }
	        
	        protected set
	        {
	            _announcementStartIndex = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Assigned on its own field, with no bound taken from AnnouncementList, so it can point
	    /// past the last entry if the assigner allows it.
	    /// </summary>
	    public virtual Int32ValueNode AnnouncementEndIndex
	    {
	        get
	        {
	            return _announcementEndIndex; 
	        }
	        
	        protected set
	        {
	            _announcementEndIndex = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Nothing here derives this value from the start and end indices. If all three are set,
	    /// keeping them consistent falls to whoever assigns them.
	    /// </summary>
	    public virtual Int32ValueNode AnnouncementPageNumber
	    {
	        get
	        {
	            return _announcementPageNumber; 
	        }
	        
	        protected set
	        {
	            _announcementPageNumber = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Stored as a plain Int32 node rather than an enum node, so any integer can be assigned,
	    /// and its meaning is decided only by the code that reads it.
	    /// </summary>
	    public virtual Int32ValueNode AnnouncementPagingStyle
	    {
	        get
	        {
	            return _announcementPagingStyle; 
	        }
	        
	        protected set
	        {
	            _announcementPagingStyle = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node held in its own field; nothing here ties it to any date or notice
	    /// property of the class.
	    /// </summary>
	    public virtual BooleanValueNode IsRequestWithoutNationalOfficialNoticeYear
	    {
	        get
	        {
	            return _isRequestWithoutNationalOfficialNoticeYear; 
	        }
	        
	        protected set
	        {
	            _isRequestWithoutNationalOfficialNoticeYear = value; 
	        }
	    }
	    
	    /// <summary>
	    /// The first of three delivery-related list-of-values collections, each with its own
	    /// element type and field, so they are filled and read independently.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNodeCollection DeliveryConditions
	    {
	        get
	        {
	            return _deliveryConditions; 
	        }
	        
	        protected set
	        {
	            _deliveryConditions = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A standard-conditions collection type, distinct from the DeliveryConditions type above,
	    /// so the two lists cannot be assigned to each other.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNodeCollection StandardDeliveryOptions
	    {
	        get
	        {
	            return _standardDeliveryOptions; 
	        }
	        
	        protected set
	        {
	            _standardDeliveryOptions = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A third delivery-related collection with its own Incoterms element type; like the other
	    /// two, it is never filled by this class.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNodeCollection IncotermsDeliveryOptions
	    {
	        get
	        {
	            return _incotermsDeliveryOptions; 
	        }
	        
	        protected set
	        {
	            _incotermsDeliveryOptions = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A payment-methods collection. It sits beside PaymentTerms as a separate field with a
	    /// different node type.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNodeCollection PaymentMethods
	    {
	        get
	        {
	            return _paymentMethods; 
	        }
	        
	        protected set
	        {
	            _paymentMethods = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Replacing this collection has no effect on PaymentMethods; the class keeps no link
	    /// between the two.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNodeCollection PaymentTerms
	    {
	        get
	        {
	            return _paymentTerms; 
	        }
	        
	        protected set
	        {
	            _paymentTerms = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A visibility flag stored as a boolean node; nothing here computes it from the payment or
	    /// currency properties.
	    /// </summary>
	    public virtual BooleanValueNode IsFinantialInformationVisible
	    {
	        get
	        {
	            return _isFinantialInformationVisible; 
	        }
	        
	        protected set
	        {
	            _isFinantialInformationVisible = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A single currency node taken from the reference-data models. It is stored as one
	    /// reference, not a list, so only one currency can be held here at a time.
	    /// </summary>
	    public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode CurrentCurrency
	    {
	        get
	        {
	            return _currentCurrency; 
	        }
	        
	        protected set
	        {
	            _currentCurrency = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node independent of the Auction property below, so this flag can be set while
	    /// Auction holds nothing, and the reverse also holds.
	    /// </summary>
	    public virtual BooleanValueNode ProcessWillAllowAuction
	    {
	        get
	        {
	            return _processWillAllowAuction; 
	        }
	        
	        protected set
	        {
	            _processWillAllowAuction = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A single auction model node from the e-auction namespace, exposed directly so that views
	    /// bind to its inner values through the node.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionModelValueNode Auction
	    {
	        get
	        {
	            return _auction; 
	        }
	        
	        protected set
	        {
	            _auction = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A collection of enum value nodes, so it can hold several extension-method entries rather
	    /// than one chosen value.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNodeCollection AuctionExtensionMethod
	    {
	        get
	        {
	            return _auctionExtensionMethod; 
	        }
	        
	        protected set
	        {
	            _auctionExtensionMethod = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A float node. Nothing here enforces MinProcedureValue less than or equal to
	    /// MaxProcedureValue; a min of 500 with a max of 100 would be stored unchanged.
	    /// </summary>
	    public virtual FloatValueNode MinProcedureValue
	    {
	        get
	        {
	            return _minProcedureValue; 
	        }
	        
	        protected set
	        {
	            _minProcedureValue = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Also a float node, so it has float precision. Large amounts may not be held exactly, and
	    /// any rounding rule applies only where the value is read.
	    /// </summary>
	    public virtual FloatValueNode MaxProcedureValue
	    {
	        get
	        {
	            return _maxProcedureValue; 
	        }
	        
	        protected set
	        {
	            _maxProcedureValue = value; 
	        }
	    }
	    
	    /// <summary>
	    /// An Int64 collection node. It holds many numeric entries, with no ordering or uniqueness
	    /// enforced by this class.
	    /// </summary>
	    public virtual Int64ValueNodeCollection RoundsSelection
	    {
	        get
	        {
	            return _roundsSelection; 
	        }
	        
	        protected set
	        {
	            _roundsSelection = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Same type as RoundsSelection but a separate field, so the two selections can differ and
	    /// are never copied from one to the other here.
	    /// </summary>
	    public virtual Int64ValueNodeCollection MoreAuctionSettingsRoundsSelection
	    {
	        get
	        {
	            return _moreAuctionSettingsRoundsSelection; 
	        }
	        
	        protected set
	        {
	            _moreAuctionSettingsRoundsSelection = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A collection of minimum-bid-type nodes from the e-auction models, kept independent of
	    /// the two screen-config name strings that follow.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestMinimumBidTypeValueNodeCollection MinimumBidType
	    {
	        get
	        {
	            return _minimumBidType; 
	        }
	        
	        protected set
	        {
	            _minimumBidType = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string node holding a name. Nothing here checks that the name resolves to anything, so
	    /// an empty or unknown value is stored as is.
	    /// </summary>
	    public virtual StringValueNode MinimumBidPerPercentageScreenConfigName
	    {
	        get
	        {
	            return _minimumBidPerPercentageScreenConfigName; 
	        }
	        
	        protected set
	        {
	            _minimumBidPerPercentageScreenConfigName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A second configuration name, set separately from
	    /// MinimumBidPerPercentageScreenConfigName; the class does not choose between them.
	    /// </summary>
	    public virtual StringValueNode MinimumBidPerValueScreenConfigName
	    {
	        get
	        {
	            return _minimumBidPerValueScreenConfigName; 
	        }
	        
	        protected set
	        {
	            _minimumBidPerValueScreenConfigName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node that is not derived from Auction or ProcessWillAllowAuction; each flag is
	    /// assigned on its own.
	    /// </summary>
	    public virtual BooleanValueNode IsEAuctionProcedure
	    {
	        get
	        {
	            return _isEAuctionProcedure; 
	        }
	        
	        protected set
	        {
	            _isEAuctionProcedure = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A single invitation-config model node, separate from CurrentRequestData, so the two are
	    /// never merged here.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.InvitationConfigModelValueNode CurrentRequestInvitations
	    {
	        get
	        {
	            return _currentRequestInvitations; 
	        }
	        
	        protected set
	        {
	            _currentRequestInvitations = value; 
	        }
	    }
	    
	    /// <summary>
	    /// One of two business-card name strings; this one and CustomSupplierBusinessCardName are
	    /// separate fields with no fallback between them.
	    /// </summary>
	    public virtual StringValueNode SupplierBusinessCardName
	    {
	        get
	        {
	            return _supplierBusinessCardName; 
	        }
	        
	        protected set
	        {
	            _supplierBusinessCardName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Reading this property never returns SupplierBusinessCardName when it is empty; each
	    /// property returns only its own field.
	    /// </summary>
	    public virtual StringValueNode CustomSupplierBusinessCardName
	    {
	        get
	        {
	            return _customSupplierBusinessCardName; 
	        }
	        
	        protected set
	        {
	            _customSupplierBusinessCardName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A card-type node from the common business-cards models, stored apart from the card names
	    /// and location.
	    /// </summary>
	    public virtual Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardTypeValueNode SupplierBusinessCardType
	    {
	        get
	        {
	            return _supplierBusinessCardType; 
	        }
	        
	        protected set
	        {
	            _supplierBusinessCardType = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A card-location node of its own type, so it cannot be assigned from the card-type
	    /// property by mistake.
	    /// </summary>
	    public virtual Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardLocationValueNode SupplierBusinessCardLocation
	    {
	        get
	        {
	            return _supplierBusinessCardLocation; 
	        }
	        
	        protected set
	        {
	            _supplierBusinessCardLocation = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string node with no format or length check, so any code string, including an empty
	    /// one, is accepted.
	    /// </summary>
	    public virtual StringValueNode LegalFrameworkCountryCode
	    {
	        get
	        {
	            return _legalFrameworkCountryCode; 
	        }
	        
	        protected set
	        {
	            _legalFrameworkCountryCode = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A single party model node from the tendering namespace, exposed without copying or
	    /// wrapping by this class.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode OriginatorParty
	    {
	        get
	        {
	            return _originatorParty; 
	        }
	        
	        protected set
	        {
	            _originatorParty = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string node holding a unique name. Nothing here checks that it matches
	    /// InvitationCategorizationSystem entries or CategoryMetaModelUniqueName.
	    /// </summary>
	    public virtual StringValueNode InvitationCategorizationSystemUniqueName
	    {
	        get
	        {
	            return _invitationCategorizationSystemUniqueName; 
	        }
	        
	        protected set
	        {
	            _invitationCategorizationSystemUniqueName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node that this class never sets in response to changes in FoundBuyerCatalogs
	    /// or any other property; it holds only what is assigned.
	    /// </summary>
	    public virtual BooleanValueNode CatalogChanged
	    {
	        get
	        {
	            return _catalogChanged; 
	        }
	        
	        protected set
	        {
	            _catalogChanged = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A display flag stored as a node; it is not computed here from any envelope data.
	    /// </summary>
	    public virtual BooleanValueNode ShowOpenOnlyAfterPreviousEnvelopesCheckBox
	    {
	        get
	        {
	            return _showOpenOnlyAfterPreviousEnvelopesCheckBox; 
	        }
	        
	        protected set
	        {
	            _showOpenOnlyAfterPreviousEnvelopesCheckBox = value; 
	        }
	    }
	    
	    /// <summary>
	    /// One of two string codes kept in separate fields; nothing here checks that this code and
	    /// BuyerDossierMainCategoryCode belong together.
	    /// </summary>
	    public virtual StringValueNode BuyerDossierMainCategoryTypeCode
	    {
	        get
	        {
	            return _buyerDossierMainCategoryTypeCode; 
	        }
	        
	        protected set
	        {
	            _buyerDossierMainCategoryTypeCode = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Assigned on its own and returned unchanged; no lookup is made from
	    /// BuyerDossierMainCategoryTypeCode.
	    /// </summary>
	    public virtual StringValueNode BuyerDossierMainCategoryCode
	    {
	        get
	        {
	            return _buyerDossierMainCategoryCode; 
	        }
	        
	        protected set
	        {
	            _buyerDossierMainCategoryCode = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A collection of enum value nodes from the common MvcBase models, holding several options
	    /// rather than one selection.
	    /// </summary>
	    public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNodeCollection WhenWillSampleSubmissionBeRequiredList
	    {
	        get
	        {
	            return _whenWillSampleSubmissionBeRequiredList; 
	        }
	        
	        protected set
	        {
	            _whenWillSampleSubmissionBeRequiredList = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A free-text string node with no length limit or translation applied in this class.
	    /// </summary>
	    public virtual StringValueNode DueDateForVisitsHelpText
	    {
	        get
	        {
	            return _dueDateForVisitsHelpText; 
	        }
	        
	        protected set
	        {
	            _dueDateForVisitsHelpText = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node; nothing here ties it to AcceptedBidsFormats or any bidding property.
	    /// </summary>
	    public virtual BooleanValueNode HideTheseBiddingRulesAreAllowed
	    {
	        get
	        {
	            return _hideTheseBiddingRulesAreAllowed; 
	        }
	        
	        protected set
	        {
	            _hideTheseBiddingRulesAreAllowed = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A collection of accepted-format nodes, so several formats can be listed at once.
	    /// </summary>
	    public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.AcceptedBidsFormatValueNodeCollection AcceptedBidsFormats
	    {
	        get
	        {
	            return _acceptedBidsFormats; 
	        }
	        
	        protected set
	        {
	            _acceptedBidsFormats = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string unique name stored without checking it against any list.
	    /// </summary>
	    public virtual StringValueNode CategoryMetaModelUniqueName
	    {
	        get
	        {
	            return _categoryMetaModelUniqueName; 
	        }
	        
	        protected set
	        {
	            _categoryMetaModelUniqueName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node that does not gate any other setter here; every protected setter works
	    /// whatever this flag holds.
	    /// </summary>
	    public virtual BooleanValueNode EditAdvancedSettings
	    {
	        get
	        {
	            return _editAdvancedSettings; 
	        }
	        
	        protected set
	        {
	            _editAdvancedSettings = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string node, not a parsed identifier type, so no identifier format is enforced on
	    /// assignment.
	    /// </summary>
	    public virtual StringValueNode ProcedureRequestUID
	    {
	        get
	        {
	            return _procedureRequestUID; 
	        }
	        
	        protected set
	        {
	            _procedureRequestUID = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A configuration name stored as a string node, independent of the other screen-config
	    /// names.
	    /// </summary>
	    public virtual StringValueNode DefaultPriceListScreenConfigurationName
	    {
	        get
	        {
	            return _defaultPriceListScreenConfigurationName; 
	        }
	        
	        protected set
	        {
	            _defaultPriceListScreenConfigurationName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node, assigned separately from IsExportAllActionAvailable; the class does not
	    /// relate the two.
	    /// </summary>
	    public virtual BooleanValueNode IsExportableToExcel
	    {
	        get
	        {
	            return _isExportableToExcel; 
	        }
	        
	        protected set
	        {
	            _isExportableToExcel = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string node stored without checking its content against any fixed set of values.
	    /// </summary>
	    public virtual StringValueNode ProfileDocumentSate
	    {
	        get
	        {
	            return _profileDocumentSate; 
	        }
	        
	        protected set
	        {
	            _profileDocumentSate = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A unique-name string held separately from ProcedureProfileUniqueName, with no
	    /// consistency check between them.
	    /// </summary>
	    public virtual StringValueNode ProfileDocumentUniqueName
	    {
	        get
	        {
	            return _profileDocumentUniqueName; 
	        }
	        
	        protected set
	        {
	            _profileDocumentUniqueName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Assigned and read on its own field; no value is derived from ProfileDocumentUniqueName.
	    /// </summary>
	    public virtual StringValueNode ProcedureProfileUniqueName
	    {
	        get
	        {
	            return _procedureProfileUniqueName; 
	        }
	        
	        protected set
	        {
	            _procedureProfileUniqueName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A single outline-container node of the same family as the RecycleBinItems elements. It
	    /// is held as its own reference.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode CurrentRequestDivision
	    {
	        get
	        {
	            return _currentRequestDivision; 
	        }
	        
	        protected set
	        {
	            _currentRequestDivision = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string identifier stored apart from CurrentRequestDivision, so the class does not
	    /// guarantee that the two refer to the same division.
	    /// </summary>
	    public virtual StringValueNode CurrentDivisionIdentifier
	    {
	        get
	        {
	            return _currentDivisionIdentifier; 
	        }
	        
	        protected set
	        {
	            _currentDivisionIdentifier = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A collection of key-value pair nodes. Duplicate keys are not rejected by this class.
	    /// </summary>
	    public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode RequestDivisions
	    {
	        get
	        {
	            return _requestDivisions; 
	        }
	        
	        protected set
	        {
	            _requestDivisions = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A list-of-values collection of time-unit nodes, stored as assigned.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection TimeUnits
	    {
	        get
	        {
	            return _timeUnits; 
	        }
	        
	        protected set
	        {
	            _timeUnits = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A collection-of-collections node from the data-sheet models, kept apart from the single
	    /// data-sheet properties below.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations
	    {
	        get
	        {
	            return _divisionInformations; 
	        }
	        
	        protected set
	        {
	            _divisionInformations = value; 
	        }
	    }
	    
	    /// <summary>
	    /// One of several independent data-sheet flags; none of them is computed from another in
	    /// this class.
	    /// </summary>
	    public virtual BooleanValueNode UseDataSheetSummary
	    {
	        get
	        {
	            return _useDataSheetSummary; 
	        }
	        
	        protected set
	        {
	            _useDataSheetSummary = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A single data-sheet type node, stored separately from SummaryMode even though both come
	    /// from the same namespace.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode DataSheetType
	    {
	        get
	        {
	            return _dataSheetType; 
	        }
	        
	        protected set
	        {
	            _dataSheetType = value; 
	        }
	    }
	    
	    /// <summary>
	    /// An Int64 node held in parallel with DataSheetIdentifier. The class never syncs the
	    /// numeric id with the string identifier.
	    /// </summary>
	    public virtual Int64ValueNode DataSheetID
	    {
	        get
	        {
	            return _dataSheetID; 
	        }
	        
	        protected set
	        {
	            _dataSheetID = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string form kept beside DataSheetID; assigning one leaves the other unchanged.
	    /// </summary>
	    public virtual StringValueNode DataSheetIdentifier
	    {
	        get
	        {
	            return _dataSheetIdentifier; 
	        }
	        
	        protected set
	        {
	            _dataSheetIdentifier = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A summary-mode node of its own type, independent of UseDataSheetSummary and
	    /// DataSheetSummaryDisplayed.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetSummaryModeValueNode SummaryMode
	    {
	        get
	        {
	            return _summaryMode; 
	        }
	        
	        protected set
	        {
	            _summaryMode = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A configuration name stored as a plain string node, with no lookup performed here.
	    /// </summary>
	    public virtual StringValueNode BusinessItemConfigurationName
	    {
	        get
	        {
	            return _businessItemConfigurationName; 
	        }
	        
	        protected set
	        {
	            _businessItemConfigurationName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A step name string that is not checked against DataSheetIsInStepManager; either can be
	    /// set without the other.
	    /// </summary>
	    public virtual StringValueNode DataSheetManagerStepName
	    {
	        get
	        {
	            return _dataSheetManagerStepName; 
	        }
	        
	        protected set
	        {
	            _dataSheetManagerStepName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node assigned independently of DataSheetManagerStepName and
	    /// UseDataSheetManagerItemBox.
	    /// </summary>
	    public virtual BooleanValueNode DataSheetIsInStepManager
	    {
	        get
	        {
	            return _dataSheetIsInStepManager; 
	        }
	        
	        protected set
	        {
	            _dataSheetIsInStepManager = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A flag held separately from ItemBoxVisible; the class does not combine the two.
	    /// </summary>
	    public virtual BooleanValueNode UseDataSheetManagerItemBox
	    {
	        get
	        {
	            return _useDataSheetManagerItemBox; 
	        }
	        
	        protected set
	        {
	            _useDataSheetManagerItemBox = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A display flag that this class never derives from UseDataSheetSummary; both hold only
	    /// what is assigned.
	    /// </summary>
	    public virtual BooleanValueNode DataSheetSummaryDisplayed
	    {
	        get
	        {
	            return _dataSheetSummaryDisplayed; 
	        }
	        
	        protected set
	        {
	            _dataSheetSummaryDisplayed = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A collection-of-collections node of request attestation models, separate from the
	    /// template lists that follow.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNodeCollectionValueNode RequestAttestationDocs
	    {
	        get
	        {
	            return _requestAttestationDocs; 
	        }
	        
	        protected set
	        {
	            _requestAttestationDocs = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Shares its long result-set node type with the Aux property below. The two are distinct
	    /// fields, so filling one does not populate the other.
	    /// </summary>
	    public virtual AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode AdministrativeDocumentAttestationTemplateList
	    {
	        get
	        {
	            return _administrativeDocumentAttestationTemplateList; 
	        }
	        
	        protected set
	        {
	            _administrativeDocumentAttestationTemplateList = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Same type as AdministrativeDocumentAttestationTemplateList, with its own field, so the
	    /// two lists may hold different contents at the same time.
	    /// </summary>
	    public virtual AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode AdministrativeDocumentAttestationTemplateListAux
	    {
	        get
	        {
	            return _administrativeDocumentAttestationTemplateListAux; 
	        }
	        
	        protected set
	        {
	            _administrativeDocumentAttestationTemplateListAux = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A collection of template-family nodes, kept as a different type from the two template
	    /// lists above.
	    /// </summary>
	    public virtual AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModelValueNodeCollectionValueNode AdministrativeDocumentAttestationTemplateFamilyList
	    {
	        get
	        {
	            return _administrativeDocumentAttestationTemplateFamilyList; 
	        }
	        
	        protected set
	        {
	            _administrativeDocumentAttestationTemplateFamilyList = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A single amendment model node, stored apart from AmendmentUniqueIdentifier, with no
	    /// check that the two match.
	    /// </summary>
	    public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode CurrentAmendment
	    {
	        get
	        {
	            return _currentAmendment; 
	        }
	        
	        protected set
	        {
	            _currentAmendment = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string identifier that is not derived from CurrentAmendment; each is set on its own.
	    /// </summary>
	    public virtual StringValueNode AmendmentUniqueIdentifier
	    {
	        get
	        {
	            return _amendmentUniqueIdentifier; 
	        }
	        
	        protected set
	        {
	            _amendmentUniqueIdentifier = value; 
	        }
	    }
	    
	    /// <summary>
	    /// The first of several amendment-related boolean nodes. None is computed from another
	    /// here, so any mix of values can be stored.
	    /// </summary>
	    public virtual BooleanValueNode CanApplyAmendments
	    {
	        get
	        {
	            return _canApplyAmendments; 
	        }
	        
	        protected set
	        {
	            _canApplyAmendments = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node assigned independently of CanApplyAmendments and
	    /// ShowAmendmentChangeSchedule.
	    /// </summary>
	    public virtual BooleanValueNode ScheduleAmendmentAvailable
	    {
	        get
	        {
	            return _scheduleAmendmentAvailable; 
	        }
	        
	        protected set
	        {
	            _scheduleAmendmentAvailable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Held on its own field; nothing here relates it to the state of CurrentRequestData.
	    /// </summary>
	    public virtual BooleanValueNode AmendmentInActiveRequest
	    {
	        get
	        {
	            return _amendmentInActiveRequest; 
	        }
	        
	        protected set
	        {
	            _amendmentInActiveRequest = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string node stored as given, with no format check on the code.
	    /// </summary>
	    public virtual StringValueNode PPIMarketCode
	    {
	        get
	        {
	            return _pPIMarketCode; 
	        }
	        
	        protected set
	        {
	            _pPIMarketCode = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A unique-name string with no lookup or validation in this class.
	    /// </summary>
	    public virtual StringValueNode PPCUniqueName
	    {
	        get
	        {
	            return _pPCUniqueName; 
	        }
	        
	        protected set
	        {
	            _pPCUniqueName = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node; nothing here restricts which ShowAmendmentChange flags may be true while
	    /// it is set.
	    /// </summary>
	    public virtual BooleanValueNode LimitedAmendment
	    {
	        get
	        {
	            return _limitedAmendment; 
	        }
	        
	        protected set
	        {
	            _limitedAmendment = value; 
	        }
	    }
	    
	    /// <summary>
	    /// The ShowAmendmentChange flags that start here are separate boolean nodes, each with its
	    /// own field, so turning one on never affects the rest.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeSchedule
	    {
	        get
	        {
	            return _showAmendmentChangeSchedule; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeSchedule = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Assigned independently of the schedule-related show flags around it.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeRequestSettings
	    {
	        get
	        {
	            return _showAmendmentChangeRequestSettings; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeRequestSettings = value; 
	        }
	    }
	    
	    /// <summary>
	    /// One of the date-related show flags. Like the others, it is not tied to ScheduleEditable.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeStartDate
	    {
	        get
	        {
	            return _showAmendmentChangeStartDate; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeStartDate = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node with its own field; no ordering between the date flags is enforced.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeDueDateForReceivingReplies
	    {
	        get
	        {
	            return _showAmendmentChangeDueDateForReceivingReplies; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeDueDateForReceivingReplies = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Stored as assigned; the class never sets it from ShowAmendmentChangeSchedule.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeRepliesOpeningDate
	    {
	        get
	        {
	            return _showAmendmentChangeRepliesOpeningDate; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeRepliesOpeningDate = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Another independent date show flag, with no default assigned here.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeReceivingClarificationsDate
	    {
	        get
	        {
	            return _showAmendmentChangeReceivingClarificationsDate; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeReceivingClarificationsDate = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Set separately from the clarification-date flag above; the two can hold any combination.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeReceivingObjectionsDate
	    {
	        get
	        {
	            return _showAmendmentChangeReceivingObjectionsDate; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeReceivingObjectionsDate = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node, returned without any check against the other date flags.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeJOUEDate
	    {
	        get
	        {
	            return _showAmendmentChangeJOUEDate; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeJOUEDate = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Not derived from QuestionnaireEditable; the two flags are assigned independently.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeQuestionnaire
	    {
	        get
	        {
	            return _showAmendmentChangeQuestionnaire; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeQuestionnaire = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node held apart from the contract and attestation document data.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeContractDocuments
	    {
	        get
	        {
	            return _showAmendmentChangeContractDocuments; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeContractDocuments = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Set independently of RequestAttestationDocs; nothing here checks whether that collection
	    /// holds entries.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeAttestationDocuments
	    {
	        get
	        {
	            return _showAmendmentChangeAttestationDocuments; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeAttestationDocuments = value; 
	        }
	    }
	    
	    /// <summary>
	    /// The last amendment show flag. It is not linked to EvaluationEditable.
	    /// </summary>
	    public virtual BooleanValueNode ShowAmendmentChangeEvaluation
	    {
	        get
	        {
	            return _showAmendmentChangeEvaluation; 
	        }
	        
	        protected set
	        {
	            _showAmendmentChangeEvaluation = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A single string node rather than a collection, so the class itself holds one string
	    /// value here.
	    /// </summary>
	    public virtual StringValueNode BudgetGroupUniqueIdentifiers
	    {
	        get
	        {
	            return _budgetGroupUniqueIdentifiers; 
	        }
	        
	        protected set
	        {
	            _budgetGroupUniqueIdentifiers = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A title string stored as given, with no translation applied by this class.
	    /// </summary>
	    public virtual StringValueNode SupportViewTitle
	    {
	        get
	        {
	            return _supportViewTitle; 
	        }
	        
	        protected set
	        {
	            _supportViewTitle = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A key string that this class does not resolve; any text lookup happens only where it is
	    /// read.
	    /// </summary>
	    public virtual StringValueNode BasePriceTranslatorKey
	    {
	        get
	        {
	            return _basePriceTranslatorKey; 
	        }
	        
	        protected set
	        {
	            _basePriceTranslatorKey = value; 
	        }
	    }
	    
	    /// <summary>
	    /// The first of four editability flags. Each is a separate boolean node, and none depends
	    /// on another here.
	    /// </summary>
	    public virtual BooleanValueNode EvaluationEditable
	    {
	        get
	        {
	            return _evaluationEditable; 
	        }
	        
	        protected set
	        {
	            _evaluationEditable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Assigned independently of EvaluationEditable and ScheduleEditable.
	    /// </summary>
	    public virtual BooleanValueNode BudgetSettingsEditable
	    {
	        get
	        {
	            return _budgetSettingsEditable; 
	        }
	        
	        protected set
	        {
	            _budgetSettingsEditable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node held apart from ShowAmendmentChangeQuestionnaire; the class keeps no link
	    /// between them.
	    /// </summary>
	    public virtual BooleanValueNode QuestionnaireEditable
	    {
	        get
	        {
	            return _questionnaireEditable; 
	        }
	        
	        protected set
	        {
	            _questionnaireEditable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// The last editability flag; setting it changes no other property.
	    /// </summary>
	    public virtual BooleanValueNode ScheduleEditable
	    {
	        get
	        {
	            return _scheduleEditable; 
	        }
	        
	        protected set
	        {
	            _scheduleEditable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string identifier with no format check.
	    /// </summary>
	    public virtual StringValueNode ContractNoticeUniqueIdentifier
	    {
	        get
	        {
	            return _contractNoticeUniqueIdentifier; 
	        }
	        
	        protected set
	        {
	            _contractNoticeUniqueIdentifier = value; 
	        }
	    }
	    
	    /// <summary>
	    /// The first of several action-availability flags. Each is its own boolean node, and the
	    /// class never computes any of them.
	    /// </summary>
	    public virtual BooleanValueNode IsCopyRequestActionAvailable
	    {
	        get
	        {
	            return _isCopyRequestActionAvailable; 
	        }
	        
	        protected set
	        {
	            _isCopyRequestActionAvailable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A free-text string node with no length limit applied here.
	    /// </summary>
	    public virtual StringValueNode SuspensionReason
	    {
	        get
	        {
	            return _suspensionReason; 
	        }
	        
	        protected set
	        {
	            _suspensionReason = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node assigned independently of the export flags.
	    /// </summary>
	    public virtual BooleanValueNode IsPrintPdfActionAvailable
	    {
	        get
	        {
	            return _isPrintPdfActionAvailable; 
	        }
	        
	        protected set
	        {
	            _isPrintPdfActionAvailable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Stored separately from IsExportableToExcel; the two may disagree.
	    /// </summary>
	    public virtual BooleanValueNode IsExportAllActionAvailable
	    {
	        get
	        {
	            return _isExportAllActionAvailable; 
	        }
	        
	        protected set
	        {
	            _isExportAllActionAvailable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node that does not gate the protected setters of this class.
	    /// </summary>
	    public virtual BooleanValueNode IsEditActionAvailable
	    {
	        get
	        {
	            return _isEditActionAvailable; 
	        }
	        
	        protected set
	        {
	            _isEditActionAvailable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Independent of CanApplyAmendments; both are assigned on their own.
	    /// </summary>
	    public virtual BooleanValueNode IsCreateAmendmentActionAvailable
	    {
	        get
	        {
	            return _isCreateAmendmentActionAvailable; 
	        }
	        
	        protected set
	        {
	            _isCreateAmendmentActionAvailable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Another independent availability flag, with no default set here.
	    /// </summary>
	    public virtual BooleanValueNode IsViewAsSupplierActionAvailable
	    {
	        get
	        {
	            return _isViewAsSupplierActionAvailable; 
	        }
	        
	        protected set
	        {
	            _isViewAsSupplierActionAvailable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A boolean node held on its own field, with no link to the supplier business-card
	    /// properties.
	    /// </summary>
	    public virtual BooleanValueNode IsRegisterToReplyAvailable
	    {
	        get
	        {
	            return _isRegisterToReplyAvailable; 
	        }
	        
	        protected set
	        {
	            _isRegisterToReplyAvailable = value; 
	        }
	    }
	    
	    /// <summary>
	    /// A string node rather than a party model, so only text is held here.
	    /// </summary>
	    public virtual StringValueNode CurrentManagingAuthority
	    {
	        get
	        {
	            return _currentManagingAuthority; 
	        }
	        
	        protected set
	        {
	            _currentManagingAuthority = value; 
	        }
	    }
	    
	    /// <summary>
	    /// Typed as a boolean node, so it carries a flag rather than any logo data.
	    /// </summary>
	    public virtual BooleanValueNode ContractingAuthorityCompanyLogo
	    {
	        get
	        {
	            return _contractingAuthorityCompanyLogo; 
	        }
	        
	        protected set
	        {
	            _contractingAuthorityCompanyLogo = value; 
	        }
	    }
	}
}
