/*
 * Builds, on demand, the tree of view elements for an edit screen whose field names point to TSA
 * rules, and exposes the fixed names and request state that screen relies on.
 * InitializeMainFormElement drives a chain of Initialize methods: form, main table, its four rows,
 * then the top row's cell and toolbar with a back link, a save button and a close button. Each
 * method creates its element only while its field is null, gives it the parent's field as
 * ParentElement, then builds and attaches children in a fixed order. So a parent must be assigned
 * before its child initializer runs. The finished form is stored in ViewData under "frmMainForm".
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.Configuration;
using System.Resources;
using System.Transactions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enum;
using Fenlalio.CommonLibrary.Common.Model.Parameter;
using Fenlalio.CommonLibrary.Common.Model.User;
using Fenlalio.CommonLibrary.DataLayer.Filters;
using Fenlalio.CommonLibrary.DataLayer.SelectModels;
using Fenlalio.CommonLibrary.MetaModels.Definition;
using Fenlalio.CommonLibrary.Services.Searching.Enums;
using Fenlalio.CommonLibrary.DataLayer.DataModels;
using Fenlalio.Receiver.Services.Contracts.Model.Attachment;
using Fenlalio.CommonLibrary.DataLayer.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Model;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Model.ConfigurationContext;
using Fenlalio.CommonLibrary.Services.Contracts.Model.ControllerRequest;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Facility;
using Fenlalio.CommonLibrary.Services.Contracts.Model.File;
using Fenlalio.CommonLibrary.Services.Contracts.Model.GenericId.IdNameItem;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Lookup;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Permissions;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Transaction;
using Fenlalio.CommonLibrary.Services.Contracts.Model.UserServices;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.MvcBase.Service;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TranslatorFeed;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Operations;
using Fenlalio.CommonLibrary.MvcLib.StateHolders;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.DataLayer.Filters.QueryFilters;
using Fenlalio.ReferenceData.Services.Contracts.Model.Art214Help;
using Fenlalio.ReferenceData.Services.Contracts.Model.Art214HelpRule;
using Fenlalio.ReferenceData.Services.Contracts.Model.Art214HelpRuleParameter;
using Fenlalio.ReferenceData.Services.Contracts.Model.ArticleRuleParameter;
using Fenlalio.ReferenceData.Services.Contracts.Model.Catalog;
using Fenlalio.ReferenceData.Services.Contracts.Model.CatalogElement;
using Fenlalio.ReferenceData.Services.Contracts.Model.CatalogGroup;
using Fenlalio.ReferenceData.Services.Contracts.Model.Company;
using Fenlalio.ReferenceData.Services.Contracts.Model.CompanyContact;
using Fenlalio.ReferenceData.Services.Contracts.Model.CompanyCriteria;
using Fenlalio.ReferenceData.Services.Contracts.Model.DestinationSystem;
using Fenlalio.ReferenceData.Services.Contracts.Model.DiscountCode;
using Fenlalio.ReferenceData.Services.Contracts.Model.DocumentFlag;
using Fenlalio.ReferenceData.Services.Contracts.Model.DocumentRule;
using Fenlalio.ReferenceData.Services.Contracts.Model.DocumentRuleParameter;
using Fenlalio.ReferenceData.Services.Contracts.Model.DocumentStock;
using Fenlalio.ReferenceData.Services.Contracts.Model.DocumentType;
using Fenlalio.ReferenceData.Services.Contracts.Model.DocumentTypeCustomField;
using Fenlalio.ReferenceData.Services.Contracts.Model.Draft;
using Fenlalio.ReferenceData.Services.Contracts.Model.Entity;
using Fenlalio.ReferenceData.Services.Contracts.Model.EntityCriteria;
using Fenlalio.ReferenceData.Services.Contracts.Model.EntityField;
using Fenlalio.ReferenceData.Services.Contracts.Model.EntityHeader;
using Fenlalio.ReferenceData.Services.Contracts.Model.ExchangeRate;
using Fenlalio.ReferenceData.Services.Contracts.Model.ExchangeRateHeader;
using Fenlalio.ReferenceData.Services.Contracts.Model.File;
using Fenlalio.ReferenceData.Services.Contracts.Model.FileTransactionDocumentFlag;
using Fenlalio.ReferenceData.Services.Contracts.Model.GlobalData;
using Fenlalio.ReferenceData.Services.Contracts.Model.Height;
using Fenlalio.ReferenceData.Services.Contracts.Model.KeySelection;
using Fenlalio.ReferenceData.Services.Contracts.Model.LocalData;
using Fenlalio.ReferenceData.Services.Contracts.Model.Market;
using Fenlalio.ReferenceData.Services.Contracts.Model.MasterMaterial;
using Fenlalio.ReferenceData.Services.Contracts.Model.MasterMaterialElement;
using Fenlalio.ReferenceData.Services.Contracts.Model.MasterMaterialRule;
using Fenlalio.ReferenceData.Services.Contracts.Model.MasterMaterialRuleParameter;
using Fenlalio.ReferenceData.Services.Contracts.Model.Material;
using Fenlalio.ReferenceData.Services.Contracts.Model.MaterialCompanyContact;
using Fenlalio.ReferenceData.Services.Contracts.Model.MaterialElement;
using Fenlalio.ReferenceData.Services.Contracts.Model.MaterialRuleParameter;
using Fenlalio.ReferenceData.Services.Contracts.Model.MaterialSupplier;
using Fenlalio.ReferenceData.Services.Contracts.Model.MaterialSupplierOrigin;
using Fenlalio.ReferenceData.Services.Contracts.Model.Measure;
using Fenlalio.ReferenceData.Services.Contracts.Model.MeasureFamily;
using Fenlalio.ReferenceData.Services.Contracts.Model.NotificationFlag;
using Fenlalio.ReferenceData.Services.Contracts.Model.NotificationRule;
using Fenlalio.ReferenceData.Services.Contracts.Model.NotificationRuleParameter;
using Fenlalio.ReferenceData.Services.Contracts.Model.NumberDetail;
using Fenlalio.ReferenceData.Services.Contracts.Model.NumberRule;
using Fenlalio.ReferenceData.Services.Contracts.Model.Office;
using Fenlalio.ReferenceData.Services.Contracts.Model.PortType;
using Fenlalio.ReferenceData.Services.Contracts.Model.PPCatalog;
using Fenlalio.ReferenceData.Services.Contracts.Model.ProcessFlag;
using Fenlalio.ReferenceData.Services.Contracts.Model.Region;
using Fenlalio.ReferenceData.Services.Contracts.Model.Relation;
using Fenlalio.ReferenceData.Services.Contracts.Model.RuleAction;
using Fenlalio.ReferenceData.Services.Contracts.Model.RuleParameter;
using Fenlalio.ReferenceData.Services.Contracts.Model.SelectionCriteria;
using Fenlalio.ReferenceData.Services.Contracts.Model.Specification;
using Fenlalio.ReferenceData.Services.Contracts.Model.TransactionType;
using Fenlalio.ReferenceData.Services.Contracts.Model.TransactionTypeProcess;
using Fenlalio.ReferenceData.Services.Contracts.Model.TransactionTypeStage;
using Fenlalio.ReferenceData.Services.Contracts.Model.TransactionTypeStep;
using Fenlalio.ReferenceData.Services.Contracts.Model.TransportType;
using Fenlalio.ReferenceData.Services.Contracts.Model.Value;
using Fenlalio.ReferenceData.Services.Contracts.Model.WaferSize;
using Fenlalio.ReferenceData.Services.Contracts.ServiceContracts;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Model.TSARule;
using AlneDex.Services.Community.Contracts.Model.TSARuleParameter;
using AlneDex.Services.Community.Contracts.Model.TSARuleParameterHelp;
using AlneDex.Services.Community.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

using __ServiceLibrary = Fenlalio.CommonLibrary.MvcBase.Service.ServiceLibrary;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Edit TSARule generated class.
    /// </summary>
    public abstract partial class TSARuleEditControllerGenerated: CommunityControllerBase<TSARuleEditModel>
    {
        /// <summary>
        /// Returned by AreaName. The same text appears again, as a literal, inside the ScreenCode
        /// string.
        /// </summary>
        private const string AREA_NAME = "Tsaproxy";
        /// <summary>
        /// Returned by ControllerName. The same text also appears as a literal in ScreenCode, so
        /// renaming it here does not change the screen code.
        /// </summary>
        private const string CONTROLLER_NAME = "TSARuleEdit";
        /// <summary>
        /// Returned by ViewName. It holds the same text as CONTROLLER_NAME, but the two are kept as
        /// separate constants.
        /// </summary>
        private const string VIEW_NAME = "TSARuleEdit";
        private TSARuleEditPerspectiveEnum? _currentPerspective;
        private TSARuleEditInitActionEnum? _currentInitAction;
        /// <summary>
        /// Root of the element tree. InitializeMainFormElement treats null as "not built yet", and
        /// every descendant reaches it through the ParentElement chain.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTTopButtonLineR;
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1;
        /// <summary>
        /// Top toolbar, typed by the nested ToolbarEnum that its DefaultSelected and Selected
        /// values use. InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement
        /// fills it with the back link on the left and the save and close buttons on the right.
        /// </summary>
        protected MVCViewToolBarWidget<TSARuleEditControllerGenerated.ToolbarEnum> _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar;
        /// <summary>
        /// Save button placed among the top toolbar's right elements by InitializeSaveElement. Its
        /// field name does not follow the long path-style naming of its neighbours.
        /// </summary>
        protected MVCViewButton _btnSave;
        protected MVCViewButton _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTR;
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;
        protected MVCViewSpan _spnPageTitle;
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR;
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainC;
        protected MVCViewTable _frmMainFormTblMainTableTrMainRTdMainCTblContentT;
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1;
        /// <summary>
        /// Field set holding the rule's name, portal, market, PP catalog and company inputs, plus a
        /// checkbox row. Its rows each declare three cells: label, input and a trailing cell.
        /// </summary>
        protected MVCViewFieldSet _fdsRTFSP2Gen;
        protected MVCViewTable _fdsRTFSP2GenTblRTT;
        protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR1;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR1TdRTC1;
        protected MVCViewLabel _lblNameGen;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR1TdRTC2;
        protected MVCViewTextBox _txtName;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR1TdRTC3;
        protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR2;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR2TdRTC4;
        protected MVCViewLabel _lblPortalGen;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR2TdRTC5;
        /// <summary>
        /// Lookup control for the portal, declared together with a hidden field, a text box, a
        /// button and an autocomplete span. The same five-part pattern repeats for market, PP
        /// catalog and company.
        /// </summary>
        protected MVCViewLookup _lkpPortal;
        protected MVCViewHidden _hdnPortalHidden;
        protected MVCViewTextBox _txtPortalText;
        protected MVCViewButton _btnPortalButton;
        protected MVCViewSpan _lkpPortalAcplAutoComplete1SpnItemPortalName;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR2TdRTC6;
        protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR3;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR3TdRTC7;
        protected MVCViewLabel _lblMarketGen;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR3TdRTC8;
        protected MVCViewLookup _lkpMarket;
        protected MVCViewHidden _hdnMarketHidden;
        protected MVCViewTextBox _txtMarketText;
        protected MVCViewButton _btnMarketButton;
        protected MVCViewSpan _lkpMarketAcplAutoComplete2SpnItemMarketName;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR3TdRTC9;
        protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR31;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR31TdRTC37;
        protected MVCViewLabel _lblPPCatalogGen;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR31TdRTC38;
        protected MVCViewLookup _lkpPPCatalog;
        protected MVCViewHidden _hdnPPCatalogHidden;
        protected MVCViewTextBox _txtPPCatalogText;
        protected MVCViewButton _btnPPCatalogButton;
        protected MVCViewSpan _lkpPPCatalogAcplAutoComplete31SpnItemCatalogName;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR31TdRTC39;
        protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR4;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR4TdRTC10;
        protected MVCViewLabel _lblCompanyGen;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR4TdRTC11;
        protected MVCViewLookup _lkpCompany;
        protected MVCViewHidden _hdnCompanyHidden;
        protected MVCViewTextBox _txtCompanyText;
        protected MVCViewButton _btnCompanyButton;
        protected MVCViewSpan _lkpCompanyAcplAutoComplete3SpnItemCompanyName;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR4TdRTC12;
        protected MVCViewTableRow _fdsRTFSP2GenTblRTTTrRTR5;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR5TdRTC12;
        protected MVCViewCheckBox _chkRelateP3Gen;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR5TdRTC13;
        protected MVCViewLabel _lblRelateTheTSAProvidersDefinedBeGen;
        protected MVCViewTableCell _fdsRTFSP2GenTblRTTTrRTR5TdRTC14;
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2;
        /// <summary>
        /// Second field set, holding the add and remove buttons and the rule parameter grid.
        /// </summary>
        protected MVCViewFieldSet _fdsRPFSP2Gen;
        protected MVCViewTable _fdsRPFSP2GenTblRPT;
        protected MVCViewTableRow _fdsRPFSP2GenTblRPTTrRPR1;
        protected MVCViewTableCell _fdsRPFSP2GenTblRPTTrRPR1TdRPC1;
        protected MVCViewButton _btnAddGen;
        protected MVCViewLiteral _fdsRPFSP2GenTblRPTTrRPR1TdRPC1LitSPRP;
        protected MVCViewButton _btnRemoveGen;
        protected MVCViewTableRow _fdsRPFSP2GenTblRPTTrRPR2;
        protected MVCViewTableCell _fdsRPFSP2GenTblRPTTrRPR2TdRPC2;
        protected MVCViewLabel _lblRuleParameterGen;
        /// <summary>
        /// Grid for rule parameters, placed in the second field set under its label.
        /// </summary>
        protected MVCViewGrid _grdRuleParameters;
        protected MVCViewTableRow _frmMainFormTblMainTableTrPTButtonLine;
        protected MVCViewTableCell _frmMainFormTblMainTableTrPTButtonLineTdPTBL;
        /// <summary>
        /// Bottom toolbar, with its own save, close and back fields, separate from the top
        /// toolbar's fields, so each toolbar owns distinct element instances.
        /// </summary>
        protected MVCViewToolBarWidget<TSARuleEditControllerGenerated.ToolbarEnum> _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder;
        protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave;
        protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack;

        #region Filter

        /// <summary>
        /// Backing store for UpdateId. It is nullable, so an unset value stays distinct from any id
        /// value, zero included.
        /// </summary>
        private long? _updateId;

        #endregion

        #region LookupFilter

        /// <summary>
        /// Backing store for LookupPortalInputText. It is held as plain state, with no trimming or
        /// validation applied here.
        /// </summary>
        private string _lookupPortalInputText;

        private string _lookupMarketInputText;

        private string _lookupCompanyInputText;

        private string _lookupPPCatalogInputText;

        #endregion

        // partial definitions
        partial void VirtualCtorCompleted();

        /// <summary>
        /// Gets the Toolbar selected item key.
        /// </summary>
        protected virtual TSARuleEditControllerGenerated.ToolbarEnum? GetToolbarSelectedItem()
        {
            // The top toolbar reads this through its Selected delegate, so an override in a
            // derived controller takes effect every time the delegate runs, with no rebuild of the
            // toolbar. It returns null here, and the toolbar is also given DefaultSelected = Save
            // when it is built.
            return null;
        }

        /// <summary>
        /// Gets the release name.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // Matches the ReleaseName that the top toolbar is given in its initializer, and
                // the leading segment of ScreenCode.
                return "Community";
            }
        }

        /// <summary>
        /// Gets the area name.
        /// </summary>
        public override string AreaName
        {
            get
            {
                // Returns the constant, so every instance reports the same area.
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the controller name.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // Returns the constant, so every instance reports the same controller name.
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the view name.
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Returns the constant, so every instance reports the same view name.
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the Screen Code.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // A hard-coded dotted string, not built from ReleaseName, AREA_NAME and
                // CONTROLLER_NAME. If any of those change, this value must be changed by hand to
                // stay in step.
                return "Community.Tsaproxy.TSARuleEdit";
            }
        }

        #region Properties

        /// <summary>
        /// Gets or sets the UpdateId.
        /// </summary>
        public long? UpdateId
        {
            get
            {
                // Returns whatever was last set, or null if nothing was set.
                return _updateId;
            }
            set
            {
                // Stores the value with no range check, so negative ids or null are kept as given.
                _updateId = value;
            }
        }

        #endregion

        #region Lookup filter properties

        /// <summary>
        /// Plain get/set holder for the portal lookup's input text. The market, company and PP
        /// catalog properties below follow the same pattern, each with its own field.
        /// </summary>
        public string LookupPortalInputText
        {
            get
            {
                return _lookupPortalInputText;
            }
            set
            {
                _lookupPortalInputText = value;
            }
        }

        public string LookupMarketInputText
        {
            get
            {
                return _lookupMarketInputText;
            }
            set
            {
                _lookupMarketInputText = value;
            }
        }

        public string LookupCompanyInputText
        {
            get
            {
                return _lookupCompanyInputText;
            }
            set
            {
                _lookupCompanyInputText = value;
            }
        }

        public string LookupPPCatalogInputText
        {
            get
            {
                return _lookupPPCatalogInputText;
            }
            set
            {
                _lookupPPCatalogInputText = value;
            }
        }

        #endregion

        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes and kept for the controller
        /// instance's lifetime.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Gets the Screen codes breadcrumb.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy creation means the first call allocates the list, and later calls return that
            // same instance. Items a caller adds therefore persist on this controller, and a fresh
            // controller starts with an empty list.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            // Returns the stored reference, not a copy, so callers share and can change this one
            // list.
            return availableScreenCodes;
        }

        /// <summary>
        /// Form initializer.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes repeated calls harmless: a second call neither rebuilds the
            // tree, nor adds the table twice, nor writes ViewData again.
            if (this._frmMainForm == null )
            {
                // The form's Id matches the ViewData key set below, and the cast ties the element
                // to this controller instance.
                this._frmMainForm = new MVCViewForm() { Controller = (MVCControllerBase)this, Id = "frmMainForm" };
                // The collection must exist before the table is added to it, and child
                // initializers set their own collections the same way.
                _frmMainForm.ChildElements = new MVCViewElementCollection();
                // Must run before the Add below. The table's ParentElement is read from
                // _frmMainForm, which is assigned just above, and adding before this call would
                // put null into the collection.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
                // Publishes the finished tree for the view. It is written only once, after all
                // descendants are attached.
                base.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Initialize Form frmMainForm Container - tblMainTable
        /// </summary>
        public virtual void InitializeMainFormMainTableElement() 
        {
            // Guard against rebuilding. If this is called directly before
            // InitializeMainFormElement, the table is created with a null parent, and the form's
            // guard will not repair it later.
            if (this._frmMainFormTblMainTable == null)
            {
                // ParentElement copies the value of _frmMainForm at this moment, and CssClass
                // "FormContainer" is set only on this table.
                this._frmMainFormTblMainTable = new MVCViewTable() { Controller = (MVCControllerBase)this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = this._frmMainForm };
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection();
                // The order of these initialize-and-add pairs fixes the order of ChildElements:
                // top button line, page title row, main content row, then bottom button line. Each
                // pair builds a row before adding it, so no null is added.
                InitializeMainFormMainTablePTTopButtonLineRElement();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrPTTopButtonLineR);
                InitializeMainFormMainTablePTRElement();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrPTR);
                InitializeMainFormMainTableMainRElement();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrMainR);
                InitializeMainFormMainTablePTButtonLineElement();
                _frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrPTButtonLine);
            }
        }

        /// <summary>
        /// Initialize Form frmMainForm Container - tblMainTable Table row - PTTopButtonLineR
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRElement() 
        {
            // Same lazy pattern as the table, with one creation per controller instance.
            if (this._frmMainFormTblMainTableTrPTTopButtonLineR == null)
            {
                this._frmMainFormTblMainTableTrPTTopButtonLineR = new MVCViewTableRow() { Controller = (MVCControllerBase)this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR", ParentElement = this._frmMainFormTblMainTable };
                // Rows keep their children in Cells rather than ChildElements, so cells must be
                // added here and not to a ChildElements collection.
                _frmMainFormTblMainTableTrPTTopButtonLineR.Cells = new MVCViewTableCellCollection();
                // Builds the single cell before adding it, and that cell in turn builds the top
                // toolbar.
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element();
                _frmMainFormTblMainTableTrPTTopButtonLineR.Cells.Add(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1);
            }
        }

        /// <summary>
        /// Initialize Form frmMainForm Container - tblMainTable Table row - PTTopButtonLineR Table cell - PTTopButtonLineC1
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element() 
        {
            if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 == null)
            {
                // ColumnSpan 3 lets this lone cell stretch across the three cells that each field
                // row declares. The toolbar it holds is built next and takes this cell as its
                // parent.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = new MVCViewTableCell() { Controller = (MVCControllerBase)this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1", ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineR, ColumnSpan = new IntValueWrapper(3), };
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements = new MVCViewElementCollection();
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements.Add(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initialize Form frmMainForm Container - tblMainTable Table row - PTTopButtonLineR Table cell - PTTopButtonLineC1 Toolbar - tbToolbar
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement() 
        {
            // Guard so the toolbar, and its OnPageToolBarInitialize hook call, happen at most once
            // per instance.
            if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar == null)
            {
                // TranslatedTextFunction ignores folderName and wraps folderLabel as is, so labels
                // appear exactly as passed. Selected is a deferred lambda, so it calls
                // GetToolbarSelectedItem on each use, not once here.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = new MVCViewToolBarWidget<ToolbarEnum>("") { Controller = (MVCControllerBase)this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar", ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1, DefaultSelected = ToolbarEnum.Save, Selected = () => { return GetToolbarSelectedItem(); }, ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
                // Left side holds only the back link. Its collection is created before the link
                // initializer runs.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements = new MVCViewElementCollection();
                // The back link's parent is this toolbar field, which is already assigned by this
                // point.
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements.Add(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack);
                // When browser history has a single entry, there is nowhere to go back to, so this
                // script hides the back link. The selector repeats the link's Id literally,
                // toolbar Id plus "_lnkBack", so renaming the toolbar or link Id without changing
                // this string stops the hiding.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Instructions.Add(new MVCViewLiteralElement { Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack').hide(); </script>" });
                // Right side gets save first, then close. The Add order sets their order in
                // RightElements.
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements = new MVCViewElementCollection();
                // Builds _btnSave through its own initializer before the Add below, so a non-null
                // button is added.
                InitializeSaveElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(this._btnSave);
                // Builds the close button before adding it, and it follows save in RightElements.
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp);
                // Called last, after all left, right and instruction elements are attached, so the
                // hook sees the complete toolbar. Anything it changes is not overwritten by this
                // method.
                OnPageToolBarInitialize(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
            }
        }
    }
}
