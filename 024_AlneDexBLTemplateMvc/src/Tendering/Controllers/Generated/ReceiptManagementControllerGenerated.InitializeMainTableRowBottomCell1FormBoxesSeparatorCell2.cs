/*
 * Builds part of a receipt-management page as a tree of nested table cells and widgets, and drives
 * its view model and a PDF print action. Each Initialize…Element method creates its element only
 * while the backing field is null and links it to its parent. CleanElements sets those fields back
 * to null so the next initialization builds new instances. InitializeElements builds the main
 * form, applies the advanced-search flag, sets grid state and folders, then calls an after-hook.
 * PrintPDF copies the posted form into the model, checks credits and a before-action hook, runs
 * the internal action, and records credit use only when the action succeeds.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ReceiptManagementModel>
    {
        /// <summary>
        /// Creates the separator cell only on the first call, or after CleanElements, and later
        /// calls keep the same instance. It takes 2% of the width and is linked to the boxes row
        /// only through ParentElement. Nothing here adds it to the row's child collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes

                };
            }

            
        }

        /// <summary>
        /// Creates the 32%-wide tools cell once and fills it with the tools link box. The cell
        /// field is assigned before the box initializer runs, so the box's ParentElement points at
        /// this cell and not at null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes

                };
                // A new child collection is made each time the cell is built, so a rebuilt cell
                // never keeps children from an earlier tree.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This must run before the Add below so the field holds the box widget. If it ran
                // later, the field would still be null on a first build.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement) _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }

            
        }

        /// <summary>
        /// Builds the tools link box once, using the long key string in the widget constructor.
        /// HelpText and Title start out sharing one empty wrapper.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var __valueBox = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = __valueBox,
                    Title = __valueBox

                };
                // Title gets its own wrapper holding "Tools", while HelpText keeps the shared
                // empty one. Setting text on the shared wrapper would have changed both.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");

            }

            
        }
        /// <summary>
        /// Initializes the viewElements
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first and the main form next. The search widget
            // dereferenced below is used directly, so it must already exist by then.
            base.InitializeElements();
            InitializeMainFormElement();
            // The stored flag overrides the widget's advanced-search setting only when it holds a
            // value. With no value, the widget keeps whatever it had.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state and extra folders are applied after the element tree exists.
            // OnAfterInitializeElements comes last, so overrides see the completed tree.
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Initializes the placeholders
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ReceiptManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("LAST RECEIPTS CREATED");
                        element?.SetSentenceCode("BusinessLine.Tendering.ReceiptManagement.LastModified_GridTitle");
                    }
                break;
                case ReceiptManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("ALL RECEIPTS");
                        element?.SetSentenceCode("BusinessLine.Tendering.ReceiptManagement.All_GridTitle");
                    }
                break;
                case ReceiptManagementPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Initializes the placeholders
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ReceiptManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case ReceiptManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case ReceiptManagementPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Initializes the placeholders
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ReceiptManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case ReceiptManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case ReceiptManagementPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Resets every cached element field listed here to null. The null checks in the
        /// Initialize…Element methods then build fresh instances on their next call, instead of
        /// reusing elements tied to an earlier request or model.
        /// </summary>
        protected virtual void CleanElements()
        {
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
            _selDocumentType = null;
            _txtDocumentReference = null;
            _txtDocumentDescription = null;
            _selEventType = null;
            _dtmbDateFrom = null;
            _dtmbDateTo = null;
            _txtPPI = null;
            _hdnReceiptSide = null;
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
            _lnkLastModifiedPerspectiveBoxLink = null;
            _lnkAllPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        /// <summary>
        /// Sets default values for the view model fields, if these values weren't previously set
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }

            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }

            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }

            if (!Model.StartIndex.HasValue)
            {
                // Paging starts at index 1, and EndIndex comes from the DefaultGridPageSize app
                // setting. A setting of "25" gives StartIndex 1 and EndIndex 25. If the setting is
                // missing or not an integer, int.Parse throws.
                Model.StartIndex.Value = 1;
            }

            if (!Model.EndIndex.HasValue)
            {
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }

            // This dereferences SearchCriteria.Value, so the criteria object must already exist,
            // for example from InitializeModelAttributes. The default order comes from the
            // perspective's enum name, such as "All".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        /// <summary>
        /// Initializes the view model fields
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.ReceiptIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
                // Action method for PrintPDF
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
            // A model is built here only when model storage is disabled and no model exists yet.
            // Otherwise the existing model is reused.
            if (!this.ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }
            // Posted values are copied into the model before the credit and hook checks, so a
            // refused request still re-renders with what the user submitted.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is what gets returned when the action is refused for an AJAX request,
            // because the view is only built for non-AJAX requests.
            ActionResult __action = new EmptyResult();
            // Credits are checked under the key "ReceiptManagement.PrintPDF" before any hook or
            // work runs. A failed check skips straight to the insufficient-credits branch.
            if (HasCreditsToPerformAction("ReceiptManagement.PrintPDF"))
            {
                // The before-action hook can veto the print. The after-action hook runs only when
                // the internal action actually ran.
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    __action = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        // Credit use is recorded only when IsActionSuccesful reports success,
                        // under a key prefixed with ScreenCode. A failed print therefore consumes
                        // no credits.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReceiptManagement.PrintPDF", "ReceiptManagement", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added first, so the re-rendered view below can show
                    // it.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        __action = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Uses the same pattern as the hook-failure branch. The message is added, and only
                // non-AJAX requests get the page rebuilt and re-rendered.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    __action = View(ViewName, Model);
                }
            }
            return __action;
        }

        /// <summary>
        /// The main action to execute when the controller method "PrintPDF" is called
        /// </summary>
        /// <returns>A view according to the processing status</returns>
        protected virtual ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            // By default this rebuilds the elements and renders the normal view with the current
            // model. Overrides can replace it to produce different output.
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        // Execution method to fill model with form data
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
        /// The new model always starts with the Index init action, and its perspective comes from
        /// the _currentPerspective field.
        /// </summary>
        protected override ReceiptManagementModel CreateModel()
        {
            return new ReceiptManagementModel(ReceiptManagementInitActionEnum.Index, _currentPerspective);
        }
    }


}
