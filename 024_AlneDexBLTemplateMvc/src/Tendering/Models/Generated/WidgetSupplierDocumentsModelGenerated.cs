/*
 * Holds the state of a supplier documents widget as a tree of value nodes rooted at this model.
 * The constructor stores the requested init action and perspective, names the node, creates twenty
 * child value nodes and attaches each with AddChildNode, then assigns a validator. IsDirty reports
 * a change when the base model or any non-null child reports one, and it reads the backing fields
 * directly. InitAction and CurrentPerspective fall back to Index and Default when no value was
 * given. GetLocationRefDataList builds a separate, unattached country list from the location
 * reference data cache on each call.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Type model for the WidgetSupplierDocuments
    /// Default type for model class of widget Widget Supplier Documents found in the widget ModelPopulator.cs argument 'modelClassWithNamespace'
    /// </summary>
    [Serializable()]
    public abstract class WidgetSupplierDocumentsModelGenerated : MVCInstanceModelBase
    {
        #region Private members
        /// <summary>
        /// Stays null until a caller or the constructor supplies an action. The InitAction getter
        /// replaces null with Index and stores it, so the fallback is fixed after the first read.
        /// </summary>
        private WidgetSupplierDocumentsInitActionEnum? _initAction;

        /* <javadoc>
         * list of suppliers sent the documents by the unique numerical identificator.
         * </javadoc> */
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNodeCollectionValueNode _suppliersSentList;

        /* <javadoc>
         * list of suppliers sent the documents by the unique numerical identificator for datagrid.
         * </javadoc> */
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNodeCollectionValueNode _suppliersSentListGrid;

        /* <javadoc>
         * string of unique numerical identificator for dossier document.
         * </javadoc> */
        private StringValueNode _docUniqueIdentifier;

        /* <javadoc>
         * ppi unique identificator.
         * </javadoc> */
        private StringValueNode _currentPPI;

        /* <javadoc>
         * box identificator. it searches documents by box identificator what it has to send to the customer.
         * </javadoc> */
        private Int32ValueNode _suppliersDocumentsBoxId;

        /* <javadoc>
         * List of companies interested to take part in the messages.
         * </javadoc> */
        private KeyValuePairModelValueNodeCollectionValueNode _companiesInterestedMessageRecipientsDocuments;

        /* <javadoc>
         * suppliers invited for a certain dossier document
         * </javadoc> */
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _suppliersInterestedListDocuments;

        /* <javadoc>
         * Search criteria when searching for companies when sending information to buyer.
         * </javadoc> */
        private AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode _companiesMessageRecipientsSearchCriteria;

        /* <javadoc>
         * List of companies to send the message to
         * </javadoc> */
        private AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNodeCollectionValueNode _companiesMessageRecipients;

        /* <javadoc>
         * List of companies added as message recipients
         * </javadoc> */
        private AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode _companiesMessageRecipientsSearchResult;

        /* <javadoc>
         * A collection of the selected companies that should be sent a message
         * </javadoc> */
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectedCompaniesMessageRecipients;

        /* <javadoc>
         * Is sending automatic invitation to tender active
         * </javadoc> */
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSendingInterested;

        /* <javadoc>
         * suppliers invited for ppi
         * </javadoc> */
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _suppliersInterestedList;

        /* <javadoc>
         * Page number in the pagination of the invite suppliers
         * </javadoc> */
        private Int32ValueNode _companiesToInvitePageNumber;

        /* <javadoc>
         * Time zone code, needed for printing hour
         * </javadoc> */
        private StringValueNode _timeZoneCode;

        /* <javadoc>
         * Buyer side
         * </javadoc> */
        private BooleanValueNode _isBuyerSide;

        /* <javadoc>
         * previous context
         * </javadoc> */
        private StringValueNode _prevCtxUrl;

        /* <javadoc>
         * Start index for paginating the suppliers to invite.
         * </javadoc> */
        private Int32ValueNode _companiesToInviteStartIndex;

        /* <javadoc>
         * End index for paginating the suppliers to invite.
         * </javadoc> */
        private Int32ValueNode _companiesToInviteEndIndex;

        /// <summary>
        /// Unlike its neighbours, this child has no description. It is handled exactly like the
        /// other string children: created empty in the constructor, attached with AddChildNode and
        /// checked by IsDirty.
        /// </summary>
        private StringValueNode _customSupplierBusinessCardName;

        /* <javadoc>
         * Documents rendering (Buyer side)
         * </javadoc> */
        private WidgetSupplierDocumentsPerspectiveEnum? _enumCurrentPerspective = null;

        #endregion Private members

        #region Model properties

        /// <summary>
        /// Init action
        /// </summary>
        public WidgetSupplierDocumentsInitActionEnum InitAction
        {
            get
            {
                // Lazy default: with a null field, for example a model built with initAction null,
                // the first read writes Index into the field and returns it. Later reads return
                // that stored value until the setter changes it.
                if (!_initAction.HasValue)
                    _initAction = WidgetSupplierDocumentsInitActionEnum.Index;
                return _initAction.Value;
            }

            // Once a value is assigned, the getter's fallback is no longer used. The field cannot
            // be set back to null through this property because the property type is not nullable.
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Current Perspective
        /// </summary>
        public WidgetSupplierDocumentsPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the fallback is not written back. A model built with
                // initPerspective null returns Default on every read while the field stays null,
                // until the setter assigns a value.
                if (_enumCurrentPerspective == null)
                    return BLTemplate.Mvc.Tendering.Models.WidgetSupplierDocumentsPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                // An explicit Default and a null field read back the same, so callers cannot tell
                // the two apart through this property.
                _enumCurrentPerspective = value;

            }
        }
        #endregion Model properties

        #region Model Node Children

        /// <summary>
        /// From here on, each child property returns its backing field directly. The setters are
        /// protected, so only this class and its subclasses can replace a node. A replacement is
        /// not passed to AddChildNode by the setter, but IsDirty still sees it because it reads the
        /// field. The getters are virtual, so an override that returns a different node changes
        /// what callers see but not what IsDirty checks.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNodeCollectionValueNode SuppliersSentList
        {
            get { return this._suppliersSentList; }
            protected set { this._suppliersSentList = value; }
        }

        /// <summary>
        /// Has the same collection type as SuppliersSentList but is a separate instance created in
        /// the constructor, so the two can hold different contents and are checked for changes
        /// independently.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNodeCollectionValueNode SuppliersSentListGrid
        {
            get { return this._suppliersSentListGrid; }
            protected set { this._suppliersSentListGrid = value; }
        }

        /// <summary>
        /// Created as an empty string node in the constructor; nothing in this class reads or
        /// parses its value.
        /// </summary>
        public virtual StringValueNode DocUniqueIdentifier
        {
            get { return this._docUniqueIdentifier; }
            protected set { this._docUniqueIdentifier = value; }
        }

        public virtual StringValueNode CurrentPPI
        {
            get { return this._currentPPI; }
            protected set { this._currentPPI = value; }
        }

        /// <summary>
        /// An integer node that starts as a freshly constructed node; this class sets no starting
        /// number for it.
        /// </summary>
        public virtual Int32ValueNode SuppliersDocumentsBoxId
        {
            get { return this._suppliersDocumentsBoxId; }
            protected set { this._suppliersDocumentsBoxId = value; }
        }

        /// <summary>
        /// The only key-value pair collection among this model's children.
        /// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode CompaniesInterestedMessageRecipientsDocuments
        {
            get { return this._companiesInterestedMessageRecipientsDocuments; }
            protected set { this._companiesInterestedMessageRecipientsDocuments = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode SuppliersInterestedListDocuments
        {
            get { return this._suppliersInterestedListDocuments; }
            protected set { this._suppliersInterestedListDocuments = value; }
        }

        /// <summary>
        /// The only child that holds a single parameters node rather than a collection; this class
        /// does not run any search with it.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode CompaniesMessageRecipientsSearchCriteria
        {
            get { return this._companiesMessageRecipientsSearchCriteria; }
            protected set { this._companiesMessageRecipientsSearchCriteria = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNodeCollectionValueNode CompaniesMessageRecipients
        {
            get { return this._companiesMessageRecipients; }
            protected set { this._companiesMessageRecipients = value; }
        }

        public virtual AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode CompaniesMessageRecipientsSearchResult
        {
            get { return this._companiesMessageRecipientsSearchResult; }
            protected set { this._companiesMessageRecipientsSearchResult = value; }
        }

        /// <summary>
        /// A plain string collection from the common library, separate from
        /// CompaniesMessageRecipients; nothing in this class keeps the two in step.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectedCompaniesMessageRecipients
        {
            get { return this._selectedCompaniesMessageRecipients; }
            protected set { this._selectedCompaniesMessageRecipients = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSendingInterested
        {
            get { return this._isSendingInterested; }
            protected set { this._isSendingInterested = value; }
        }

        /// <summary>
        /// Has the same collection type as SuppliersInterestedListDocuments but is held as a
        /// separate instance with its own change tracking.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode SuppliersInterestedList
        {
            get { return this._suppliersInterestedList; }
            protected set { this._suppliersInterestedList = value; }
        }

        /// <summary>
        /// CompaniesToInvitePageNumber, CompaniesToInviteStartIndex and CompaniesToInviteEndIndex
        /// are three independent integer nodes; nothing in this class computes one from the others.
        /// </summary>
        public virtual Int32ValueNode CompaniesToInvitePageNumber
        {
            get { return this._companiesToInvitePageNumber; }
            protected set { this._companiesToInvitePageNumber = value; }
        }

        public virtual StringValueNode TimeZoneCode
        {
            get { return this._timeZoneCode; }
            protected set { this._timeZoneCode = value; }
        }

        /// <summary>
        /// Stored separately from CurrentPerspective; nothing here ties the boolean node to the
        /// perspective enum.
        /// </summary>
        public virtual BooleanValueNode IsBuyerSide
        {
            get { return this._isBuyerSide; }
            protected set { this._isBuyerSide = value; }
        }

        public virtual StringValueNode PrevCtxUrl
        {
            get { return this._prevCtxUrl; }
            protected set { this._prevCtxUrl = value; }
        }

        public virtual Int32ValueNode CompaniesToInviteStartIndex
        {
            get { return this._companiesToInviteStartIndex; }
            protected set { this._companiesToInviteStartIndex = value; }
        }

        public virtual Int32ValueNode CompaniesToInviteEndIndex
        {
            get { return this._companiesToInviteEndIndex; }
            protected set { this._companiesToInviteEndIndex = value; }
        }

        public virtual StringValueNode CustomSupplierBusinessCardName
        {
            get { return this._customSupplierBusinessCardName; }
            protected set { this._customSupplierBusinessCardName = value; }
        }
        #region IsDirty
        /// <summary>
        /// Tells if anything in the model has been changed
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluates left to right and stops at the first true: the base flag first, then
                // each of the twenty children in declaration order. For example, if only
                // TimeZoneCode changed, the base and the first fourteen child checks are false and
                // the TimeZoneCode check returns true. A null child counts as unchanged rather
                // than throwing. InitAction and CurrentPerspective are plain fields and are not
                // among these checks. A new child must be added here as well as in the
                // constructor, or its edits will not mark the model dirty.
                return base.IsDirty ||
                       (this._suppliersSentList != null && this._suppliersSentList.IsDirty) ||
                       (this._suppliersSentListGrid != null && this._suppliersSentListGrid.IsDirty) ||
                                                                   (this._docUniqueIdentifier != null && this._docUniqueIdentifier.IsDirty) ||
                                                                   (this._currentPPI != null && this._currentPPI.IsDirty) ||
                                                                   (this._suppliersDocumentsBoxId != null && this._suppliersDocumentsBoxId.IsDirty) ||
                       (this._companiesInterestedMessageRecipientsDocuments != null && this._companiesInterestedMessageRecipientsDocuments.IsDirty) ||
                       (this._suppliersInterestedListDocuments != null && this._suppliersInterestedListDocuments.IsDirty) ||
                                                                   (this._companiesMessageRecipientsSearchCriteria != null && this._companiesMessageRecipientsSearchCriteria.IsDirty) ||
                       (this._companiesMessageRecipients != null && this._companiesMessageRecipients.IsDirty) ||
                       (this._companiesMessageRecipientsSearchResult != null && this._companiesMessageRecipientsSearchResult.IsDirty) ||
                       (this._selectedCompaniesMessageRecipients != null && this._selectedCompaniesMessageRecipients.IsDirty) ||
                                                                   (this._isSendingInterested != null && this._isSendingInterested.IsDirty) ||
                       (this._suppliersInterestedList != null && this._suppliersInterestedList.IsDirty) ||
                                                                   (this._companiesToInvitePageNumber != null && this._companiesToInvitePageNumber.IsDirty) ||
                                                                   (this._timeZoneCode != null && this._timeZoneCode.IsDirty) ||
                                                                   (this._isBuyerSide != null && this._isBuyerSide.IsDirty) ||
                                                                   (this._prevCtxUrl != null && this._prevCtxUrl.IsDirty) ||
                                                                   (this._companiesToInviteStartIndex != null && this._companiesToInviteStartIndex.IsDirty) ||
                                                                   (this._companiesToInviteEndIndex != null && this._companiesToInviteEndIndex.IsDirty) ||
                                                                   (this._customSupplierBusinessCardName != null && this._customSupplierBusinessCardName.IsDirty);
            }
        }
        #endregion IsDirty
        #endregion Model Node Children

        /// <summary>
        /// Both arguments are nullable and stored as given; null leaves the choice to the property
        /// getters. Every child is created here, so after construction no child field is null
        /// unless a subclass replaces it.
        /// </summary>
        public WidgetSupplierDocumentsModelGenerated(WidgetSupplierDocumentsInitActionEnum? initAction, WidgetSupplierDocumentsPerspectiveEnum? initPerspective)
        {
            this._initAction = initAction;

            this._enumCurrentPerspective = initPerspective;

            // The node name is the fixed string WidgetSupplierDocumentsModel for every instance,
            // including subclass instances, and Owner points back at this model.
            this.NodeId = new NodeIdentifier
            {
                Name = "WidgetSupplierDocumentsModel",
                Owner = this
            };
            // Each child is assigned through its property and then read back through the same
            // property for AddChildNode, so an overriding getter in a subclass decides which node
            // is attached. Children are attached in the same order as the IsDirty checks.
            this.SuppliersSentList = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SuppliersSentList);
            this.SuppliersSentListGrid = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SuppliersSentListGrid);
            this.DocUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.DocUniqueIdentifier);
            this.CurrentPPI = new StringValueNode();
            this.AddChildNode(this.CurrentPPI);
            this.SuppliersDocumentsBoxId = new Int32ValueNode();
            this.AddChildNode(this.SuppliersDocumentsBoxId);
            this.CompaniesInterestedMessageRecipientsDocuments = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompaniesInterestedMessageRecipientsDocuments);
            this.SuppliersInterestedListDocuments = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SuppliersInterestedListDocuments);
            this.CompaniesMessageRecipientsSearchCriteria = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModelValueNode();
            this.AddChildNode(this.CompaniesMessageRecipientsSearchCriteria);
            this.CompaniesMessageRecipients = new AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompaniesMessageRecipients);
            this.CompaniesMessageRecipientsSearchResult = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompaniesMessageRecipientsSearchResult);
            this.SelectedCompaniesMessageRecipients = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(this.SelectedCompaniesMessageRecipients);
            this.IsSendingInterested = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsSendingInterested);
            this.SuppliersInterestedList = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SuppliersInterestedList);
            this.CompaniesToInvitePageNumber = new Int32ValueNode();
            this.AddChildNode(this.CompaniesToInvitePageNumber);
            this.TimeZoneCode = new StringValueNode();
            this.AddChildNode(this.TimeZoneCode);
            this.IsBuyerSide = new BooleanValueNode();
            this.AddChildNode(this.IsBuyerSide);
            this.PrevCtxUrl = new StringValueNode();
            this.AddChildNode(this.PrevCtxUrl);
            this.CompaniesToInviteStartIndex = new Int32ValueNode();
            this.AddChildNode(this.CompaniesToInviteStartIndex);
            this.CompaniesToInviteEndIndex = new Int32ValueNode();
            this.AddChildNode(this.CompaniesToInviteEndIndex);
            this.CustomSupplierBusinessCardName = new StringValueNode();
            this.AddChildNode(this.CustomSupplierBusinessCardName);
            // Assigned after all children exist. The validator's OnValidate, inherited from
            // WidgetSupplierDocumentsModelValidatorGenerated, returns true without reading the
            // model.
            this.Validator = new WidgetSupplierDocumentsModelValidator();
        }

        /// <summary>
        /// returns all countries from the location reference data cache.
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            // Builds a new collection node on every call. The node is not attached with
            // AddChildNode, so it sits outside this model's tree and outside IsDirty.
            var locationRefDataModelValueNodeCollectionValueNode = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
            // Fills the node with the cache's country list; the model keeps no reference to the
            // node after returning it.
            locationRefDataModelValueNodeCollectionValueNode.Value = LocationRefDataCache.Instance.GetAllCountries();
            return locationRefDataModelValueNodeCollectionValueNode;
        }

    }
}
