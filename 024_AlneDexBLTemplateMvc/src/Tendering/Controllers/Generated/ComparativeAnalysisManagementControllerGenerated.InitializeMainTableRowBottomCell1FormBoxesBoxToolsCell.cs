/*
 * Builds part of a screen's element tree and handles its model setup and its PrintPDF action. Each
 * element is cached in a field and built only while that field is null. CleanElements resets those
 * fields so the next initialization builds them again. InitializeElements builds the main form,
 * then applies the stored advanced-search flag, grid state and extra folders before its after-hook
 * runs. The perspective placeholder methods return grid-title texts chosen by the current
 * perspective, and PrintPDF runs its internal step only after the credit check and the
 * before-action hook both pass.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Compilation;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Business.Querybuilder;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.BusinessBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.GridLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Valuation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Valuation.Popups;
using Fenlalio.CommonLibrary.MvcBase.Authorization.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Annotations.Actions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Controllers;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Main;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for the ComparativeAnalysisManagement screen.
    /// </summary>
    public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementModel>
    {
        /// <summary>Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell element.</summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // The null check makes this call idempotent: repeated calls reuse the cached cell, and
            // only after CleanElements has cleared the field is a new cell built.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // One expression stores the new cell in the field and in the local variable. The
                // parent is whatever the boxes-row field holds right now, so the row has to be
                // built first for the parent link to be set. The cell takes 32% of the row's
                // width.
                var element = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
                // The child collection must exist before the child widget is added two lines
                // below.
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call has to come before the Add, because it fills the field that is added.
                // If the widget is already cached, it is not rebuilt, but the existing instance is
                // still added to this new cell.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                element.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools element.</summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // A single empty wrapper is first shared by HelpText and Title.
                var helpText = new StringValueWrapper("");
                // The constructor argument is the widget's sentence code and the Id is the element
                // id. The parent is the tools-cell field, which the calling method assigns before
                // this runs.
                var element = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = helpText, Title = helpText };
                // Title gets its own wrapper here, so only Title shows "Tools" while HelpText
                // keeps the shared empty wrapper.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }

        /// <summary>Initializes element variables with data from the database and fills lists.</summary>
        public override void InitializeElements()
        {
            // The base class initializes first, so this screen's elements are built on top of
            // whatever the base sets up.
            base.InitializeElements();
            InitializeMainFormElement();



            // DisplayAdvancedParams holds a nullable bool. It is copied only when it has a value,
            // and SetModelDefaultValues normally sets it to false.
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                // The search widget field is read without a null check, so the main-form
                // initialization above must already have created it, or a NullReferenceException
                // is thrown.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }

            // Grid state and extra folders are applied after the element tree exists.
            // OnAfterInitializeElements runs last so that its hook sees the finished elements.
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }

        /// <summary>Initializes the placeholder element's value.</summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Null is the result for any key other than "GridTitle" and for any perspective not
            // listed, so callers must handle null.
            IValueWrapper<string> textValue = null;

            switch (Model.CurrentPerspective)
            {
                case ComparativeAnalysisManagementPerspectiveEnum.LastModifiedComparativeAnalysiss:
                    // The comparison is an ordinal, case-sensitive string match: "GridTitle"
                    // matches, but "gridtitle" falls through and returns null.
                    if (key == "GridTitle")
                    {
                        textValue = new StringValueWrapper("LAST MODIFIED ANALYSIS");
                        // The element is optional. When one is passed, it is tagged with a
                        // sentence code for this perspective, and the fixed English text is still
                        // returned as the value.
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisManagement.LastModifiedComparativeAnalysiss_GridTitle");
                        }
                    }

                    break;
                case ComparativeAnalysisManagementPerspectiveEnum.AllComparativeAnalysiss:
                    if (key == "GridTitle")
                    {
                        textValue = new StringValueWrapper("ALL ANALYSIS");
                        if (element != null)
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisManagement.AllComparativeAnalysiss_GridTitle");
                        }
                    }

                    break;
                // Any other perspective value leaves textValue null.
                default:
                    break;
            }

            return textValue;
        }

        /// <summary>Initializes the placeholder element's helpText.</summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For "GridTitle" in a listed perspective the result is an empty wrapper, not null.
            // This lets a recognized key with no help text be told apart from an unrecognized key.
            IValueWrapper<string> textValue = null;

            switch (Model.CurrentPerspective)
            {
                case ComparativeAnalysisManagementPerspectiveEnum.LastModifiedComparativeAnalysiss:
                    if (key == "GridTitle")
                    {
                        textValue = new StringValueWrapper("");
                    }

                    break;
                case ComparativeAnalysisManagementPerspectiveEnum.AllComparativeAnalysiss:
                    if (key == "GridTitle")
                    {
                        textValue = new StringValueWrapper("");
                    }

                    break;
                default:
                    break;
            }

            return textValue;
        }

        /// <summary>Initializes the placeholder element's toolTip.</summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // This works like the help-text method: an empty wrapper comes back for "GridTitle"
            // under either listed perspective, and null comes back otherwise.
            IValueWrapper<string> textValue = null;

            switch (Model.CurrentPerspective)
            {
                case ComparativeAnalysisManagementPerspectiveEnum.LastModifiedComparativeAnalysiss:
                    if (key == "GridTitle")
                    {
                        textValue = new StringValueWrapper("");
                    }

                    break;
                case ComparativeAnalysisManagementPerspectiveEnum.AllComparativeAnalysiss:
                    if (key == "GridTitle")
                    {
                        textValue = new StringValueWrapper("");
                    }

                    break;
                default:
                    break;
            }

            return textValue;
        }

        /// <summary>Cleans element variables.</summary>
        protected virtual void CleanElements()
        {
            // Each cached element field set to null here is rebuilt by its Initialize*Element
            // method the next time that method is called. The list runs from the form down through
            // the top, middle and bottom rows to the tools box.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtUniqueIdentifier = null;
            _txtName = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
            _txtPPI = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedComparativeAnalysissPerspectiveBoxLink = null;
            _lnkAllComparativeAnalysissPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>Sets default values for model values.</summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the value is unset, so values already bound from
            // the request or from stored state are kept.
            if (!Model.CustomSearchMode.HasValue) { Model.CustomSearchMode.Value = false; }
            if (!Model.CurrentPagingStyle.HasValue) { Model.CurrentPagingStyle.Value = 0; }
            if (!Model.SearchExecuted.HasValue) { Model.SearchExecuted.Value = false; }
            if (!Model.DisplayAdvancedParams.HasValue) { Model.DisplayAdvancedParams.Value = false; }
            // The first page starts at index 1 and page number 0.
            if (!Model.StartIndex.HasValue) { Model.StartIndex.Value = 1; }
            // int.Parse throws when the DefaultGridPageSize app setting is missing or not numeric.
            // With a setting of "20", the default range is StartIndex 1 to EndIndex 20.
            if (!Model.EndIndex.HasValue) { Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); }
            if (!Model.PageNumber.HasValue) { Model.PageNumber.Value = 0; }
            // This assumes SearchCriteria.Value is already set, which InitializeModelAttributes
            // does. The default order comes from the perspective's enum name, for example
            // "AllComparativeAnalysiss".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) { Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString()); }
        }

        /// <summary>Initializes node objects for model ValueNode type attributes.</summary>
        protected override void InitializeModelAttributes()
        {
            // A fresh search-criteria instance replaces any existing one, so this must run before
            // SetModelDefaultValues reads OrderParam from it.
            Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisIndexedSearchQueryParametersModel();

            // Both custom-query nodes get fresh roots with their child collections initialized, so
            // later code can add rows and columns without null checks.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();

            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        /// <summary>Public web method. Action for the PrintPDF action. Delegates the call to the internal method PrintPDFInternal..</summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // When model storage is disabled and no model is present yet, a model is created
            // before form data is applied.
            if (!ModelStorageEnabled && Model == null) { InitializeModel(false, null); }

            // Posted form values reach the model before the credit and hook checks, so the failure
            // paths re-render the view with the user's input.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback result. An Ajax request that fails the credit check or
            // the before-action hook receives it, with only the failure message added.
            ActionResult aResult = new EmptyResult();

            if (HasCreditsToPerformAction("ComparativeAnalysisManagement.PrintPDF"))
            {
                // The before-action hook can veto the action. In that case PrintPDFInternal and
                // the after-action hook are both skipped.
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    aResult = PrintPDFInternal(frmData);
                    // The after-action hook runs whenever the internal step has run. Credits are
                    // charged afterward, and only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("PrintPDF");

                    if (IsActionSuccesful())
                    {
                        // The credit code is the screen code followed by
                        // ".ComparativeAnalysisManagement.PrintPDF", while the check above used
                        // the key without that prefix.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisManagement.PrintPDF", "ComparativeAnalysisManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    // Non-Ajax requests re-initialize the elements and render the full view, so
                    // the added message is shown on the page.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        aResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // This follows the same pattern as the hook-failure branch: a full view for normal
                // requests and the EmptyResult for Ajax.
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    aResult = View(ViewName, Model);
                }
            }

            return aResult;
        }

        /// <summary>Private method. Method for the PrintPDF action. Is only called from the PrintPDF method, which executes before the method and before and after methods..</summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The default implementation only rebuilds the elements and renders the screen's view.
            // Because the method is virtual, a derived controller can replace this step, and the
            // wrapper's credit and hook logic stays in place.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>Fills in model values with received formdata.</summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>Creates a new model.</summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementModel CreateModel()
        {
            // The new model starts with the Index init action and the perspective held in
            // _currentPerspective.
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementModel(
                AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementInitActionEnum.Index, _currentPerspective);
        }
    }
}
