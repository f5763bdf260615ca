/*
 * Base controller for the TenderingManagement screen: it returns fixed names (release, area,
 * controller, view, screen code, master page) to its base class and builds view elements on first
 * use. Each Initialize method checks its field for null, builds the element, binds it to this
 * controller and stores it in ViewData under a key the view reads. The breadcrumb builder and
 * BreadCrumbAvailabledScreenCodes list the same two screen codes in the same order, so a change to
 * one should be mirrored in the other. StartupBpmnProcessBpmnName is a plain settable value that
 * stays null until assigned.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using WidgetElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.ContractModels;
    using AlneDex.BLTemplate.Mvc.Tendering.ModelsHelpers;
    using AlneDex.ReferenceData.Mvc.Client.Controllers;
    
    /// <summary>
    /// Base Controller for the TenderingManagement
    /// </summary>
    public abstract partial class TenderingManagementControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementModel>
    {
        /// <summary>
        /// Returned by AreaName; the breadcrumb's Marketplace trigger repeats the literal
        /// "Tendering" on its own, so renaming the area means changing both.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// ControllerName and ViewName share the same text but come from separate constants, so the
        /// view can be renamed without touching routing.
        /// </summary>
        private const string CONTROLLER_NAME = "TenderingManagement";
        
        private const string VIEW_NAME = "TenderingManagement";
        
        private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementPerspectiveEnum> _currentPerspective;
        
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewSpan _spnPageTitle;
        
        protected MVCViewGrid _grdTaskList;
        
        protected MVCViewGrid _grdProcessList;
        
        protected MVCViewLink _lnkProcessManagement;
        
        protected MVCViewLink _lnkTaskManagement;
        
        protected MVCViewLink _lnkTaskChangePagingStyle;
        
        protected MVCViewLink _lnkProcessChangePagingStyle;
        
        protected MVCViewLink _lnkRequestChangePagingStyle;
        
        protected MVCViewButton _btnCreateNewButton;
        
        protected MVCViewButton _btnOpenProposalButton;
        
        protected MVCViewLinkBoxWidget _boxBoxOptions1;
        
        protected MVCViewLink _lnkCreateLibrary;
        
        protected MVCViewLink _lnkActivateLibrary;
        
        protected MVCViewLink _lnkDeactivateLibrary;
        
        protected MVCViewLink _lnkDeleteLibrary;
        
        protected MVCViewLinkBoxWidget _boxBoxOptions2;
        
        protected MVCViewLink _lnkCreateItem;
        
        protected MVCViewLink _lnkActivateItem;
        
        protected MVCViewLink _lnkDeactivateItem;
        
        protected MVCViewLink _lnkDeleteItem;
        
        protected MVCViewSpan _spnScreenNumber;
        
        protected MVCViewLink _lnkHelp;
        
        private AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementPerspectiveEnum? _givenPerspective;

        private string _startupBpmnProcessBpmnName;

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; null until that method first runs.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the  ReleaseName
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // Also the first segment of ScreenCode and the ReleaseName given to the
                // Marketplace breadcrumb trigger.
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Returns the  AreaName
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Returns the Controller Name
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Returns the View Name
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Returns the Screen Code
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Built as release, area and controller joined by dots; the breadcrumb label and
                // the page title span use it as the prefix of their ids.
                return "BusinessLine.Tendering.TenderingManagement";
            }
        }

        protected override string MasterPageName
        {
            get
            {
                // Names the layout the base class renders this screen inside.
                return "Dashboard";
            }
        }
        /// <summary>
        /// Process BPMN The process will be executed at the start of the screen
        /// </summary>
        public string StartupBpmnProcessBpmnName
        {
            get
            {
                return _startupBpmnProcessBpmnName;
            }
            set
            {
                _startupBpmnProcessBpmnName = value;
            }
        }

        /// <summary>
        /// Initialize the BreadCrumb Element if not initialized
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null check lets callers invoke this repeatedly; once built, later calls neither
            // rebuild the breadcrumb nor write it into ViewData again.
            if ((this._breadcrumb == null))
            {
                this._breadcrumb = new MVCViewBreadCrumb(null);
                this._breadcrumb.Id = "breadcrumb";
                this._breadcrumb.Controller = this;
                // Items are added in display order: the current-screen label first, then the
                // Configuration Manager link, then the Work Area link.
                this._breadcrumb._list = new List<MVCViewElement>();
                // Label
                MVCViewLabel nestedViewElement659 = new MVCViewLabel("BusinessLine.Tendering.TenderingManagement.BreadCrumb");
                nestedViewElement659.Text = new StringValueWrapper( "Workflow Management");
                nestedViewElement659.Controller = this;
                nestedViewElement659.CssClass = "BreadCrumbLabel";
                this._breadcrumb._list.Add(nestedViewElement659);
                // Action link
                MVCViewLink nestedViewElement660 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                nestedViewElement660.Text = new StringValueWrapper( "Configuration Manager");
                nestedViewElement660.Controller = this;
                nestedViewElement660.CssClass = "BreadCrumbLink";
                this._breadcrumb._list.Add(nestedViewElement660);
                
                // Action
                MVCViewElementRedirectToActionTrigger onClickViewElementRedirectTrigger_BusinessLine_Tendering_TenderingManagement_Tendering_Marketplace_Index = new MVCViewElementRedirectToActionTrigger();
                onClickViewElementRedirectTrigger_BusinessLine_Tendering_TenderingManagement_Tendering_Marketplace_Index.Controller = this;
                onClickViewElementRedirectTrigger_BusinessLine_Tendering_TenderingManagement_Tendering_Marketplace_Index.ActionName = "Index";
                onClickViewElementRedirectTrigger_BusinessLine_Tendering_TenderingManagement_Tendering_Marketplace_Index.AreaName = "Tendering";
                onClickViewElementRedirectTrigger_BusinessLine_Tendering_TenderingManagement_Tendering_Marketplace_Index.ControllerName = "Marketplace";
                onClickViewElementRedirectTrigger_BusinessLine_Tendering_TenderingManagement_Tendering_Marketplace_Index.ReleaseName = "BusinessLine";
                nestedViewElement660.OnClick.Add(onClickViewElementRedirectTrigger_BusinessLine_Tendering_TenderingManagement_Tendering_Marketplace_Index);
                // Records the target screen's code next to its link; the same code appears first
                // in BreadCrumbAvailabledScreenCodes.
                this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                // Action link
                MVCViewLink nestedViewElement661 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                nestedViewElement661.Text = new StringValueWrapper( " Work Area");
                nestedViewElement661.Controller = this;
                nestedViewElement661.CssClass = "BreadCrumbLink";
                this._breadcrumb._list.Add(nestedViewElement661);
                
                // Action
                MVCViewElementRedirectToActionTrigger onClickViewElementRedirectTrigger_BusinessLine_Common_WorkArea_Marketplace_Index = new MVCViewElementRedirectToActionTrigger();
                onClickViewElementRedirectTrigger_BusinessLine_Common_WorkArea_Marketplace_Index.Controller = this;
                onClickViewElementRedirectTrigger_BusinessLine_Common_WorkArea_Marketplace_Index.ActionName = "Index";
                onClickViewElementRedirectTrigger_BusinessLine_Common_WorkArea_Marketplace_Index.AreaName = "Common";
                onClickViewElementRedirectTrigger_BusinessLine_Common_WorkArea_Marketplace_Index.ControllerName = "WorkArea";
                onClickViewElementRedirectTrigger_BusinessLine_Common_WorkArea_Marketplace_Index.ReleaseName = "Marketplace";
                nestedViewElement661.OnClick.Add(onClickViewElementRedirectTrigger_BusinessLine_Common_WorkArea_Marketplace_Index);
                // Second code, matching the second entry of BreadCrumbAvailabledScreenCodes.
                this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                // Stored only after all three items and both triggers are attached, so the view
                // never sees a partly built breadcrumb.
                ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }
        /// <summary>
        /// Initialize the Screen Codes List to be used in the Breadcrumb
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
             // Fills the list on the first call only; every later call returns the same instance,
             // so any change a caller makes to it persists for this controller.
             if ((availableScreenCodes == null))
             {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
             }
             return availableScreenCodes;
        }

        /// <summary>
        /// Initialize the form Main Form if not initialized
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Same build-once pattern as the breadcrumb: a second call leaves the existing form
            // and its ViewData entry unchanged.
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                // The ViewData key matches the element Id.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Initialize the Span spnPageTitle Element if not initialized
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if ((this._spnPageTitle == null))
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // caption.
                StringValueWrapper spnPageTitle_Title = new StringValueWrapper("My Control Panel");
                
                this._spnPageTitle = new MVCViewSpan("BusinessLine.Tendering.TenderingManagement.spnPageTitle");
                this._spnPageTitle.Controller = this;
                this._spnPageTitle.Id = "spnPageTitle";
                this._spnPageTitle.HelpText = spnPageTitle_Title;
                this._spnPageTitle.Title = spnPageTitle_Title;
                this._spnPageTitle.Text = spnPageTitle_Title;
                // For format-style text, every placeholder value is copied into a JSON attribute;
                // text made from a plain StringValueWrapper gets no such attribute.
                if ((this._spnPageTitle.Text is StringFormatValueWrapper))
                {
                    List<object> valuesList = new List<object>();
                    var formatValue = this._spnPageTitle.Text as StringFormatValueWrapper;
                    foreach (var v in formatValue.Values)
                    {
                        // Each value becomes an anonymous pair with an empty Key, and a value
                        // without HasValue becomes an empty string; values "Bid" and an unset one
                        // serialize as [{Key:"",Value:"Bid"},{Key:"",Value:""}].
                        valuesList.Add(new{Key=string.Empty, Value= v.HasValue ? v.Value : string.Empty});
                    }
                    // The list is serialized with JsonHelper's HTML-attribute method and stored
                    // under "data-sentencevalues" on the span.
                    this._spnPageTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // Stored under the same key as the span's Id, and only once, inside the null
                // check.
                ViewData["spnPageTitle"] = this._spnPageTitle;
            }
        }
    }
}
