/*
 * Holds a configuration record as a tree of typed value nodes, one node per setting, on top of
 * MVCEntityModelBase. The constructor creates every node, stores it through its property and
 * registers it as a child with AddChildNode, then attaches the validator. IsDirty reports a change
 * when the base model or any one of those nodes is dirty, so it depends on every field being set
 * by the constructor. Clone builds a new OpportunitiesWidgetConfigModel and copies each node's
 * Value into it, rebuilding the three id lists entry by entry. When asked, it also marks the copy
 * as new and gives it a random Id.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using System;
using Fenlalio.CommonLibrary.Common.Exceptions;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// The class is abstract, so it is only created through a derived type such as the
	/// OpportunitiesWidgetConfigModel that Clone builds. With [Serializable], runtime serialization
	/// also needs every field type, including each value node type, to be serializable.
	/// </summary>
	[Serializable]
	public abstract class OpportunitiesWidgetConfigModelGenerated : MVCEntityModelBase
	{
	    #region private fields
	    /// <summary>
	    /// Each field holds a value node, not a raw value. The setting itself is read and written
	    /// through the node's Value, as Clone does. The constructor fills every field, and IsDirty
	    /// and Clone dereference them without a null check.
	    /// </summary>
	    private GuidValueNode _widgetCode;
	    private MultiLanguageStringValueNode _title;
	    private StringValueNode _description;
	    private BooleanValueNode _hasBuyerName;
	    private BooleanValueNode _hasBuyerCompanyLogo;
	    private BooleanValueNode _hasContractLocation;
	    private BooleanValueNode _hasContractLocationCountryFlag;
	    private BooleanValueNode _hasRequestName;
	    private BooleanValueNode _hasRequestPublishdate;
	    private BooleanValueNode _hasReplySubmissionDeadlineDate;
	    private BooleanValueNode _hasRequestDescription;
	    private BooleanValueNode _showSummaryInformation;
	    private BooleanValueNode _hasSIBuyerName;
	    private BooleanValueNode _hasSIRequestReference;
	    private BooleanValueNode _hasSIRequestName;
	    private BooleanValueNode _hasSIRequestDescription;
	    private BooleanValueNode _hasSILegalFrameWork;
	    private BooleanValueNode _hasSIProcedureType;
	    private BooleanValueNode _hasSIBasePrice;
	    private BooleanValueNode _showObjectOfTheContract;
	    private BooleanValueNode _hasOCTypeOfContract;
	    private BooleanValueNode _hasOCContractLocation;
	    private BooleanValueNode _hasOCMainObjecCPVMainCategory;
	    private BooleanValueNode _showScheduling;
	    private BooleanValueNode _hasSRequestPublishDate;
	    private BooleanValueNode _hasSNationalOfficialPublishingDateTime;
	    private BooleanValueNode _hasSReplySubmissionDeadlineDate;
	    private BooleanValueNode _showContractDocuments;
	    private BooleanValueNode _showAwardInformation;
	    private BooleanValueNode _showQuestionairy;
	    private BooleanValueNode _filterByMarket;
	    /// <summary>
	    /// The node's Value is a container of Int64ValueNode children, as Clone shows. It may have
	    /// no value at all, or a container with zero children, and Clone handles both cases.
	    /// </summary>
	    private AggregationListValueNode _marketsIds;
	    private BooleanValueNode _filterByCompany;
	    private AggregationListValueNode _companyIds;
	    private BooleanValueNode _filterByProcedureProfile;
	    private AggregationListValueNode _pPCatalogIds;
	    private StringValueNode _uniqueIdentifier;
	    private StringValueNode _defaultLanguage;
	    #endregion private fields
	    #region public properties
	    /// <summary>
	    /// Every property below follows the same pattern. It is virtual, its getter returns the
	    /// backing field unchanged, and its setter is protected, so only this class and derived
	    /// types can replace a node.
	    /// </summary>
	    public virtual GuidValueNode WidgetCode
	    {
	        get
	        {
	            return this._widgetCode;
	        }
	        // The setter only stores the reference and does not call AddChildNode. A node assigned
	        // here after construction is therefore not registered as a child the way the
	        // constructor registers its nodes. IsDirty and Clone read the new node, and they fail
	        // if it is null.
	        protected set
	        {
                this._widgetCode = value;
	        }
	    }
	    /// <summary>
	    /// Unlike Description, which is a plain string node, this is a
	    /// MultiLanguageStringValueNode, and Clone copies its Value by plain assignment.
	    /// </summary>
	    public virtual MultiLanguageStringValueNode Title
	    {
	        get
	        {
	            return this._title;
	        }
	        protected set
	        {
                this._title = value;
	        }
	    }
	    public virtual StringValueNode Description
	    {
	        get
	        {
	            return this._description;
	        }
	        protected set
	        {
                this._description = value;
	        }
	    }
	    /// <summary>
	    /// This starts the run of BooleanValueNode flags. Each flag is created, registered, checked
	    /// for dirtiness and copied in the same way as the other nodes, and no logic here links one
	    /// flag to another.
	    /// </summary>
	    public virtual BooleanValueNode HasBuyerName
	    {
	        get
	        {
	            return this._hasBuyerName;
	        }
	        protected set
	        {
                this._hasBuyerName = value;
	        }
	    }
	    public virtual BooleanValueNode HasBuyerCompanyLogo
	    {
	        get
	        {
	            return this._hasBuyerCompanyLogo;
	        }
	        protected set
	        {
                this._hasBuyerCompanyLogo = value;
	        }
	    }
	    public virtual BooleanValueNode HasContractLocation
	    {
	        get
	        {
	            return this._hasContractLocation;
	        }
	        protected set
	        {
                this._hasContractLocation = value;
	        }
	    }
	    public virtual BooleanValueNode HasContractLocationCountryFlag
	    {
	        get
	        {
	            return this._hasContractLocationCountryFlag;
	        }
	        protected set
	        {
                this._hasContractLocationCountryFlag = value;
	        }
	    }
	    public virtual BooleanValueNode HasRequestName
	    {
	        get
	        {
	            return this._hasRequestName;
	        }
	        protected set
	        {
                this._hasRequestName = value;
	        }
	    }
	    public virtual BooleanValueNode HasRequestPublishdate
	    {
	        get
	        {
	            return this._hasRequestPublishdate;
	        }
	        protected set
	        {
                this._hasRequestPublishdate = value;
	        }
	    }
	    public virtual BooleanValueNode HasReplySubmissionDeadlineDate
	    {
	        get
	        {
	            return this._hasReplySubmissionDeadlineDate;
	        }
	        protected set
	        {
                this._hasReplySubmissionDeadlineDate = value;
	        }
	    }
	    public virtual BooleanValueNode HasRequestDescription
	    {
	        get
	        {
	            return this._hasRequestDescription;
	        }
	        protected set
	        {
                this._hasRequestDescription = value;
	        }
	    }
	    public virtual BooleanValueNode ShowSummaryInformation
	    {
	        get
	        {
	            return this._showSummaryInformation;
	        }
	        protected set
	        {
                this._showSummaryInformation = value;
	        }
	    }
	    public virtual BooleanValueNode HasSIBuyerName
	    {
	        get
	        {
	            return this._hasSIBuyerName;
	        }
	        protected set
	        {
                this._hasSIBuyerName = value;
	        }
	    }
	    public virtual BooleanValueNode HasSIRequestReference
	    {
	        get
	        {
	            return this._hasSIRequestReference;
	        }
	        protected set
	        {
                this._hasSIRequestReference = value;
	        }
	    }
	    public virtual BooleanValueNode HasSIRequestName
	    {
	        get
	        {
	            return this._hasSIRequestName;
	        }
	        protected set
	        {
                this._hasSIRequestName = value;
	        }
	    }
	    public virtual BooleanValueNode HasSIRequestDescription
	    {
	        get
	        {
	            return this._hasSIRequestDescription;
	        }
	        protected set
	        {
                this._hasSIRequestDescription = value;
	        }
	    }
	    public virtual BooleanValueNode HasSILegalFrameWork
	    {
	        get
	        {
	            return this._hasSILegalFrameWork;
	        }
	        protected set
	        {
                this._hasSILegalFrameWork = value;
	        }
	    }
	    public virtual BooleanValueNode HasSIProcedureType
	    {
	        get
	        {
	            return this._hasSIProcedureType;
	        }
	        protected set
	        {
                this._hasSIProcedureType = value;
	        }
	    }
	    public virtual BooleanValueNode HasSIBasePrice
	    {
	        get
	        {
	            return this._hasSIBasePrice;
	        }
	        protected set
	        {
                this._hasSIBasePrice = value;
	        }
	    }
	    public virtual BooleanValueNode ShowObjectOfTheContract
	    {
	        get
	        {
	            return this._showObjectOfTheContract;
	        }
	        protected set
	        {
                this._showObjectOfTheContract = value;
	        }
	    }
	    public virtual BooleanValueNode HasOCTypeOfContract
	    {
	        get
	        {
	            return this._hasOCTypeOfContract;
	        }
	        protected set
	        {
                this._hasOCTypeOfContract = value;
	        }
	    }
	    public virtual BooleanValueNode HasOCContractLocation
	    {
	        get
	        {
	            return this._hasOCContractLocation;
	        }
	        protected set
	        {
                this._hasOCContractLocation = value;
	        }
	    }
	    public virtual BooleanValueNode HasOCMainObjecCPVMainCategory
	    {
	        get
	        {
	            return this._hasOCMainObjecCPVMainCategory;
	        }
	        protected set
	        {
                this._hasOCMainObjecCPVMainCategory = value;
	        }
	    }
	    public virtual BooleanValueNode ShowScheduling
	    {
	        get
	        {
	            return this._showScheduling;
	        }
	        protected set
	        {
                this._showScheduling = value;
	        }
	    }
	    public virtual BooleanValueNode HasSRequestPublishDate
	    {
	        get
	        {
	            return this._hasSRequestPublishDate;
	        }
	        protected set
	        {
                this._hasSRequestPublishDate = value;
	        }
	    }
	    public virtual BooleanValueNode HasSNationalOfficialPublishingDateTime
	    {
	        get
	        {
	            return this._hasSNationalOfficialPublishingDateTime;
	        }
	        protected set
	        {
                this._hasSNationalOfficialPublishingDateTime = value;
	        }
	    }
	    public virtual BooleanValueNode HasSReplySubmissionDeadlineDate
	    {
	        get
	        {
	            return this._hasSReplySubmissionDeadlineDate;
	        }
	        protected set
	        {
                this._hasSReplySubmissionDeadlineDate = value;
	        }
	    }
	    public virtual BooleanValueNode ShowContractDocuments
	    {
	        get
	        {
	            return this._showContractDocuments;
	        }
	        protected set
	        {
                this._showContractDocuments = value;
	        }
	    }
	    public virtual BooleanValueNode ShowAwardInformation
	    {
	        get
	        {
	            return this._showAwardInformation;
	        }
	        protected set
	        {
                this._showAwardInformation = value;
	        }
	    }
	    public virtual BooleanValueNode ShowQuestionairy
	    {
	        get
	        {
	            return this._showQuestionairy;
	        }
	        protected set
	        {
                this._showQuestionairy = value;
	        }
	    }
	    /// <summary>
	    /// None of the shown code ties this flag to MarketsIds. Clone copies the flag every time,
	    /// but copies the list only when it is non-empty.
	    /// </summary>
	    public virtual BooleanValueNode FilterByMarket
	    {
	        get
	        {
	            return this._filterByMarket;
	        }
	        protected set
	        {
                this._filterByMarket = value;
	        }
	    }
	    /// <summary>
	    /// The three AggregationListValueNode properties (MarketsIds, CompanyIds, PPCatalogIds) are
	    /// the only nodes that Clone copies by rebuilding their children rather than by assigning
	    /// Value.
	    /// </summary>
	    public virtual AggregationListValueNode MarketsIds
	    {
	        get
	        {
	            return this._marketsIds;
	        }
	        protected set
	        {
                this._marketsIds = value;
	        }
	    }
	    public virtual BooleanValueNode FilterByCompany
	    {
	        get
	        {
	            return this._filterByCompany;
	        }
	        protected set
	        {
                this._filterByCompany = value;
	        }
	    }
	    public virtual AggregationListValueNode CompanyIds
	    {
	        get
	        {
	            return this._companyIds;
	        }
	        protected set
	        {
                this._companyIds = value;
	        }
	    }
	    public virtual BooleanValueNode FilterByProcedureProfile
	    {
	        get
	        {
	            return this._filterByProcedureProfile;
	        }
	        protected set
	        {
                this._filterByProcedureProfile = value;
	        }
	    }
	    public virtual AggregationListValueNode PPCatalogIds
	    {
	        get
	        {
	            return this._pPCatalogIds;
	        }
	        protected set
	        {
                this._pPCatalogIds = value;
	        }
	    }
	    /// <summary>
	    /// Clone copies this value even when markAsNew is true. Only Id is replaced in that case,
	    /// so a copy marked as new still carries the source's UniqueIdentifier and WidgetCode.
	    /// </summary>
	    public virtual StringValueNode UniqueIdentifier
	    {
	        get
	        {
	            return this._uniqueIdentifier;
	        }
	        protected set
	        {
                this._uniqueIdentifier = value;
	        }
	    }
	    public virtual StringValueNode DefaultLanguage
	    {
	        get
	        {
	            return this._defaultLanguage;
	        }
	        protected set
	        {
                this._defaultLanguage = value;
	        }
	    }
	    #endregion public properties
	    #region public methods
	    /// <summary>
	    /// The model counts as dirty if the base entity state is dirty or if any single child node
	    /// is dirty. For example, changing only HasSIBasePrice.Value makes the whole model report
	    /// true.
	    /// </summary>
	    public override bool IsDirty
	    {
	        get 
	        { 
	            // The || chain stops at the first true operand, so later nodes are not queried
	            // once a change is found. Every field must be non-null, or evaluating the chain
	            // throws before it can return.
	            return base.IsDirty
	            || this._widgetCode.IsDirty
	            || this._title.IsDirty
	            || this._description.IsDirty
	            || this._hasBuyerName.IsDirty
	            || this._hasBuyerCompanyLogo.IsDirty
	            || this._hasContractLocation.IsDirty
	            || this._hasContractLocationCountryFlag.IsDirty
	            || this._hasRequestName.IsDirty
	            || this._hasRequestPublishdate.IsDirty
	            || this._hasReplySubmissionDeadlineDate.IsDirty
	            || this._hasRequestDescription.IsDirty
	            || this._showSummaryInformation.IsDirty
	            || this._hasSIBuyerName.IsDirty
	            || this._hasSIRequestReference.IsDirty
	            || this._hasSIRequestName.IsDirty
	            || this._hasSIRequestDescription.IsDirty
	            || this._hasSILegalFrameWork.IsDirty
	            || this._hasSIProcedureType.IsDirty
	            || this._hasSIBasePrice.IsDirty
	            || this._showObjectOfTheContract.IsDirty
	            || this._hasOCTypeOfContract.IsDirty
	            || this._hasOCContractLocation.IsDirty
	            || this._hasOCMainObjecCPVMainCategory.IsDirty
	            || this._showScheduling.IsDirty
	            || this._hasSRequestPublishDate.IsDirty
	            || this._hasSNationalOfficialPublishingDateTime.IsDirty
	            || this._hasSReplySubmissionDeadlineDate.IsDirty
	            || this._showContractDocuments.IsDirty
	            || this._showAwardInformation.IsDirty
	            || this._showQuestionairy.IsDirty
	            || this._filterByMarket.IsDirty
	            || this._marketsIds.IsDirty
	            || this._filterByCompany.IsDirty
	            || this._companyIds.IsDirty
	            || this._filterByProcedureProfile.IsDirty
	            || this._pPCatalogIds.IsDirty
	            || this._uniqueIdentifier.IsDirty
	            || this._defaultLanguage.IsDirty
	            ;
	        }
	    }
	    #endregion public methods
	    #region constructors
	    /// <summary>
	    /// The base constructor runs first. Then each node is created and registered in the same
	    /// order as the field declarations, and that is the order in which they become child nodes.
	    /// </summary>
	    public OpportunitiesWidgetConfigModelGenerated() : base() 
	    { 
		    // Each node is assigned through its property before being passed to AddChildNode, so
		    // the registered instance is the same object the property returns. Later reads and
		    // dirty checks see the same node that belongs to the tree.
		    this.WidgetCode = new GuidValueNode(); 
		    this.AddChildNode(this.WidgetCode);
		    this.Title = new MultiLanguageStringValueNode(); 
		    this.AddChildNode(this.Title);
		    this.Description = new StringValueNode(); 
		    this.AddChildNode(this.Description);
		    this.HasBuyerName = new BooleanValueNode(); 
		    this.AddChildNode(this.HasBuyerName);
		    this.HasBuyerCompanyLogo = new BooleanValueNode(); 
		    this.AddChildNode(this.HasBuyerCompanyLogo);
		    this.HasContractLocation = new BooleanValueNode(); 
		    this.AddChildNode(this.HasContractLocation);
		    this.HasContractLocationCountryFlag = new BooleanValueNode(); 
		    this.AddChildNode(this.HasContractLocationCountryFlag);
		    this.HasRequestName = new BooleanValueNode(); 
		    this.AddChildNode(this.HasRequestName);
		    this.HasRequestPublishdate = new BooleanValueNode(); 
		    this.AddChildNode(this.HasRequestPublishdate);
		    this.HasReplySubmissionDeadlineDate = new BooleanValueNode(); 
		    this.AddChildNode(this.HasReplySubmissionDeadlineDate);
		    this.HasRequestDescription = new BooleanValueNode(); 
		    this.AddChildNode(this.HasRequestDescription);
		    this.ShowSummaryInformation = new BooleanValueNode(); 
		    this.AddChildNode(this.ShowSummaryInformation);
		    this.HasSIBuyerName = new BooleanValueNode(); 
		    this.AddChildNode(this.HasSIBuyerName);
		    this.HasSIRequestReference = new BooleanValueNode(); 
		    this.AddChildNode(this.HasSIRequestReference);
		    this.HasSIRequestName = new BooleanValueNode(); 
		    this.AddChildNode(this.HasSIRequestName);
		    this.HasSIRequestDescription = new BooleanValueNode(); 
		    this.AddChildNode(this.HasSIRequestDescription);
		    this.HasSILegalFrameWork = new BooleanValueNode(); 
		    this.AddChildNode(this.HasSILegalFrameWork);
		    this.HasSIProcedureType = new BooleanValueNode(); 
		    this.AddChildNode(this.HasSIProcedureType);
		    this.HasSIBasePrice = new BooleanValueNode(); 
		    this.AddChildNode(this.HasSIBasePrice);
		    this.ShowObjectOfTheContract = new BooleanValueNode(); 
		    this.AddChildNode(this.ShowObjectOfTheContract);
		    this.HasOCTypeOfContract = new BooleanValueNode(); 
		    this.AddChildNode(this.HasOCTypeOfContract);
		    this.HasOCContractLocation = new BooleanValueNode(); 
		    this.AddChildNode(this.HasOCContractLocation);
		    this.HasOCMainObjecCPVMainCategory = new BooleanValueNode(); 
		    this.AddChildNode(this.HasOCMainObjecCPVMainCategory);
		    this.ShowScheduling = new BooleanValueNode(); 
		    this.AddChildNode(this.ShowScheduling);
		    this.HasSRequestPublishDate = new BooleanValueNode(); 
		    this.AddChildNode(this.HasSRequestPublishDate);
		    this.HasSNationalOfficialPublishingDateTime = new BooleanValueNode(); 
		    this.AddChildNode(this.HasSNationalOfficialPublishingDateTime);
		    this.HasSReplySubmissionDeadlineDate = new BooleanValueNode(); 
		    this.AddChildNode(this.HasSReplySubmissionDeadlineDate);
		    this.ShowContractDocuments = new BooleanValueNode(); 
		    this.AddChildNode(this.ShowContractDocuments);
		    this.ShowAwardInformation = new BooleanValueNode(); 
		    this.AddChildNode(this.ShowAwardInformation);
		    this.ShowQuestionairy = new BooleanValueNode(); 
		    this.AddChildNode(this.ShowQuestionairy);
		    this.FilterByMarket = new BooleanValueNode(); 
		    this.AddChildNode(this.FilterByMarket);
		    // The list nodes are only constructed here. Whether a new list starts with a value is
		    // left to AggregationListValueNode, which is why Clone checks HasValue before reading
		    // the container.
		    this.MarketsIds = new AggregationListValueNode(); 
		    this.AddChildNode(this.MarketsIds);
		    this.FilterByCompany = new BooleanValueNode(); 
		    this.AddChildNode(this.FilterByCompany);
		    this.CompanyIds = new AggregationListValueNode(); 
		    this.AddChildNode(this.CompanyIds);
		    this.FilterByProcedureProfile = new BooleanValueNode(); 
		    this.AddChildNode(this.FilterByProcedureProfile);
		    this.PPCatalogIds = new AggregationListValueNode(); 
		    this.AddChildNode(this.PPCatalogIds);
		    this.UniqueIdentifier = new StringValueNode(); 
		    this.AddChildNode(this.UniqueIdentifier);
		    this.DefaultLanguage = new StringValueNode(); 
		    this.AddChildNode(this.DefaultLanguage);
		    // The validator is attached only after every node exists and is registered. Any
		    // validation the base class runs through Validator therefore sees a fully built node
		    // set.
		    this.Validator = new OpportunitiesWidgetConfigModelValidator();
	    }
	    #endregion constructors
	    #region clonning
	    /// <summary>
	    /// This is the untyped override, and it delegates with markAsNew set to false. The copy
	    /// therefore keeps the source's Id value and is not marked as new.
	    /// </summary>
	    public override object Clone()
	    {
	        return this.Clone(false);
	    }
	    /// <summary>
	    /// Returns a separate model whose settings match this one. With markAsNew set to false, the
	    /// copy keeps this model's Id value. With markAsNew set to true, Id is first copied and
	    /// then replaced, and MarkNew is called on the copy.
	    /// </summary>
	    public virtual OpportunitiesWidgetConfigModel Clone(bool markAsNew)
	    {
	        // The result's node properties are read right after this call, so the
	        // OpportunitiesWidgetConfigModel constructor must leave them non-null.
	        var result = new OpportunitiesWidgetConfigModel();
	        // Values are copied one node at a time into nodes the result already owns. The
	        // result's nodes stay its own registered children, and only their Value changes.
	        result.WidgetCode.Value = this.WidgetCode.Value;
	        result.Title.Value = this.Title.Value;
	        result.Description.Value = this.Description.Value;
	        result.HasBuyerName.Value = this.HasBuyerName.Value;
	        result.HasBuyerCompanyLogo.Value = this.HasBuyerCompanyLogo.Value;
	        result.HasContractLocation.Value = this.HasContractLocation.Value;
	        result.HasContractLocationCountryFlag.Value = this.HasContractLocationCountryFlag.Value;
	        result.HasRequestName.Value = this.HasRequestName.Value;
	        result.HasRequestPublishdate.Value = this.HasRequestPublishdate.Value;
	        result.HasReplySubmissionDeadlineDate.Value = this.HasReplySubmissionDeadlineDate.Value;
	        result.HasRequestDescription.Value = this.HasRequestDescription.Value;
	        result.ShowSummaryInformation.Value = this.ShowSummaryInformation.Value;
	        result.HasSIBuyerName.Value = this.HasSIBuyerName.Value;
	        result.HasSIRequestReference.Value = this.HasSIRequestReference.Value;
	        result.HasSIRequestName.Value = this.HasSIRequestName.Value;
	        result.HasSIRequestDescription.Value = this.HasSIRequestDescription.Value;
	        result.HasSILegalFrameWork.Value = this.HasSILegalFrameWork.Value;
	        result.HasSIProcedureType.Value = this.HasSIProcedureType.Value;
	        result.HasSIBasePrice.Value = this.HasSIBasePrice.Value;
	        result.ShowObjectOfTheContract.Value = this.ShowObjectOfTheContract.Value;
	        result.HasOCTypeOfContract.Value = this.HasOCTypeOfContract.Value;
	        result.HasOCContractLocation.Value = this.HasOCContractLocation.Value;
	        result.HasOCMainObjecCPVMainCategory.Value = this.HasOCMainObjecCPVMainCategory.Value;
	        result.ShowScheduling.Value = this.ShowScheduling.Value;
	        result.HasSRequestPublishDate.Value = this.HasSRequestPublishDate.Value;
	        result.HasSNationalOfficialPublishingDateTime.Value = this.HasSNationalOfficialPublishingDateTime.Value;
	        result.HasSReplySubmissionDeadlineDate.Value = this.HasSReplySubmissionDeadlineDate.Value;
	        result.ShowContractDocuments.Value = this.ShowContractDocuments.Value;
	        result.ShowAwardInformation.Value = this.ShowAwardInformation.Value;
	        result.ShowQuestionairy.Value = this.ShowQuestionairy.Value;
	        // Each filter flag is copied on every call, even when the list copied after it is
	        // skipped.
	        result.FilterByMarket.Value = this.FilterByMarket.Value;
            // An example of the skip: a source list with no value, or one whose container has zero
            // children, is left out. The result keeps whatever MarketsIds state its own
            // constructor produced. A list holding 5 and 9 gives the result a new container with
            // two new nodes holding 5 and 9, in the same order.
            if (this.MarketsIds.HasValue && this.MarketsIds.Value.ChildNodesCount > 0)
            {
                // A fresh container is created for the result, and each child node is duplicated
                // by value. Source and copy therefore hold separate Int64ValueNode instances.
                result.MarketsIds.Value = new NodeBase<Int64ValueNode>();
                foreach (var child in this.MarketsIds.Value)
                {
                    // A new Int64ValueNode is made for each entry instead of the source node being
                    // added. The copy's container then never holds a node that also belongs to the
                    // source's container.
                    var copy = new Int64ValueNode();
                    copy.Value = child.Value;
                    result.MarketsIds.Value.AddChildNode(copy);
                }
            }
	        // The company filter flag is assigned just like the market one, with no dependence on
	        // whether CompanyIds is copied next.
	        result.FilterByCompany.Value = this.FilterByCompany.Value;
            // Same copy rule as the market list: the list is copied only when it has a value with
            // at least one entry, and the child nodes are duplicated by value.
            if (this.CompanyIds.HasValue && this.CompanyIds.Value.ChildNodesCount > 0)
            {
                result.CompanyIds.Value = new NodeBase<Int64ValueNode>();
                foreach (var child in this.CompanyIds.Value)
                {
                    var copy = new Int64ValueNode();
                    copy.Value = child.Value;
                    result.CompanyIds.Value.AddChildNode(copy);
                }
            }
	        result.FilterByProcedureProfile.Value = this.FilterByProcedureProfile.Value;
            // This follows the same rule as the two lists before it. A procedure profile list that
            // has no value or is empty leaves the result's PPCatalogIds as constructed. Otherwise
            // the list is rebuilt entry by entry in its original order.
            if (this.PPCatalogIds.HasValue && this.PPCatalogIds.Value.ChildNodesCount > 0)
            {
                result.PPCatalogIds.Value = new NodeBase<Int64ValueNode>();
                foreach (var child in this.PPCatalogIds.Value)
                {
                    var copy = new Int64ValueNode();
                    copy.Value = child.Value;
                    result.PPCatalogIds.Value.AddChildNode(copy);
                }
            }
	        // Id comes from MVCEntityModelBase and is copied by value here. When markAsNew is
	        // true, this value is later overwritten, and the copy ends up with a different
	        // identity from the source.
	        result.Id.Value = this.Id.Value;
	        result.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
	        result.DefaultLanguage.Value = this.DefaultLanguage.Value;
	        // Marking as new is optional, so a plain duplicate and a new entity based on this one
	        // can share the same copy code.
	        if(markAsNew)
	        {
	            result.MarkNew();
	            // This assigns the Id property itself rather than Id.Value, replacing whatever Id
	            // the result held after the copy above. It runs after MarkNew, so the new identity
	            // is set last.
	            result.Id = MVCEntityModelBase.GenerateRandomId();
	        }
	        // The result is returned whether markAsNew is true or false. Its nodes now carry this
	        // model's values, and the id lists are rebuilt only where the source had entries.
	        return result;
	    }
	    #endregion clonning
	}
}
