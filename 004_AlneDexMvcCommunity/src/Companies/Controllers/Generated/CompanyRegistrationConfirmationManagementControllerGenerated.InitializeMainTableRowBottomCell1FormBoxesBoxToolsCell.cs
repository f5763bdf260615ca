/*
 * Serves the company registration confirmation management screen: it builds the screen's tree of
 * view elements, fills model defaults, and handles the Index and PrintPDF actions. Each element is
 * created only while its backing field is null, and CleanElements nulls every such field so the
 * next InitializeElements call builds the tree again. Index copies its query arguments into fields
 * and, when model storage is enabled, builds a new model in the order attributes, bound arguments,
 * defaults. Both actions first check credits and a before-action meta action, then run the
 * internal step and the after-action meta action, and record a credit view only when the action
 * succeeded.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Main;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Common;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Provides a generated base controller for the controller MVC/CompanyRegistrationConfirmationManagement
    /// </summary>
    public  abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
    {
		#region Elements
		
		/// <summary>
		/// Builds the tools table cell only when its field is null, so repeated calls do nothing
		/// until CleanElements clears it. ParentElement takes whatever the boxes row field holds at
		/// this moment, so that row has to be built first for the link to be set.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() 
		{ 
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null) 
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes }; 
                // The child collection is created before the widget is built because the Add at
                // the end of this block appends to it; without it the Add would hit a null
                // collection.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(); 
                // The widget reads this cell's field as its parent, so the cell must already be
                // assigned above. If the widget field is already set, this call skips creation and
                // the existing widget is still added to the new cell.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                
                //==== CUSTOM CODE START =================== FILE: <CompanyRegistrationConfirmationManagement>View.BeforeCreateEnds.cs %BEGIN% ====
                //==== CUSTOM CODE END ===================== FILE: <CompanyRegistrationConfirmationManagement>View.BeforeCreateEnds.cs %END% ======
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            } 
        }
        
        /// <summary>
        /// Builds the tools link box widget once per element lifetime and parents it to the tools
        /// cell field. That cell is expected to exist already, as it does when
        /// InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement calls this.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() 
		{ 
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null) 
            {
                StringValueWrapper emptyText = new StringValueWrapper(""); 
                // HelpText and Title both start with the same empty wrapper. Title is then
                // replaced by a new wrapper holding "Tools", so only HelpText keeps the shared
                // empty one.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = emptyText, Title = emptyText }; 
                
                //==== CUSTOM CODE START =================== FILE: <CompanyRegistrationConfirmationManagement>View.cs %BEGIN% ====
                //==== CUSTOM CODE END ===================== FILE: <CompanyRegistrationConfirmationManagement>View.cs %END% ======
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools"); 
                
            } 
        }
        
        /// <summary>
        /// Runs the base initialization, builds the main form, and applies the advanced-search
        /// flag. It then builds the result list, restores grid state and adds extra folders, and
        /// finally raises OnAfterInitializeElements. The failure paths of both actions call it
        /// before rendering the view, so the page can be drawn even when the action itself did not
        /// run.
        /// </summary>
        public override void InitializeElements() 
        { 
            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementView.BeforeInitializeElements.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementView.BeforeInitializeElements.cs %END% ======
                 
            base.InitializeElements();
            // The search widget field is dereferenced just below without a null check, so the
            // element-building done before that point must leave it set.
            InitializeMainFormElement();
            //==== CUSTOM CODE START =================== FILE: <CompanyRegistrationConfirmationManagement>View.AfterInitializeFormElement.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: <CompanyRegistrationConfirmationManagement>View.AfterInitializeFormElement.cs %END% ======
            if (this.Model.DisplayAdvancedParams.Value.HasValue) 
            {
                // Copied only when the nullable flag has a value. After SetModelDefaultValues it
                // is never empty, because that method fills false. Example:
                // displayAdvancedParams=true in the query makes ShowAdvancedSearch true, and no
                // argument leaves it false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            // The result list is built after the form and before SetGridState, so the grid state
            // has a result list to apply to.
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
            SetGridState();
            AddExtraFolders();
            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementView.AfterInitializeElements.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementView.AfterInitializeElements.cs %END% ======
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Resolves a placeholder by the current perspective. Only the key "GridTitle" produces a
        /// value; any other key, or a perspective outside the four cases, returns null. When an
        /// element is passed, its sentence code is also set to the perspective-specific code.
        /// Example: perspective Active with key "GridTitle" returns "ACTIVE" and sets
        /// ...Active_GridTitle, while key "Foo" returns null and leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> toReturn = null;
            switch (this.Model.CurrentPerspective)
            {
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.LastModified: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("LAST MODIFIED");
                        // The element is optional. A null element still gets the text back but no
                        // sentence code.
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyRegistrationConfirmationManagement.LastModified_GridTitle"); }
                    }
                break;
                
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.All: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("ALL");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyRegistrationConfirmationManagement.All_GridTitle"); }
                    }
                break;
                
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.Active: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("ACTIVE");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyRegistrationConfirmationManagement.Active_GridTitle"); }
                    }
                break;
                
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.Inactive: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("INACTIVE");
                        if (element != null) { element.SetSentenceCode("Community.Companies.CompanyRegistrationConfirmationManagement.Inactive_GridTitle"); }
                    }
                break;
                
                default: break;
            }
            return toReturn;
        }
        
        /// <summary>
        /// For "GridTitle" every listed perspective yields an empty-string wrapper rather than
        /// null. Callers can therefore tell a known key with no help text (empty) from an unknown
        /// key or perspective (null).
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> toReturn = null;
            switch (this.Model.CurrentPerspective)
            {
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.LastModified: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.All: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.Active: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.Inactive: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                
                default: break;
            }
            return toReturn;
        }
        
        /// <summary>
        /// Follows the same rule as the help text lookup: an empty wrapper for "GridTitle" under
        /// the four perspectives, and null for anything else.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toReturn = null;
            switch (this.Model.CurrentPerspective)
            {
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.LastModified: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.All: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.Active: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                
                case CompanyRegistrationConfirmationManagementPerspectiveEnum.Inactive: 
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                
                default: break;
            }
            return toReturn;
        }
        
        /// <summary>
        /// Sets every element field of the screen to null, from the main form down to the tools
        /// widget. The Initialize*Element methods shown here build only when their field is null,
        /// so calling this before InitializeElements forces new elements instead of reusing old
        /// ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            // Clearing the search widget together with its inputs and buttons keeps the old widget
            // from being reused. InitializeElements writes ShowAdvancedSearch on this field.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtName = null;
            this._selState = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._lnkCreateBoxLink = null;
            this._lnkActivateBoxLink = null;
            this._lnkDeactivateBoxLink = null;
            this._lnkDeleteBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._lnkActivePerspectiveBoxLink = null;
            this._lnkInactivePerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            // The tools cell and its widget are cleared as a pair. If only the cell were cleared,
            // the rebuild would add the old widget to the new cell.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
		#endregion

        /// <summary>
        /// Fills each model value only when it has none, so values already placed by
        /// ProcessIndexBoundArguments in Index take precedence over these defaults.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.BeforeSetModelDefaultValues.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.BeforeSetModelDefaultValues.cs %END% ======
			
            if (!this.Model.CustomSearchMode.Value.HasValue) { this.Model.CustomSearchMode.Value = false; }
            // Paging style 0, no search executed, advanced parameters hidden and no custom search
            // mode are the starting state for a first visit.
            if (!this.Model.CurrentPagingStyle.Value.HasValue) { this.Model.CurrentPagingStyle.Value = 0; }
            if (!this.Model.SearchExecuted.Value.HasValue) { this.Model.SearchExecuted.Value = false; }
            if (!this.Model.DisplayAdvancedParams.Value.HasValue) { this.Model.DisplayAdvancedParams.Value = false; }
            // The default row window runs from 1 to the configured page size. Example:
            // DefaultGridPageSize "20" gives StartIndex 1 and EndIndex 20. int.Parse throws
            // ArgumentNullException when the setting is absent and FormatException when it is not
            // an integer.
            if (!this.Model.StartIndex.Value.HasValue) { this.Model.StartIndex.Value = 1; }
            if (!this.Model.EndIndex.Value.HasValue) { this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); }
            if (!this.Model.PageNumber.Value.HasValue) { this.Model.PageNumber.Value = 0; }
            // The default sort order depends on the perspective's enum name as a string. This
            // dereferences SearchCriteria.Value, so InitializeModelAttributes must have run first
            // to create it.
            if (!this.Model.SearchCriteria.Value.OrderParam.Value.HasValue) { this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString()); }
            
            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.AfterSetModelDefaultValues.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.AfterSetModelDefaultValues.cs %END% ======
        }

        /// <summary>
        /// Replaces SearchCriteria with a new parameters object each time, discarding any earlier
        /// criteria. It also creates empty root nodes for the custom query result rows and columns.
        /// </summary>
        protected override void InitializeModelAttributes()
        { 
            this.Model.SearchCriteria.Value = new CompanyRegistrationConfirmationIndexedSearchQueryParametersModel();
            
            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.BeforeInitializeModelAttributes.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.BeforeInitializeModelAttributes.cs %END% ======
			
			this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>(); 
            // Child nodes are initialized right after each root is created, before anything else
            // in this flow touches those trees.
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
			
			this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>(); 
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
			
            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.AfterInitializeModelAttributes.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.AfterInitializeModelAttributes.cs %END% ======
        }

        #region PrintPDF

        /// <summary>
        /// Handles the PDF print action: it binds posted values, then runs the same credit and
        /// meta-action gating as Index. An EmptyResult is returned when a check fails on an AJAX
        /// request.
        /// </summary>
        public System.Web.Mvc.ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is created here only when model storage is disabled and none exists yet.
            // With storage enabled this line never creates one.
            if (!this.ModelStorageEnabled && this.Model == null) { InitializeModel(false, null, null); }

            // Posted values are bound before any checks, so the failure paths render the view with
            // the user's submitted data.
            UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
                 
            ActionResult toReturn = new EmptyResult();
            
            // The credit check uses the key without the screen code prefix, while the credit
            // recorded after success is prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction($"CompanyRegistrationConfirmationManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    toReturn = this.PrintPDFInternal(frmData);
                    // The after-action meta action runs whether or not the internal step
                    // succeeded. Only the credit record below depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagement.PrintPDF", "CompanyRegistrationConfirmationManagement", "Community");
                    }
                }
                else
                {
                    // When the before-action check fails, a message is added. Non-AJAX requests
                    // get the full view rebuilt, and AJAX requests keep the EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        toReturn = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits mean the internal step never runs. Non-AJAX requests still
                // see the page with the message, through the same InitializeElements and View
                // pair.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    toReturn = View(this.ViewName, this.Model);
                }
            }
            
            return toReturn;
        }

        /// <summary>
        /// Builds the elements and returns the view named by ViewName with the current model, the
        /// same view the failure paths render.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(FormCollection frmData)
        {
            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.BeforePrintPDFSuccessfullExecution.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.BeforePrintPDFSuccessfullExecution.cs %END% ======
            
            this.InitializeElements();
            
            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.AfterPrintPDFSuccessfullExecution.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.AfterPrintPDFSuccessfullExecution.cs %END% ======
            
            return View(this.ViewName, this.Model);
        }
        #endregion

        #region Internal Methods
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.BeforeFillModelWithMainFormFormData.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.BeforeFillModelWithMainFormFormData.cs %END% ======
			            
            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.AfterFillModelWithMainFormFormData.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.AfterFillModelWithMainFormFormData.cs %END% ======
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        { 
            
        }

        private void MainFormExtensibleAttributesUpdate()
        { 
            
        }

        #endregion

        /// <summary>
        /// Builds a model for the Index init action with the stored perspective as it is, possibly
        /// null. Index, by contrast, replaces a null perspective with enum value 1 when it builds
        /// the model itself.
        /// </summary>
        protected override CompanyRegistrationConfirmationManagementModel CreateModel()
        {
            return new CompanyRegistrationConfirmationManagementModel(CompanyRegistrationConfirmationManagementInitActionEnum.Index, this._currentPerspective);
        }

		#region System Actions
		/// <summary>
		/// Accepts only GET requests. Every argument is optional and nullable, so a bare request
		/// reaches this action with all fields null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Index(CompanyRegistrationConfirmationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
            // The query arguments are copied into instance fields because the steps called below
            // take no parameters. In this class, _currentPerspective is read both here and by
            // CreateModel.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexName = name;
            _indexState = state;
            
            // With model storage enabled, every Index request builds a fresh model instead of
            // reusing a stored one.
            if (this.ModelStorageEnabled) 
            { 
                this.BeforeModelInstanciation();
                // A missing perspective falls back to the enum member whose underlying value is 1.
                // Example: perspective=null gives (enum)1, and perspective=Inactive stays
                // Inactive.
                this.Model = new CompanyRegistrationConfirmationManagementModel(CompanyRegistrationConfirmationManagementInitActionEnum.Index, new CompanyRegistrationConfirmationManagementPerspectiveEnum?((CompanyRegistrationConfirmationManagementPerspectiveEnum)(this._currentPerspective.HasValue ? (int)this._currentPerspective.Value : 1)));
                this.AfterModelInstanciation();
                
                //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.BeforeManualSetModel.cs %BEGIN% ====
                //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.BeforeManualSetModel.cs %END% ======
        
                this.InitializeModelAttributes();
                // The order matters. Attributes come first, giving a fresh SearchCriteria; bound
                // arguments come next; defaults come last and only fill the gaps. Running defaults
                // before InitializeModelAttributes would lose the default OrderParam when
                // SearchCriteria is replaced.
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues(); 
                
                // The context URL is updated only after the model is complete, so it reflects both
                // the bound arguments and the defaults.
                this.UpdateCurrentContextUrl();

                //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.AfterManualSetModel.cs %BEGIN% ====
                //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.AfterManualSetModel.cs %END% ======
            }

            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.BeforeExecution.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.BeforeExecution.cs %END% ======
            
            ActionResult toReturn = new EmptyResult();
            
            // Gating follows PrintPDF: a credit check, then the before-action meta action, then
            // IndexInternal. A credit view is recorded only on success.
            if (this.HasCreditsToPerformAction($"CompanyRegistrationConfirmationManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    toReturn = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // A credit view is recorded only when the action succeeded, so failed Index
                    // runs are not charged.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagement.Index", "CompanyRegistrationConfirmationManagement", "Community");
                    }
                }
                else
                {
                    // Failure handling matches PrintPDF: a message is added, and the view is
                    // rendered only for non-AJAX requests.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        toReturn = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    toReturn = View(this.ViewName, this.Model);
                }
            }

            //==== CUSTOM CODE START =================== FILE: CompanyRegistrationConfirmationManagementController.AfterExecution.cs %BEGIN% ====
            //==== CUSTOM CODE END ===================== FILE: CompanyRegistrationConfirmationManagementController.AfterExecution.cs %END% ======
            
            return toReturn;
		}
		#endregion

    }
}
