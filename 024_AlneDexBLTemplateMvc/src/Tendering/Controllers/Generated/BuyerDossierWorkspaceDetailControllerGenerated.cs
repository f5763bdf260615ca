/*
 * Builds the buyer dossier workspace detail screen as a tree of view elements, and also supplies
 * the screen's fixed identity (release, area, controller, view and screen code). Each Initialize
 * method creates its element only while the backing field is null, gives it an id and styling,
 * fills its ChildElements by calling the child initializers in a fixed order, and registers it
 * with AddViewElementInstance. InitializeMainFormElement is the entry point shown here: it creates
 * the form before it initializes divRenderElement, which uses the form as its parent. The public
 * string properties only store and return identifiers in private fields, and the breadcrumb list
 * is created once and then reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Client;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using AlneDex.BusinessItemLibrary.MVC.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceDetailModel>
    {
        
        /// <summary>
        /// Used as AreaName and as the middle part of ScreenCode. CONTROLLER_NAME and VIEW_NAME
        /// hold the same text, so the controller and its view share one name.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        private const string CONTROLLER_NAME = "BuyerDossierWorkspaceDetail";
        
        private const string VIEW_NAME = "BuyerDossierWorkspaceDetail";
        
        /// <summary>
        /// VariableDeclarationSection: Private variable that holds the BuyerDossierWorkspaceDetailPerspectiveEnum of the current perspective selected
        /// </summary>
        private Nullable<BuyerDossierWorkspaceDetailPerspectiveEnum> _currentPerspective = null;
        
        /// <summary>
        /// Script element created by InitializeScrollBarDetailElement. It is stored in ViewData and
        /// registered, but it is not a child of the form tree built below.
        /// </summary>
        protected MVCViewScript _scrScrollBarDetail;
        
        /// <summary>
        /// Root of the element tree shown here. Its children are _divRenderElement followed by
        /// _divApprovalArea.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// First child of _frmMainForm and parent of the no-access block, certificate block,
        /// cloning auto-refresh, colored state bar, top area and bottom area, in that order.
        /// </summary>
        protected MVCViewDiv _divRenderElement;
        
        /// <summary>
        /// First child added to _divRenderElement, after InitializeBuyerDossierNoAccessElement has
        /// run.
        /// </summary>
        protected MVCViewDiv _divBuyerDossierNoAccess;
        
        protected MVCViewImage _imgNoAccessImage;
        
        protected MVCViewBreakline _divBuyerDossierNoAccessBrkBreaklineNoAccess;
        
        protected MVCViewSpan _spnNoAccess;
        
        protected MVCViewBreakline _brknoAccessBr;
        
        protected MVCViewSpan _spnNoAccessContactAdmin;
        
        /// <summary>
        /// Second child added to _divRenderElement, after InitializeCertificateRequiredDivElement
        /// has run.
        /// </summary>
        protected MVCViewDiv _divCertificateRequiredDiv;
        
        protected MVCViewImage _imgNoCertificateImage;
        
        protected MVCViewBreakline _divCertificateRequiredDivBrkBreaklineNoCertificateImage;
        
        protected MVCViewSpan _spnCertificateRequiredSpan;
        
        protected MVCViewBreakline _divCertificateRequiredDivBrkBreaklineNoCertificateSpanText;
        
        protected MVCViewSpan _spnNoCertificateSpan;
        
        protected MVCViewBreakline _divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink;
        
        protected MVCViewLink _lnkNoCertificateAuthenticationLink;
        
        /// <summary>
        /// Third child added to _divRenderElement, after InitializeRequestCloningAutoRefreshElement
        /// has run.
        /// </summary>
        protected MVCViewAutoRefresh _arfRequestCloningAutoRefresh;
        
        protected MVCViewSpan _spnSpaceInitialCloning;
        
        protected MVCViewSpan _spnSpace2SucessInCloning;
        
        /// <summary>
        /// Fourth child added to _divRenderElement, between the auto-refresh element and
        /// _divCommonAreaTop.
        /// </summary>
        protected MVCViewDiv _divRenderElementDivBuyerDossierStateColoredBar;
        
        /// <summary>
        /// Fifth child added to _divRenderElement, after InitializeCommonAreaTopElement has run.
        /// </summary>
        protected MVCViewDiv _divCommonAreaTop;
        
        protected MVCViewDiv _divCommonAreaTop_Parent;
        
        protected MVCViewDiv _divCommonAreaTop_Column2;
        
        protected MVCViewDiv _divCommonAreaTop_Column2_RequestsContextMenu;
        
        protected MVCViewContextMenu _cmRequestsContextMenu;
        
        protected MVCViewDiv _divCommonAreaTop_Column1;
        
        protected MVCViewDiv _divCommonAreaTop_Column1_Line1;
        
        protected MVCViewDiv _divCommonAreaTop_Column1_Line1_RequestReference;
        
        protected MVCViewTable _tblCommonAreaTopTable;
        
        protected MVCViewTableRow _trCommonAreaTopTableRow;
        
        protected MVCViewTableCell _tdCommonAreaTopTableRowCell1;
        
        protected MVCViewLink _lnkRequestReferenceNewTab;
        
        protected MVCViewLink _lnkBuyerDossierReferenceNewTab;
        
        protected MVCViewTableCell _tdCommonAreaTopTableRowCell2;
        
        protected MVCViewLink _lnkRequestReference;
        
        protected MVCViewLink _lnkBuyerDossierReference;
        
        protected MVCViewDiv _divCommonAreaTop_Column1_Line1_RequestState;
        
        protected MVCViewSpan _spnRequestState;
        
        protected MVCViewSpan _spnBuyerDossierState;
        
        protected MVCViewDiv _divCommonAreaTop_Column1_Line2;
        
        protected MVCViewDiv _divCommonAreaTop_Column1_Line2_ProcedureProfileName;
        
        protected MVCViewSpan _spnProcedureProfileName;
        
        protected MVCViewDiv _divCommonAreaTop_Column1_Line2_BusinessOperation;
        
        protected MVCViewSpan _spnBusinessOperationName;
        
        protected MVCViewDiv _divCommonAreaTop_Column1_Line3;
        
        protected MVCViewDiv _divCommonAreaTop_Column1_Line3_RequestMessageCounters;
        
        protected MVCViewDiv _divCommonAreaTop_Column1_Line2_ProcedurePhase;
        
        protected MVCViewSpan _spnProcedurePhase;
        
        protected MVCViewDiv _divDivNumberOfMessages;
        
        protected MVCViewImage _imgMessagesIcon;
        
        protected MVCViewSpan _spnNumberOfMessages;
        
        protected MVCViewSpan _spnSpace2;
        
        protected MVCViewDiv _divDivNumberOfRequest;
        
        protected MVCViewImage _imgRequestsIcon;
        
        protected MVCViewSpan _spnNumberOfRequests;
        
        /// <summary>
        /// Last child added to _divRenderElement, after
        /// InitializeRenderElementCommonAreaBottomElement has run.
        /// </summary>
        protected MVCViewDiv _divRenderElementDivCommonAreaBottom;
        
        protected MVCViewDiv _divRenderElementDivCommonAreaBottomDivDates;
        
        protected MVCViewSpan _spnDueDateForReceivingRepliesLabel;
        
        protected MVCViewSpan _spnSpace3;
        
        protected MVCViewDateTimeBox _dtmbDueDateForReceivingReplies;
        
        protected MVCViewBreakline _divRenderElementDivCommonAreaBottomDivDatesBrkbr1;
        
        protected MVCViewSpan _spnPublishedDateLabel;
        
        protected MVCViewSpan _spnSpace4;
        
        protected MVCViewDateTimeBox _dtmbPublishedDate;
        
        protected MVCViewDiv _divRenderElementDivCommonAreaBottomDivDetailWorkarea;
        
        protected MVCViewLink _lnkBuyerDossierDetailLinkNewTab;
        
        protected MVCViewLink _lnkBuyerDossierDetailLink;
        
        protected MVCViewDiv _divclearDiv1;
        
        protected MVCViewDiv _divRenderElementDivCommonAreaBottomDivRequestName;
        
        protected MVCViewLink _lnkRequestName;
        
        protected MVCViewLink _lnkBuyerDossierName;
        
        protected MVCViewDiv _divRenderElementDivCommonAreaBottomDivActions;
        
        protected MVCViewContextMenu _cmActionsContextMenu;
        
        protected MVCViewDiv _divclearDiv2;
        
        protected MVCViewDiv _divRenderElementDivCommonAreaBottomDivGrids;

        /// <summary>
        /// The content zone
        /// </summary>
        protected MVCViewContentZone _divRenderElementDivCommonAreaBottomDivGridsCtzOpeningPhasesBlock;
        
        /// <summary>
        /// The content zone
        /// </summary>
        protected MVCViewContentZone _divRenderElementDivCommonAreaBottomDivGridsCtzRepliesBlock;
        
        /// <summary>
        /// The content zone
        /// </summary>
        protected MVCViewContentZone _divRenderElementDivCommonAreaBottomDivGridsCtzComparativeAnalysisBlock;
        
        /// <summary>
        /// The content zone
        /// </summary>
        protected MVCViewContentZone _divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock;
        
        /// <summary>
        /// The content zone
        /// </summary>
        protected MVCViewContentZone _divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock;
        
        /// <summary>
        /// The content zone
        /// </summary>
        protected MVCViewContentZone _divRenderElementDivCommonAreaBottomDivGridsCtzAwardsBlock;
        
        /// <summary>
        /// The content zone
        /// </summary>
        protected MVCViewContentZone _divRenderElementDivCommonAreaBottomDivGridsCtzProcurementContractsBlock;
        
        protected MVCViewDiv _divCreateRequestContent;
        
        protected MVCViewButton _btnCreateRequest;
        
        /// <summary>
        /// Second child of _frmMainForm. It is added after the whole _divRenderElement subtree has
        /// been built.
        /// </summary>
        protected MVCViewDiv _divApprovalArea;
        
        private string _indexBuyerDossierUniqueIdentifier;
        
        private string _indexRequestUniqueIdentifier;
        
        private string _refreshFullDetailBuyerDossierUniqueIdentifier;
        
        private string _refreshFullDetailRequestUniqueIdentifier;
        
        private string _sendGeneralMessagePopUpModelKey;
        
        private string _createClarificationBuyerDossierUniqueIdentifier;
        
        private string _createClarificationMessageBoxName;
        
        private string _createClarificationPPI;
        
        private string _createTaskDossierUniqueIdentifier;
        
        private string _createTaskDossierSide;
        
        private string _checkRequestCloningStateRequestUniqueIdentifier;
        
        private string _checkRequestCloningStateRequestPPI;
        
        /// <summary>
        /// VariableDeclarationSection: Holds the values for the open phases
        /// </summary>
        private List<String> availableScreenCodes = null;

        /// <summary>
        /// Release name in which the screen is to be used. 
        /// </summary>
        public override string ReleaseName 
        { 
            // The constant "BusinessLine" forms the first part of ScreenCode.
            get 
            { 
                return "BusinessLine"; 
            } 
        }
        
        /// <summary>
        /// Area name in which the screen is to be used. (May differ from releasename 
        /// </summary>
        public override string AreaName 
        { 
            get 
            { 
                return AREA_NAME; 
            } 
        }
        
        /// <summary>
        /// Controller name (MVC) for screen
        /// </summary>
        public override string ControllerName 
        { 
            get 
            { 
                return CONTROLLER_NAME; 
            } 
        }
        
        /// <summary>
        /// View name (MVC) for screen
        /// </summary>
        public override string ViewName 
        { 
            get 
            { 
                return VIEW_NAME; 
            } 
        }

        /// <summary>
        /// Screen Code. The screen code is composed by [ReleaseName].[AreaName].[ControllerName]
        /// </summary>
        public override string ScreenCode 
        { 
            get 
            { 
                // Joins the three names with dots, so with the current values the result is
                // "BusinessLine.Tendering.BuyerDossierWorkspaceDetail". An override of
                // ReleaseName, AreaName or ControllerName changes the result.
                return ReleaseName + "." + AreaName + "." + ControllerName; 
            } 
        }
        
        /// <summary>
        /// Plain get and set with no checks, so null or empty text is stored and returned exactly
        /// as given. RefreshFullDetailRequestUniqueIdentifier below follows the same pattern.
        /// </summary>
        public string RefreshFullDetailBuyerDossierUniqueIdentifier
        {
            get
            {
                return this._refreshFullDetailBuyerDossierUniqueIdentifier;
            }
            set
            {
                this._refreshFullDetailBuyerDossierUniqueIdentifier = value;
            }
        }

        public string RefreshFullDetailRequestUniqueIdentifier
        {
            get
            {
                return this._refreshFullDetailRequestUniqueIdentifier;
            }
            set
            {
                this._refreshFullDetailRequestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Holds a key as an opaque string. Nothing in this class reads or checks it.
        /// </summary>
        public string SendGeneralMessagePopUpModelKey
        {
            get
            {
                return this._sendGeneralMessagePopUpModelKey;
            }
            set
            {
                this._sendGeneralMessagePopUpModelKey = value;
            }
        }

        /// <summary>
        /// One of three independent settable values (buyer dossier identifier, message box name and
        /// PPI). None of the setters checks the other two.
        /// </summary>
        public string CreateClarificationBuyerDossierUniqueIdentifier
        {
            get
            {
                return this._createClarificationBuyerDossierUniqueIdentifier;
            }
            set
            {
                this._createClarificationBuyerDossierUniqueIdentifier = value;
            }
        }

        public string CreateClarificationMessageBoxName
        {
            get
            {
                return this._createClarificationMessageBoxName;
            }
            set
            {
                this._createClarificationMessageBoxName = value;
            }
        }

        public string CreateClarificationPPI
        {
            get
            {
                return this._createClarificationPPI;
            }
            set
            {
                this._createClarificationPPI = value;
            }
        }

        /// <summary>
        /// CreateTaskDossierUniqueIdentifier and CreateTaskDossierSide are separate plain values.
        /// Setting one leaves the other unchanged.
        /// </summary>
        public string CreateTaskDossierUniqueIdentifier
        {
            get
            {
                return this._createTaskDossierUniqueIdentifier;
            }
            set
            {
                this._createTaskDossierUniqueIdentifier = value;
            }
        }

        public string CreateTaskDossierSide
        {
            get
            {
                return this._createTaskDossierSide;
            }
            set
            {
                this._createTaskDossierSide = value;
            }
        }

        /// <summary>
        /// CheckRequestCloningStateRequestUniqueIdentifier and CheckRequestCloningStateRequestPPI
        /// are plain pass-through properties over their private fields.
        /// </summary>
        public string CheckRequestCloningStateRequestUniqueIdentifier
        {
            get
            {
                return this._checkRequestCloningStateRequestUniqueIdentifier;
            }
            set
            {
                this._checkRequestCloningStateRequestUniqueIdentifier = value;
            }
        }

        public string CheckRequestCloningStateRequestPPI
        {
            get
            {
                return this._checkRequestCloningStateRequestPPI;
            }
            set
            {
                this._checkRequestCloningStateRequestPPI = value;
            }
        }

        /// <summary>
        /// Creates an empty list on the first call and caches it in availableScreenCodes. Every
        /// later call returns that same list instance, so an item a caller adds stays in the list
        /// for all later calls on this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>()
                {
                };
            }
            return this.availableScreenCodes;
        }
        
        #region Element Initialization
        
        
        /// <summary>
        /// Initialize script:scrScrollBarDetail
        /// </summary>
        public virtual void InitializeScrollBarDetailElement()
        {
            // The null guard makes repeated calls do nothing, so the script is built, stored and
            // registered only once per controller instance.
            if (_scrScrollBarDetail == null)
            {
                // With jQuery, ready on any selection fires once the DOM is loaded, whatever the
                // selector matches, and the handler then calls refreshScripts.
                this._scrScrollBarDetail = new MVCViewScript
                {
                    Controller = this,
                    Id = "scrScrollBarDetail",                    
                    Text = new StringValueWrapper(@"jQuery('.divRenderElement').ready(function () { refreshScripts(); }); "),                    
                };
                // The ViewData key repeats the element Id, while the registration name below drops
                // the "scr" prefix. Lookups by these two routes must use different names.
                ViewData["scrScrollBarDetail"] = _scrScrollBarDetail;
                AddViewElementInstance("ScrollBarDetail", _scrScrollBarDetail);
            }
        }
        
        /// <summary>
        /// Initialize form:frmMainForm
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Because of the null guard, a second call neither rebuilds the form nor adds its
            // children again.
            if (_frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm",                    
                    CssClass = "FormContainer",                    
                };
                // Sets an inline style attribute, keyed by the wrapped attribute name "style", so
                // the form floats left at full width.
                _frmMainForm.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")]= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:left;width:100%;");
                // The child collection has to exist before the Add calls below. It is assigned
                // only inside the null guard, so children are never cleared once the form exists.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize div:divRenderElement
                InitializeRenderElementElement();
                // The order of the Add calls sets the order of the children in the collection:
                // render element first, then approval area.
                _frmMainForm.ChildElements.Add(_divRenderElement);
                // Initialize div:divApprovalArea
                InitializeApprovalAreaElement();
                _frmMainForm.ChildElements.Add(_divApprovalArea);
                // Stored in ViewData under its Id and registered as "MainForm", matching the
                // pattern used for the script element.
                ViewData["frmMainForm"] = _frmMainForm;
                AddViewElementInstance("MainForm", _frmMainForm);
            }
        }
        
        /// <summary>
        /// Initialize div:divRenderElement
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            // Skipped when the div already exists. If it was first built outside
            // InitializeMainFormElement, its earlier ParentElement value remains.
            if (_divRenderElement == null)
            {
                this._divRenderElement = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divRenderElement",
                    ParentElement = _frmMainForm,
                };
                // Applies the same float-left, full-width inline style as the form.
                _divRenderElement.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")]= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:left;width:100%;");
                // Must be assigned before the six Add calls that follow. Each Add comes right
                // after the initializer for that child, so the child field has been set when it is
                // added.
                _divRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize div:divBuyerDossierNoAccess
                InitializeBuyerDossierNoAccessElement();
                _divRenderElement.ChildElements.Add(_divBuyerDossierNoAccess);
                // Initialize div:divCertificateRequiredDiv
                InitializeCertificateRequiredDivElement();
                _divRenderElement.ChildElements.Add(_divCertificateRequiredDiv);
                // Initialize autorefresh:arfRequestCloningAutoRefresh
                InitializeRequestCloningAutoRefreshElement();
                // The auto-refresh element is added as a child like the div blocks around it, so
                // it sits inside _divRenderElement between the certificate block and the colored
                // bar.
                _divRenderElement.ChildElements.Add(_arfRequestCloningAutoRefresh);
                // Initialize div:divRenderElementDivBuyerDossierStateColoredBar
                InitializeRenderElementBuyerDossierStateColoredBarElement();
                _divRenderElement.ChildElements.Add(_divRenderElementDivBuyerDossierStateColoredBar);
                // Initialize div:divCommonAreaTop
                InitializeCommonAreaTopElement();
                _divRenderElement.ChildElements.Add(_divCommonAreaTop);
                // Initialize div:divRenderElementDivCommonAreaBottom
                InitializeRenderElementCommonAreaBottomElement();
                _divRenderElement.ChildElements.Add(_divRenderElementDivCommonAreaBottom);
                // Unlike the form and the script, this div is not put into ViewData. It is
                // reachable through _frmMainForm's children and its registration name
                // "RenderElement".
                AddViewElementInstance("RenderElement", _divRenderElement);
            }
        }
        
        #endregion        
    }
}
