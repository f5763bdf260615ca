/*
 * Builds, resets and uses the tree of view elements for a rides management screen, and runs its
 * PDF print action. Each element initializer creates its element only while the backing field is
 * null, wires its Controller, Id, size and parent, and attaches children. Later calls keep the
 * existing instance until CleanElements nulls the fields again. InitializeElements runs the base
 * setup and InitializeMainFormElement, then copies model state onto the widgets. Other methods
 * give the page title text for each perspective, fill unset model values, create the search and
 * query-result containers, and guard PrintPDF with credit and before-action checks.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.Mvc.Marketplace.Helpers;
    using Fenlalio.CommonLibrary.Common.Resources;
    using AlneDex.Services.Community.Contracts.Rides;
    using Newtonsoft.Json;
    
    
    public abstract partial class RidesManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
    {
        /// <summary>
        /// Creates the narrow separator cell in the bottom boxes row on the first call after
        /// CleanElements; later calls return at once and leave the existing cell untouched.
        /// ParentElement is copied from the boxes-row field at the moment of the call, so if that
        /// field is still null the cell gets a null parent, because nothing here creates the row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2";
                // The culture-aware Unit constructor parses the percentage with invariant rules,
                // so "2%" reads the same whatever culture the server runs under.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Width = new System.Web.UI.WebControls.Unit("2%", System.Globalization.CultureInfo.InvariantCulture);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
            }
        }
        
        /// <summary>
        /// Creates the 32%-wide tools cell and its only child, the tools link box. The cell field
        /// is assigned before the child initializer runs, so the widget's ParentElement picks up
        /// this cell and is not null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Width = new System.Web.UI.WebControls.Unit("32%", System.Globalization.CultureInfo.InvariantCulture);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                // A new child collection is created only together with a new cell, so elements
                // from an earlier tree are not carried over after CleanElements.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add below; otherwise the widget field could still be null
                // when it is added to the collection.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // Because this sits inside the null guard, the widget is added once per cell
                // instance, even if the initializer is called many times.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        
        /// <summary>
        /// Creates the tools link box widget. Its constructor key is the element Id prefixed with
        /// "BusinessLine.Tendering.RidesManagement.". HelpText and Title first share one empty
        /// wrapper, then Title is replaced with a new "Tools" wrapper, so only HelpText keeps the
        /// empty one.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null))
            {
                StringValueWrapper helpTextVal4630574 = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools";
                // Refers to the tools-cell field. When called from the tools-cell initializer,
                // that field is already set, so the parent link is in place.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.HelpText = helpTextVal4630574;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = helpTextVal4630574;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        
        /// <summary>
        /// The order matters. The base setup and InitializeMainFormElement build the tree first,
        /// then model state is pushed onto widgets, grid state and extra folders are applied, and
        /// OnAfterInitializeElements runs last so it sees the finished tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            // The nested Value.HasValue test means the widget's ShowAdvancedSearch is only
            // overwritten when the model holds a concrete true or false. A null value leaves the
            // widget's own setting in place.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                // The search widget field is used without a null check, so it must already exist
                // whenever the flag has a value.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }

            SetGridState();
            AddExtraFolders();

            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Maps the current perspective and a placeholder key to display text. For LastModified or
        /// All with key "GridTitle", it returns the fixed title and, if an element is given, sets
        /// that element's sentence code. For example, with perspective All and key "GridTitle" it
        /// returns "ALL RIDES" and sets the code ending in "All_GridTitle". Any other key, the
        /// Default perspective, or an enum value not listed returns null, so callers must accept
        /// null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.LastModified:
                    {
                        if (key == "GridTitle")
                        {
                            retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LAST MODIFIED RIDES");
                            // The element is optional. Passing null returns the text without
                            // touching any element.
                            if ((element != null))
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.RidesManagement.LastModified_GridTitle");
                            }
                        }
                        break;
                    }
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.All:
                    {
                        if (key == "GridTitle")
                        {
                            retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ALL RIDES");
                            if ((element != null))
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.RidesManagement.All_GridTitle");
                            }
                        }
                        break;
                    }
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.Default:
                    {
                        break;
                    }
            }
            return retVal;
        }
        
        /// <summary>
        /// Returns a help text for "GridTitle" under LastModified and All as an empty-string
        /// wrapper, not null. Every other key or perspective yields null, so callers can tell
        /// "defined but blank" apart from "not defined".
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.LastModified:
                    {
                        if (key == "GridTitle")
                        {
                            retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                        break;
                    }
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.All:
                    {
                        if (key == "GridTitle")
                        {
                            retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                        break;
                    }
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.Default:
                    {
                        break;
                    }
            }
            return retVal;
        }
        
        /// <summary>
        /// Follows the same pattern for tooltips: "GridTitle" under LastModified or All gives an
        /// empty wrapper, and everything else gives null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.LastModified:
                    {
                        if (key == "GridTitle")
                        {
                            retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                        break;
                    }
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.All:
                    {
                        if (key == "GridTitle")
                        {
                            retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                        break;
                    }
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.Default:
                    {
                        break;
                    }
            }
            return retVal;
        }
        
        /// <summary>
        /// Nulls the listed element fields. Because each initializer builds only when its field is
        /// null, the next InitializeElements then builds a fresh tree instead of reusing old
        /// instances and their parent and child links.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtName = null;
            this._txtDescription = null;
            this._lkpCategoryCode = null;
            this._hdnCategoryCodeHidden = null;
            this._txtCategoryCodeText = null;
            this._btnCategoryCodeButton = null;
            this.spnCategoryFieldNameSpanFriendlyId = null;
            this._dtmbPublishDateFrom = null;
            this._dtmbPublishDateTo = null;
            this._txtTotalBuyersWaitingFrom = null;
            this._txtTotalBuyersWaitingTo = null;
            this._txtTotalBuyersWithRideFrom = null;
            this._txtTotalBuyersWithRideTo = null;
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
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        /// <summary>
        /// Sets each value only when it is unset, so values already restored from the request or
        /// model storage are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.CustomSearchMode.HasValue)
            {
                this.Model.CustomSearchMode.Value = false;
            }
            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if (!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = false;
            }
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.HasValue)
            {
                // The first page starts at row 1 and ends at the configured page size. For
                // example, DefaultGridPageSize "20" gives StartIndex 1 and EndIndex 20, while
                // PageNumber starts at 0.
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridPageSize app setting is missing or not an
                // integer, so the setting must be configured before a model without EndIndex is
                // defaulted.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
            // Reads SearchCriteria.Value, so the criteria object must already exist. The default
            // sort comes from the perspective's enum name, for example "LastModified" or "All".
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
            }
        }
        
        /// <summary>
        /// Replaces the search criteria and both query trees with new instances, dropping any
        /// earlier contents. InitializeChildNodes is called on each new root so its child
        /// collection is ready before rows or columns are added.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Handles a print request. It makes sure a model exists, applies the posted form data,
        /// then checks credits and the before-action hook before calling PrintPDFInternal. On
        /// either failure it adds a message: non-Ajax requests get the page view re-rendered, and
        /// Ajax requests get an EmptyResult.
        /// </summary>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
            // Only when model storage is off and no model exists yet is a fresh model built, so a
            // stored model is never replaced here.
            if (!this.ModelStorageEnabled && (Model == null))
            {
                this.InitializeModel(false, null, null, null);
            }
            // Form data is applied before the checks, so a view re-rendered after a failed check
            // shows the values the user submitted.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Stays as the result for Ajax requests when a check fails, because only the non-Ajax
            // branches assign a view.
            System.Web.Mvc.ActionResult solveValue5115777 = new EmptyResult();
            if (HasCreditsToPerformAction("RidesManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    solveValue5115777 = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // CreditViewAction is called only when IsActionSuccesful reports success after
                    // the after-action hook. Its action key is built from ScreenCode plus
                    // ".RidesManagement.PrintPDF".
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RidesManagement.PrintPDF", "RidesManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are rebuilt before rendering because the view needs the element
                        // tree, and the tree is only built by InitializeElements.
                        InitializeElements();
                        solveValue5115777 = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    solveValue5115777 = View(this.ViewName, this.Model);
                }
            }
            return solveValue5115777;
        }
        
        /// <summary>
        /// Rebuilds the elements and renders the normal page view with the current model. An
        /// override can return a different result while keeping PrintPDF's checks.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, this.Model);
        }
        
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Creates the model with the Index init action and the controller's _currentPerspective,
        /// which sets the perspective that the title and default-sort methods read.
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel CreateModel()
        {
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel(AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementInitActionEnum.Index,
                _currentPerspective);
        }
    }
}
