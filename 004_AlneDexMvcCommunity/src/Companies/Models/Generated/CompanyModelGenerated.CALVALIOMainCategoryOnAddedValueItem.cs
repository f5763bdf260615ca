/*
 * Holds the per-attribute state of a company entity model: one private field and one virtual
 * property per attribute, each wrapping a value node (string, boolean, date, 64-bit integer,
 * binary, aggregation list, typed nodes or child collections). Most properties are plain
 * get/protected-set pairs. The six collection properties (FinancialRecords, AdditionalContacts,
 * ExtraAttributes, IndustrialClassifications, PartnerCompanies, Details) instead move their
 * AddedValueItem and RemovedValueItem subscriptions from the old collection to the new one
 * whenever they are assigned. The add handlers in this file copy this.Id.Value into a
 * back-reference node on the child, and the remove handlers set that node to null, so each child's
 * key follows its membership. Because the setters are protected, only this type and derived types
 * can swap a node.
 */
using System.Resources;
using System.Web;

using Newtonsoft.Json;

using AlneDex.Mvc.Community.Catalogs.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.DataAdapters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Utils;

using AggregationListValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode;
using BinaryValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode;
using DateTimeValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode;
using StringValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode;
using Int64ValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode;
using BooleanValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
public abstract partial class CompanyModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Links a main category child to this company by copying the current Id into
        /// CompanyCALVALIOMainCategoryId. Only the add side is handled in this method.
        /// </summary>
        private void CALVALIOMainCategoryOnAddedValueItem(CalvalioObjectModelValueNode childNode)
        {
            // The child gets whatever this.Id holds at the moment of the add. Nothing re-runs this
            // line if the company's Id changes later, so a child added before the Id is assigned
            // keeps the earlier value.
            childNode.Value.CompanyCALVALIOMainCategoryId.Value = this.Id.Value;
        }
        #region FinancialRecords
        /// <summary>
        /// Only the FinancialRecords setter should write this field, because that setter moves the
        /// event subscriptions. Writing the field directly would leave the handlers on the old
        /// collection and none on the new one.
        /// </summary>
        private FinancialModelValueNodeCollectionValueNode _financialRecords;

        /// <summary>
        /// This is the company's collection of financial record nodes. Assigning a collection hooks
        /// this company's add and remove handlers into it. Reading the property just returns the
        /// field, so it can be null until a collection is assigned.
        /// </summary>
        public virtual FinancialModelValueNodeCollectionValueNode FinancialRecords
        {
            get { return _financialRecords; } 
            protected set 
            {
                // When the incoming collection is the one already held, this check skips all work,
                // so reassigning the same collection changes nothing.
                if(_financialRecords != value)
                {
                    // The handlers must come off the previous collection before the swap.
                    // Otherwise that collection would keep writing this company's Id onto children
                    // it gains after being replaced and clearing it from children it loses, and
                    // its events would keep a reference to this object.
                    if(_financialRecords != null)
                    {
                        _financialRecords.AddedValueItem -= FinancialRecordsOnAddedValueItem;
                        _financialRecords.RemovedValueItem -= FinancialRecordsOnRemovedValueItem;
                    }

                    // Items already inside the new collection are not visited here. Their
                    // CompanyFinancialRecordsId keeps its current value, because the handlers run
                    // only for items added or removed after this point.
                    _financialRecords = value;

                    // A null collection is accepted. The property then holds nothing and no
                    // handlers are attached.
                    if(_financialRecords != null)
                    {
                        _financialRecords.AddedValueItem += FinancialRecordsOnAddedValueItem;
                        _financialRecords.RemovedValueItem += FinancialRecordsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// When a child leaves the collection, its back-reference is cleared, so the key node must
        /// accept null. Example: a record added while this.Id.Value is 42 carries 42; removing it
        /// sets the key to null, not 0.
        /// </summary>
        private void FinancialRecordsOnRemovedValueItem(FinancialModelValueNode childNode)
        {
            childNode.Value.CompanyFinancialRecordsId.Value = null;
        }

        /// <summary>
        /// Writes the owning company's Id onto the child. Example: with this.Id.Value equal to 42,
        /// adding a financial record node sets its CompanyFinancialRecordsId to 42. The remove
        /// handler above undoes this when the record leaves.
        /// </summary>
        private void FinancialRecordsOnAddedValueItem(FinancialModelValueNode childNode)
        {
            childNode.Value.CompanyFinancialRecordsId.Value = this.Id.Value;
        }
        #endregion
        #region DescriptionContractOrder
        private StringValueNode _descriptionContractOrder;

        public virtual StringValueNode DescriptionContractOrder
        {
            get { return _descriptionContractOrder; } 
            protected set { _descriptionContractOrder = value; }
        }
        #endregion
        #region StartDateContractOrder
        /// <summary>
        /// DescriptionContractOrder, StartDateContractOrder and EndDateContractOrder are
        /// independent nodes. Nothing here checks that the start comes before the end, or that the
        /// dates come with a description.
        /// </summary>
        private DateTimeValueNode _startDateContractOrder;

        public virtual DateTimeValueNode StartDateContractOrder
        {
            get { return _startDateContractOrder; } 
            protected set { _startDateContractOrder = value; }
        }
        #endregion
        #region EndDateContractOrder
        private DateTimeValueNode _endDateContractOrder;

        public virtual DateTimeValueNode EndDateContractOrder
        {
            get { return _endDateContractOrder; } 
            protected set { _endDateContractOrder = value; }
        }
        #endregion
        #region WantToDO
        /// <summary>
        /// Like PaymentCondition, PaymentMethod and PaymentFrequency below, this property holds a
        /// node of its own value-node type. Unlike the collection properties, it attaches no
        /// handlers when it is replaced; the setter only swaps the reference.
        /// </summary>
        private WantToDOValueNode _wantToDO;

        public virtual WantToDOValueNode WantToDO
        {
            get { return _wantToDO; } 
            protected set { _wantToDO = value; }
        }
        #endregion
        #region PaymentCondition
        private PaymentConditionValueNode _paymentCondition;

        public virtual PaymentConditionValueNode PaymentCondition
        {
            get { return _paymentCondition; } 
            protected set { _paymentCondition = value; }
        }
        #endregion
        #region PaymentMethod
        private PaymentMethodValueNode _paymentMethod;

        public virtual PaymentMethodValueNode PaymentMethod
        {
            get { return _paymentMethod; } 
            protected set { _paymentMethod = value; }
        }
        #endregion
        #region PaymentFrequency
        private PaymentFrequencyValueNode _paymentFrequency;

        public virtual PaymentFrequencyValueNode PaymentFrequency
        {
            get { return _paymentFrequency; } 
            protected set { _paymentFrequency = value; }
        }
        #endregion
        #region IBAN
        /// <summary>
        /// IBAN and AccountIBAN are two separate string nodes. Nothing in this class copies one
        /// into the other or compares them, so they can disagree.
        /// </summary>
        private StringValueNode _iBAN;

        public virtual StringValueNode IBAN
        {
            get { return _iBAN; } 
            protected set { _iBAN = value; }
        }
        #endregion
        #region PortalsIds
        /// <summary>
        /// PortalsIds, MainSubjectOfActivityIds, RelatedDocumentsIds and CentralPurchasingBodiesIds
        /// are aggregation lists with plain setters. Unlike the model collections, adding an entry
        /// to one of them writes no back-reference to this company.
        /// </summary>
        private AggregationListValueNode _portalsIds;

        public virtual AggregationListValueNode PortalsIds
        {
            get { return _portalsIds; } 
            protected set { _portalsIds = value; }
        }
        #endregion
        #region AdditionalContacts
        /// <summary>
        /// The backing field for AdditionalContacts follows the same rule as the FinancialRecords
        /// field: assign it only through the setter, so the handler subscriptions stay on the
        /// collection actually held.
        /// </summary>
        private ContactModelValueNodeCollectionValueNode _additionalContacts;

        public virtual ContactModelValueNodeCollectionValueNode AdditionalContacts
        {
            get { return _additionalContacts; } 
            protected set 
            {
                // When the same collection instance is assigned again, the check stops the
                // subscriptions from being taken down and put back.
                if(_additionalContacts != value)
                {
                    // Unsubscribing the outgoing contacts collection stops it from stamping or
                    // clearing this company's Id on contacts it gains or loses after the swap.
                    if(_additionalContacts != null)
                    {
                        _additionalContacts.AddedValueItem -= AdditionalContactsOnAddedValueItem;
                        _additionalContacts.RemovedValueItem -= AdditionalContactsOnRemovedValueItem;
                    }

                    // Contacts already present in the new collection are not stamped here. Their
                    // CompanyAdditionalContactsId changes only when they are later added or
                    // removed through the collection's events.
                    _additionalContacts = value;

                    if(_additionalContacts != null)
                    {
                        _additionalContacts.AddedValueItem += AdditionalContactsOnAddedValueItem;
                        _additionalContacts.RemovedValueItem += AdditionalContactsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// When a contact leaves the collection, its CompanyAdditionalContactsId is set to null
        /// rather than to some default id.
        /// </summary>
        private void AdditionalContactsOnRemovedValueItem(ContactModelValueNode childNode)
        {
            childNode.Value.CompanyAdditionalContactsId.Value = null;
        }

        /// <summary>
        /// Example: a company whose Id.Value is 7 gains a contact; that contact's
        /// CompanyAdditionalContactsId becomes 7 until the contact is removed.
        /// </summary>
        private void AdditionalContactsOnAddedValueItem(ContactModelValueNode childNode)
        {
            childNode.Value.CompanyAdditionalContactsId.Value = this.Id.Value;
        }
        #endregion
        #region CompanyTypeId
        /// <summary>
        /// CompanyTypeId is a plain 64-bit node. The property does no lookup or range check, so any
        /// value the node accepts is kept.
        /// </summary>
        private Int64ValueNode _companyTypeId;

        public virtual Int64ValueNode CompanyTypeId
        {
            get { return _companyTypeId; } 
            protected set { _companyTypeId = value; }
        }
        #endregion
        #region SuggestedCompany
        private BooleanValueNode _suggestedCompany;

        public virtual BooleanValueNode SuggestedCompany
        {
            get { return _suggestedCompany; } 
            protected set { _suggestedCompany = value; }
        }
        #endregion
        #region FenlalioTrust
        /// <summary>
        /// FenlalioTrust, its start and end dates and FenlalioTrustDocumentId are independent
        /// nodes. This class enforces no ordering of the dates and no link between them.
        /// </summary>
        private BooleanValueNode _fenlalioTrust;

        public virtual BooleanValueNode FenlalioTrust
        {
            get { return _fenlalioTrust; } 
            protected set { _fenlalioTrust = value; }
        }
        #endregion
        #region FenlalioTrustStartDate
        private DateTimeValueNode _fenlalioTrustStartDate;

        public virtual DateTimeValueNode FenlalioTrustStartDate
        {
            get { return _fenlalioTrustStartDate; } 
            protected set { _fenlalioTrustStartDate = value; }
        }
        #endregion
        #region FenlalioTrustEndDate
        private DateTimeValueNode _fenlalioTrustEndDate;

        public virtual DateTimeValueNode FenlalioTrustEndDate
        {
            get { return _fenlalioTrustEndDate; } 
            protected set { _fenlalioTrustEndDate = value; }
        }
        #endregion
        #region FenlalioTrustDocumentId
        private Int64ValueNode _fenlalioTrustDocumentId;

        public virtual Int64ValueNode FenlalioTrustDocumentId
        {
            get { return _fenlalioTrustDocumentId; } 
            protected set { _fenlalioTrustDocumentId = value; }
        }
        #endregion
        #region IsAccredited
        private BooleanValueNode _isAccredited;

        public virtual BooleanValueNode IsAccredited
        {
            get { return _isAccredited; } 
            protected set { _isAccredited = value; }
        }
        #endregion
        #region RepresentativeCertificate
        /// <summary>
        /// RepresentativeCertificate holds its content in a BinaryValueNode. The setter only swaps
        /// the node reference and does not inspect the bytes.
        /// </summary>
        private BinaryValueNode _representativeCertificate;

        public virtual BinaryValueNode RepresentativeCertificate
        {
            get { return _representativeCertificate; } 
            protected set { _representativeCertificate = value; }
        }
        #endregion
        #region LogicalId
        /// <summary>
        /// LogicalId and ExternalId are string nodes separate from the Id that the collection
        /// handlers use. Only Id.Value is ever written into children.
        /// </summary>
        private StringValueNode _logicalId;

        public virtual StringValueNode LogicalId
        {
            get { return _logicalId; } 
            protected set { _logicalId = value; }
        }
        #endregion
        #region ExternalId
        private StringValueNode _externalId;

        public virtual StringValueNode ExternalId
        {
            get { return _externalId; } 
            protected set { _externalId = value; }
        }
        #endregion
        #region InvitationCode
        private StringValueNode _invitationCode;

        public virtual StringValueNode InvitationCode
        {
            get { return _invitationCode; } 
            protected set { _invitationCode = value; }
        }
        #endregion
        #region IndependentWorker
        private BooleanValueNode _independentWorker;

        public virtual BooleanValueNode IndependentWorker
        {
            get { return _independentWorker; } 
            protected set { _independentWorker = value; }
        }
        #endregion
        #region AllowFenlalioConnect
        private BooleanValueNode _allowFenlalioConnect;

        public virtual BooleanValueNode AllowFenlalioConnect
        {
            get { return _allowFenlalioConnect; } 
            protected set { _allowFenlalioConnect = value; }
        }
        #endregion
        #region IsSupplier
        /// <summary>
        /// IsSupplier and IsBuyer are independent flags. This class lets both, either or neither be
        /// set.
        /// </summary>
        private BooleanValueNode _isSupplier;

        public virtual BooleanValueNode IsSupplier
        {
            get { return _isSupplier; } 
            protected set { _isSupplier = value; }
        }
        #endregion
        #region IsBuyer
        private BooleanValueNode _isBuyer;

        public virtual BooleanValueNode IsBuyer
        {
            get { return _isBuyer; } 
            protected set { _isBuyer = value; }
        }
        #endregion
        #region CreatedByCompanyCode
        private StringValueNode _createdByCompanyCode;

        public virtual StringValueNode CreatedByCompanyCode
        {
            get { return _createdByCompanyCode; } 
            protected set { _createdByCompanyCode = value; }
        }
        #endregion
        #region CreatedByUserCode
        private StringValueNode _createdByUserCode;

        public virtual StringValueNode CreatedByUserCode
        {
            get { return _createdByUserCode; } 
            protected set { _createdByUserCode = value; }
        }
        #endregion
        #region CatalogKey
        /// <summary>
        /// CatalogKey and CatalogName, like the Curriculum and BannerImage key/name pairs below,
        /// are stored as separate nodes. Changing a key here does not update its name.
        /// </summary>
        private StringValueNode _catalogKey;

        public virtual StringValueNode CatalogKey
        {
            get { return _catalogKey; } 
            protected set { _catalogKey = value; }
        }
        #endregion
        #region CatalogName
        private StringValueNode _catalogName;

        public virtual StringValueNode CatalogName
        {
            get { return _catalogName; } 
            protected set { _catalogName = value; }
        }
        #endregion
        #region CurriculumKey
        private StringValueNode _curriculumKey;

        public virtual StringValueNode CurriculumKey
        {
            get { return _curriculumKey; } 
            protected set { _curriculumKey = value; }
        }
        #endregion
        #region CurriculumName
        private StringValueNode _curriculumName;

        public virtual StringValueNode CurriculumName
        {
            get { return _curriculumName; } 
            protected set { _curriculumName = value; }
        }
        #endregion
        #region CanUsersConfigurateTheirDashboard
        private BooleanValueNode _canUsersConfigurateTheirDashboard;

        public virtual BooleanValueNode CanUsersConfigurateTheirDashboard
        {
            get { return _canUsersConfigurateTheirDashboard; } 
            protected set { _canUsersConfigurateTheirDashboard = value; }
        }
        #endregion
        #region DefineSeveralPurchasingBodies
        private BooleanValueNode _defineSeveralPurchasingBodies;

        public virtual BooleanValueNode DefineSeveralPurchasingBodies
        {
            get { return _defineSeveralPurchasingBodies; } 
            protected set { _defineSeveralPurchasingBodies = value; }
        }
        #endregion
        #region TeamsManagementSettingsTeams
        /// <summary>
        /// Each Teams flag and its ForAPP counterpart are separate boolean nodes. Setting one
        /// leaves the other unchanged.
        /// </summary>
        private BooleanValueNode _teamsManagementSettingsTeams;

        public virtual BooleanValueNode TeamsManagementSettingsTeams
        {
            get { return _teamsManagementSettingsTeams; } 
            protected set { _teamsManagementSettingsTeams = value; }
        }
        #endregion
        #region TeamsManagementSettingsTeamsForAPP
        private BooleanValueNode _teamsManagementSettingsTeamsForAPP;

        public virtual BooleanValueNode TeamsManagementSettingsTeamsForAPP
        {
            get { return _teamsManagementSettingsTeamsForAPP; } 
            protected set { _teamsManagementSettingsTeamsForAPP = value; }
        }
        #endregion
        #region TeamsLimitedUsersAccess
        private BooleanValueNode _teamsLimitedUsersAccess;

        public virtual BooleanValueNode TeamsLimitedUsersAccess
        {
            get { return _teamsLimitedUsersAccess; } 
            protected set { _teamsLimitedUsersAccess = value; }
        }
        #endregion
        #region TeamsLimitedUsersAccessForAPP
        private BooleanValueNode _teamsLimitedUsersAccessForAPP;

        public virtual BooleanValueNode TeamsLimitedUsersAccessForAPP
        {
            get { return _teamsLimitedUsersAccessForAPP; } 
            protected set { _teamsLimitedUsersAccessForAPP = value; }
        }
        #endregion
        #region DefaultMarketplaceConfiguration
        private StringValueNode _defaultMarketplaceConfiguration;

        public virtual StringValueNode DefaultMarketplaceConfiguration
        {
            get { return _defaultMarketplaceConfiguration; } 
            protected set { _defaultMarketplaceConfiguration = value; }
        }
        #endregion
        #region AccountName
        private StringValueNode _accountName;

        public virtual StringValueNode AccountName
        {
            get { return _accountName; } 
            protected set { _accountName = value; }
        }
        #endregion
        #region AccountNumberPrefix
        /// <summary>
        /// AccountNumberPrefix, AccountNumber and AccountBankCode are string nodes, not numeric
        /// ones, so this class does no numeric parsing or range check on them.
        /// </summary>
        private StringValueNode _accountNumberPrefix;

        public virtual StringValueNode AccountNumberPrefix
        {
            get { return _accountNumberPrefix; } 
            protected set { _accountNumberPrefix = value; }
        }
        #endregion
        #region AccountNumber
        private StringValueNode _accountNumber;

        public virtual StringValueNode AccountNumber
        {
            get { return _accountNumber; } 
            protected set { _accountNumber = value; }
        }
        #endregion
        #region AccountBankCode
        private StringValueNode _accountBankCode;

        public virtual StringValueNode AccountBankCode
        {
            get { return _accountBankCode; } 
            protected set { _accountBankCode = value; }
        }
        #endregion
        #region AccountBankName
        private StringValueNode _accountBankName;

        public virtual StringValueNode AccountBankName
        {
            get { return _accountBankName; } 
            protected set { _accountBankName = value; }
        }
        #endregion
        #region AccountIBAN
        private StringValueNode _accountIBAN;

        public virtual StringValueNode AccountIBAN
        {
            get { return _accountIBAN; } 
            protected set { _accountIBAN = value; }
        }
        #endregion
        #region AccountSWIFT
        private StringValueNode _accountSWIFT;

        public virtual StringValueNode AccountSWIFT
        {
            get { return _accountSWIFT; } 
            protected set { _accountSWIFT = value; }
        }
        #endregion
        #region AccountType
        /// <summary>
        /// AccountType uses its own typed node. As with the other typed nodes, the setter only
        /// replaces the reference.
        /// </summary>
        private BankAccountTypeValueNode _accountType;

        public virtual BankAccountTypeValueNode AccountType
        {
            get { return _accountType; } 
            protected set { _accountType = value; }
        }
        #endregion
        #region ContactPersonEmployeeNumber
        private StringValueNode _contactPersonEmployeeNumber;

        public virtual StringValueNode ContactPersonEmployeeNumber
        {
            get { return _contactPersonEmployeeNumber; } 
            protected set { _contactPersonEmployeeNumber = value; }
        }
        #endregion
        #region ContactPersonWorkingPosition
        private StringValueNode _contactPersonWorkingPosition;

        public virtual StringValueNode ContactPersonWorkingPosition
        {
            get { return _contactPersonWorkingPosition; } 
            protected set { _contactPersonWorkingPosition = value; }
        }
        #endregion
        #region MainSubjectOfActivityIds
        /// <summary>
        /// MainSubjectOfActivityIds and the free-text OtherMainSubjectsOfActivity below are
        /// separate. No rule here requires the text when the list is empty, or the other way round.
        /// </summary>
        private AggregationListValueNode _mainSubjectOfActivityIds;

        public virtual AggregationListValueNode MainSubjectOfActivityIds
        {
            get { return _mainSubjectOfActivityIds; } 
            protected set { _mainSubjectOfActivityIds = value; }
        }
        #endregion
        #region OtherMainSubjectsOfActivity
        private StringValueNode _otherMainSubjectsOfActivity;

        public virtual StringValueNode OtherMainSubjectsOfActivity
        {
            get { return _otherMainSubjectsOfActivity; } 
            protected set { _otherMainSubjectsOfActivity = value; }
        }
        #endregion
        #region RegisterNumber
        private StringValueNode _registerNumber;

        public virtual StringValueNode RegisterNumber
        {
            get { return _registerNumber; } 
            protected set { _registerNumber = value; }
        }
        #endregion
        #region SocialSecurityNumber
        private StringValueNode _socialSecurityNumber;

        public virtual StringValueNode SocialSecurityNumber
        {
            get { return _socialSecurityNumber; } 
            protected set { _socialSecurityNumber = value; }
        }
        #endregion
        #region IsNotRegistered
        /// <summary>
        /// IsNotRegistered is stored independently of RegisterNumber. Nothing here clears the
        /// number when the flag is set.
        /// </summary>
        private BooleanValueNode _isNotRegistered;

        public virtual BooleanValueNode IsNotRegistered
        {
            get { return _isNotRegistered; } 
            protected set { _isNotRegistered = value; }
        }
        #endregion
        #region BannerIsActive
        private BooleanValueNode _bannerIsActive;

        public virtual BooleanValueNode BannerIsActive
        {
            get { return _bannerIsActive; } 
            protected set { _bannerIsActive = value; }
        }
        #endregion
        #region BannerImageKey
        private StringValueNode _bannerImageKey;

        public virtual StringValueNode BannerImageKey
        {
            get { return _bannerImageKey; } 
            protected set { _bannerImageKey = value; }
        }
        #endregion
        #region BannerImageName
        private StringValueNode _bannerImageName;

        public virtual StringValueNode BannerImageName
        {
            get { return _bannerImageName; } 
            protected set { _bannerImageName = value; }
        }
        #endregion
        #region SecretKey
        private StringValueNode _secretKey;

        public virtual StringValueNode SecretKey
        {
            get { return _secretKey; } 
            protected set { _secretKey = value; }
        }
        #endregion
        #region Inability
        private BooleanValueNode _inability;

        public virtual BooleanValueNode Inability
        {
            get { return _inability; } 
            protected set { _inability = value; }
        }
        #endregion
        #region IsSmallCompany
        private BooleanValueNode _isSmallCompany;

        public virtual BooleanValueNode IsSmallCompany
        {
            get { return _isSmallCompany; } 
            protected set { _isSmallCompany = value; }
        }
        #endregion
        #region ExtraAttributes
        /// <summary>
        /// As with the other collection fields, only the ExtraAttributes setter should write this
        /// field, so the handler wiring follows the collection actually held.
        /// </summary>
        private CompanyAttributeModelValueNodeCollectionValueNode _extraAttributes;

        /// <summary>
        /// ExtraAttributes is the company's collection of attribute nodes. Assigning a collection
        /// links each attribute added afterwards to this company through its
        /// CompanyExtraAttributesId.
        /// </summary>
        public virtual CompanyAttributeModelValueNodeCollectionValueNode ExtraAttributes
        {
            get { return _extraAttributes; } 
            protected set 
            {
                // If the incoming collection is the one already held, this check makes the
                // assignment do nothing.
                if(_extraAttributes != value)
                {
                    // The handlers are detached from the old collection first, so it no longer
                    // writes this company's Id into attributes that join or leave it after the
                    // swap.
                    if(_extraAttributes != null)
                    {
                        _extraAttributes.AddedValueItem -= ExtraAttributesOnAddedValueItem;
                        _extraAttributes.RemovedValueItem -= ExtraAttributesOnRemovedValueItem;
                    }

                    // Attributes already in the new collection keep their current
                    // CompanyExtraAttributesId. Only add and remove events that happen later call
                    // the handlers below.
                    _extraAttributes = value;

                    if(_extraAttributes != null)
                    {
                        _extraAttributes.AddedValueItem += ExtraAttributesOnAddedValueItem;
                        _extraAttributes.RemovedValueItem += ExtraAttributesOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// When an attribute is removed, its CompanyExtraAttributesId is set to null, so the key
        /// node must be able to hold null.
        /// </summary>
        private void ExtraAttributesOnRemovedValueItem(CompanyAttributeModelValueNode childNode)
        {
            childNode.Value.CompanyExtraAttributesId.Value = null;
        }

        /// <summary>
        /// Example: with this.Id.Value equal to 15, adding an attribute node sets its
        /// CompanyExtraAttributesId to 15.
        /// </summary>
        private void ExtraAttributesOnAddedValueItem(CompanyAttributeModelValueNode childNode)
        {
            childNode.Value.CompanyExtraAttributesId.Value = this.Id.Value;
        }
        #endregion
        #region PCICode
        /// <summary>
        /// PCICode and the other code strings down to TaxSystemCode are stored as given. This class
        /// does not resolve them against any list of valid codes.
        /// </summary>
        private StringValueNode _pCICode;

        public virtual StringValueNode PCICode
        {
            get { return _pCICode; } 
            protected set { _pCICode = value; }
        }
        #endregion
        #region CompanySectorCode
        private StringValueNode _companySectorCode;

        public virtual StringValueNode CompanySectorCode
        {
            get { return _companySectorCode; } 
            protected set { _companySectorCode = value; }
        }
        #endregion
        #region CompanyBranchCode
        private StringValueNode _companyBranchCode;

        public virtual StringValueNode CompanyBranchCode
        {
            get { return _companyBranchCode; } 
            protected set { _companyBranchCode = value; }
        }
        #endregion
        #region ScopeOfInfluenceCode
        private StringValueNode _scopeOfInfluenceCode;

        public virtual StringValueNode ScopeOfInfluenceCode
        {
            get { return _scopeOfInfluenceCode; } 
            protected set { _scopeOfInfluenceCode = value; }
        }
        #endregion
        #region TaxSystemCode
        private StringValueNode _taxSystemCode;

        public virtual StringValueNode TaxSystemCode
        {
            get { return _taxSystemCode; } 
            protected set { _taxSystemCode = value; }
        }
        #endregion
        #region ParentCompanyId
        /// <summary>
        /// ParentCompanyId is a plain 64-bit node. Unlike the child collections, no handler writes
        /// it, and nothing here compares it with this company's own Id.
        /// </summary>
        private Int64ValueNode _parentCompanyId;

        public virtual Int64ValueNode ParentCompanyId
        {
            get { return _parentCompanyId; } 
            protected set { _parentCompanyId = value; }
        }
        #endregion
        #region IndustrialClassifications
        /// <summary>
        /// As with the other collection fields, only the IndustrialClassifications setter should
        /// write this field, so the add and remove handlers stay on the current collection.
        /// </summary>
        private CompanyIndustrialClassificationModelValueNodeCollectionValueNode _industrialClassifications;

        /// <summary>
        /// This collection of classification nodes follows the same swap pattern as the others, but
        /// its handlers write the child's CompanyId node rather than a Company&lt;Property&gt;Id
        /// node.
        /// </summary>
        public virtual CompanyIndustrialClassificationModelValueNodeCollectionValueNode IndustrialClassifications
        {
            get { return _industrialClassifications; } 
            protected set 
            {
                // If the same collection instance is assigned again, the check prevents its
                // subscriptions from being taken down and put back.
                if(_industrialClassifications != value)
                {
                    // The handlers come off the old collection first, so classifications added to
                    // or removed from it afterwards no longer touch this company's Id.
                    if(_industrialClassifications != null)
                    {
                        _industrialClassifications.AddedValueItem -= IndustrialClassificationsOnAddedValueItem;
                        _industrialClassifications.RemovedValueItem -= IndustrialClassificationsOnRemovedValueItem;
                    }

                    // Classifications already in the new collection are not stamped. Their
                    // CompanyId changes only through later add or remove events.
                    _industrialClassifications = value;

                    if(_industrialClassifications != null)
                    {
                        _industrialClassifications.AddedValueItem += IndustrialClassificationsOnAddedValueItem;
                        _industrialClassifications.RemovedValueItem += IndustrialClassificationsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the child's CompanyId to null when the classification leaves the collection, so the
        /// node must accept null.
        /// </summary>
        private void IndustrialClassificationsOnRemovedValueItem(CompanyIndustrialClassificationModelValueNode childNode)
        {
            childNode.Value.CompanyId.Value = null;
        }

        /// <summary>
        /// Example: a company with Id.Value 3 gains a classification; that classification's
        /// CompanyId becomes 3.
        /// </summary>
        private void IndustrialClassificationsOnAddedValueItem(CompanyIndustrialClassificationModelValueNode childNode)
        {
            childNode.Value.CompanyId.Value = this.Id.Value;
        }
        #endregion
        #region PartnerCompanies
        /// <summary>
        /// As with the other collection fields, only the PartnerCompanies setter should write this
        /// field, so the handler subscriptions follow the collection held.
        /// </summary>
        private PartnerCompanyModelValueNodeCollectionValueNode _partnerCompanies;

        /// <summary>
        /// Partner company nodes are linked to this company through each child's
        /// CompanyPartnerCompaniesId, using the same attach, detach and stamp pattern as the other
        /// collections.
        /// </summary>
        public virtual PartnerCompanyModelValueNodeCollectionValueNode PartnerCompanies
        {
            get { return _partnerCompanies; } 
            protected set 
            {
                // If the same collection is assigned again, this check stops the handlers from
                // being rewired.
                if(_partnerCompanies != value)
                {
                    // The handlers are unsubscribed from the old collection, so partners that join
                    // or leave it after the swap no longer receive or lose this company's Id.
                    if(_partnerCompanies != null)
                    {
                        _partnerCompanies.AddedValueItem -= PartnerCompaniesOnAddedValueItem;
                        _partnerCompanies.RemovedValueItem -= PartnerCompaniesOnRemovedValueItem;
                    }

                    // Partners already in the new collection keep their existing
                    // CompanyPartnerCompaniesId until a later add or remove event fires.
                    _partnerCompanies = value;

                    if(_partnerCompanies != null)
                    {
                        _partnerCompanies.AddedValueItem += PartnerCompaniesOnAddedValueItem;
                        _partnerCompanies.RemovedValueItem += PartnerCompaniesOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// When a partner is removed, its CompanyPartnerCompaniesId becomes null, which unlinks it
        /// from this company.
        /// </summary>
        private void PartnerCompaniesOnRemovedValueItem(PartnerCompanyModelValueNode childNode)
        {
            childNode.Value.CompanyPartnerCompaniesId.Value = null;
        }

        /// <summary>
        /// Example: with this.Id.Value equal to 9, adding a partner node sets its
        /// CompanyPartnerCompaniesId to 9.
        /// </summary>
        private void PartnerCompaniesOnAddedValueItem(PartnerCompanyModelValueNode childNode)
        {
            childNode.Value.CompanyPartnerCompaniesId.Value = this.Id.Value;
        }
        #endregion
        #region CreationType
        private CreationTypeValueNode _creationType;

        public virtual CreationTypeValueNode CreationType
        {
            get { return _creationType; } 
            protected set { _creationType = value; }
        }
        #endregion
        #region RelatedDocumentsIds
        private AggregationListValueNode _relatedDocumentsIds;

        public virtual AggregationListValueNode RelatedDocumentsIds
        {
            get { return _relatedDocumentsIds; } 
            protected set { _relatedDocumentsIds = value; }
        }
        #endregion
        #region ExportFormat
        /// <summary>
        /// The type of ExportFormat is written with its full namespace, because it comes from the
        /// MvcBase common models rather than from the namespaces imported above.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.ExportFormatValueNode _exportFormat;

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ExportFormatValueNode ExportFormat
        {
            get { return _exportFormat; } 
            protected set { _exportFormat = value; }
        }
        #endregion
        #region MainActivity
        private MainActivityValueNode _mainActivity;

        public virtual MainActivityValueNode MainActivity
        {
            get { return _mainActivity; } 
            protected set { _mainActivity = value; }
        }
        #endregion
        #region OtherMainActivity
        private StringValueNode _otherMainActivity;

        public virtual StringValueNode OtherMainActivity
        {
            get { return _otherMainActivity; } 
            protected set { _otherMainActivity = value; }
        }
        #endregion
        #region BuyerProfileAddress
        /// <summary>
        /// BuyerProfileAddress is a plain string node. The property applies no format check to the
        /// stored text.
        /// </summary>
        private StringValueNode _buyerProfileAddress;

        public virtual StringValueNode BuyerProfileAddress
        {
            get { return _buyerProfileAddress; } 
            protected set { _buyerProfileAddress = value; }
        }
        #endregion
        #region SMECompany
        private BooleanValueNode _sMECompany;

        public virtual BooleanValueNode SMECompany
        {
            get { return _sMECompany; } 
            protected set { _sMECompany = value; }
        }
        #endregion
        #region IdentifierTypeCode
        private StringValueNode _identifierTypeCode;

        public virtual StringValueNode IdentifierTypeCode
        {
            get { return _identifierTypeCode; } 
            protected set { _identifierTypeCode = value; }
        }
        #endregion
        #region VKZType
        private StringValueNode _vKZType;

        public virtual StringValueNode VKZType
        {
            get { return _vKZType; } 
            protected set { _vKZType = value; }
        }
        #endregion
        #region ERPID1
        /// <summary>
        /// ERPID1 and ERPID2 are two independent string slots. Nothing here keeps them distinct or
        /// ordered.
        /// </summary>
        private StringValueNode _eRPID1;

        public virtual StringValueNode ERPID1
        {
            get { return _eRPID1; } 
            protected set { _eRPID1 = value; }
        }
        #endregion
        #region ERPID2
        private StringValueNode _eRPID2;

        public virtual StringValueNode ERPID2
        {
            get { return _eRPID2; } 
            protected set { _eRPID2 = value; }
        }
        #endregion
        #region LGUNumber
        private StringValueNode _lGUNumber;

        public virtual StringValueNode LGUNumber
        {
            get { return _lGUNumber; } 
            protected set { _lGUNumber = value; }
        }
        #endregion
        #region CentralPurchasingBodiesIds
        private AggregationListValueNode _centralPurchasingBodiesIds;

        public virtual AggregationListValueNode CentralPurchasingBodiesIds
        {
            get { return _centralPurchasingBodiesIds; } 
            protected set { _centralPurchasingBodiesIds = value; }
        }
        #endregion
        #region Origin
        private StringValueNode _origin;

        public virtual StringValueNode Origin
        {
            get { return _origin; } 
            protected set { _origin = value; }
        }
        #endregion
        #region TypeOfDocumentId
        private Int64ValueNode _typeOfDocumentId;

        public virtual Int64ValueNode TypeOfDocumentId
        {
            get { return _typeOfDocumentId; } 
            protected set { _typeOfDocumentId = value; }
        }
        #endregion
        #region CompanySize
        /// <summary>
        /// CompanySize, IsSmallCompany and SMECompany are three separate nodes. No code here
        /// derives one from another, so they can disagree.
        /// </summary>
        private CompanySizeTypeValueNode _companySize;

        public virtual CompanySizeTypeValueNode CompanySize
        {
            get { return _companySize; } 
            protected set { _companySize = value; }
        }
        #endregion
        #region Details
        /// <summary>
        /// As with the other collection fields, only the Details setter should write this field, so
        /// the DetailsOnAddedValueItem and DetailsOnRemovedValueItem subscriptions move with the
        /// collection.
        /// </summary>
        private CompanyGroupDetailModelValueNodeCollectionValueNode _details;

        public virtual CompanyGroupDetailModelValueNodeCollectionValueNode Details
        {
            get { return _details; } 
            protected set 
            {
                // If the same details collection is assigned again, this check stops the handlers
                // from being detached and attached again.
                if(_details != value)
                {
                    // The handlers come off the outgoing collection first, so its later add and
                    // remove events no longer reach this company.
                    if(_details != null)
                    {
                        _details.AddedValueItem -= DetailsOnAddedValueItem;
                        _details.RemovedValueItem -= DetailsOnRemovedValueItem;
                    }

                    // Details already in the new collection do not go through the handlers here.
                    // Only later add and remove events call them.
                    _details = value;

                    if(_details != null)
                    {
                        _details.AddedValueItem += DetailsOnAddedValueItem;
                        _details.RemovedValueItem += DetailsOnRemovedValueItem;
                    }
                }
            }
        }
        #endregion
    }
}
