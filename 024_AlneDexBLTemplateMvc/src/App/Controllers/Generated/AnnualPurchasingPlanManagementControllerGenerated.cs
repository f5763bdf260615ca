/*
 * Builds part of the controller for the annual purchasing plan management screen: a named argument
 * set that carries search and paging state, plain properties over backing fields, and lazy
 * construction of the breadcrumb and the main form element tree. Each Initialize method builds its
 * element only while the backing field is null. It then calls the initializer for its child, so
 * form, table, rows, cells and the perspective folders element are built from the top down. A
 * repeated call returns without rebuilding. The breadcrumb and the form are stored in ViewData so
 * views can read them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Layout;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        
        /// <summary>
        /// Builds the full list of view arguments in one collection, mixing two kinds of value.
        /// StringValueWrapper entries take a snapshot of a model value through ToString when this
        /// method runs; for example, a PageNumber of 3 becomes the string "3". The
        /// MVCViewFormElementArgumentValue entries hold delegates that return a form field, so the
        /// field is read only when the delegate is invoked, not when the collection is built.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // startIndex and startIdx carry the same Model.StartIndex value, and endIndex and
            // endIdx carry the same Model.EndIndex value, so either name can be used.
            // displayAdvancedParams is a literal jQuery expression that is evaluated in the
            // browser and has its encoding switched off. Model.SearchCriteria.Value.OrderParam and
            // the other model members are read directly here, so they must be available when this
            // runs.
            return new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "perspective",Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument{Name = "initAction",Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())},new MVCViewArgument{Name = "allWords2Search",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _txtAllWords2SearchAdvanced;}}},new MVCViewArgument{Name = "pageNumber",Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())},new MVCViewArgument{Name = "startIndex",Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument{Name = "startIdx",Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument{Name = "endIndex",Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument{Name = "endIdx",Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument{Name = "currentPagingStyle",Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())},new MVCViewArgument{Name = "displayAdvancedParams",Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode = true},new MVCViewArgument{Name = "orderParam",Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument{Name = "searchExecuted",Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())},new MVCViewArgument{Name = "year",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _selYear;}}},new MVCViewArgument{Name = "publishingDateFrom",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _dtmbPublishingDateFrom;}}},new MVCViewArgument{Name = "publishingDateTo",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _dtmbPublishingDateTo;}}},new MVCViewArgument{Name = "versionDateFrom",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _dtmbVersionDateFrom;}}},new MVCViewArgument{Name = "versionDateTo",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _dtmbVersionDateTo;}}},new MVCViewArgument{Name = "locationCode",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _hdnLocationCodeHidden;}}},new MVCViewArgument{Name = "locationCodeText",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _txtLocationCodeText;}}},new MVCViewArgument{Name = "businessOperationId",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _hdnBusinessOperationIdHidden;}}},new MVCViewArgument{Name = "businessOperationIdText",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _txtBusinessOperationIdText;}}},new MVCViewArgument{Name = "budgetGlobalValueFrom",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _nbxBudgetGlobalValueFrom;}}},new MVCViewArgument{Name = "budgetGlobalValueTo",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _nbxBudgetGlobalValueTo;}}},new MVCViewArgument{Name = "baseState",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _selBaseState;}}},new MVCViewArgument{Name = "createAuthor",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _txtCreateAuthor;}}},new MVCViewArgument{Name = "versionAuthor",Value = new MVCViewFormElementArgumentValue{Element = delegate ()  {return _txtVersionAuthor;}}}});
        }
        
        /// <summary>
        /// A plain pass-through to its backing field with no validation or default. The folder,
        /// delete-folder, autocomplete input and App id properties below follow the same pattern.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }
        
        public string FolderFolderName
        {
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }
        
        public string FolderFolderCode
        {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }
        
        public string DeleteFolderFolderName
        {
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; }
        }
        
        public string DeleteFolderFolderCode
        {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }
        
        public string BusinessOperationIdAutoCompleteActionInputString
        {
            get { return _businessOperationIdAutoCompleteActionInputString; }
            set { _businessOperationIdAutoCompleteActionInputString = value; }
        }
        
        /// <summary>
        /// Nullable id. The getter returns whatever was last stored, including null, and nothing
        /// here replaces null with a default.
        /// </summary>
        public long? AppEditid
        {
            get { return _appEditid; }
            set { _appEditid = value; }
        }
        
        public long? AppDetailid
        {
            get { return _appDetailid; }
            set { _appDetailid = value; }
        }
        
        public long? AppPreviousVersionsid
        {
            get { return _appPreviousVersionsid; }
            set { _appPreviousVersionsid = value; }
        }
        
        /// <summary>
        /// Nullable flag with the same pass-through behaviour: an unset value reads back as null,
        /// not false.
        /// </summary>
        public bool? AppPreviousVersionsHidePreviousVersionsStep
        {
            get { return _appPreviousVersionsHidePreviousVersionsStep; }
            set { _appPreviousVersionsHidePreviousVersionsStep = value; }
        }
        
        /// <summary>
        /// Runs the base hook first and then registers the bulk action screen code.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // When this controller is nested under a parent, the screen code is added to the
            // parent's list instead of this controller's own list, so only one of the two lists
            // receives it.
            if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction");
            }
        }

        
        /// <summary>
        /// Builds the breadcrumb once, as a label for this screen followed by two links. Each link
        /// carries a redirect trigger that targets the Index action of a controller in a named area
        /// and release. If _breadcrumb is already set, this method does nothing.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>
                    {
                        
                            new MVCViewLabel(res:"BusinessLine.App.AnnualPurchasingPlanManagement.BreadCrumb")
                            {
                                // The literal text sits next to a resource key passed through res;
                                // which of the two is displayed depends on MVCViewLabel.
                                Text = new StringValueWrapper("Annual Purchasing Plan Management"),
                                Controller = this,
                                CssClass = "BreadCrumbLabel"
                            },
                        
                            new MVCViewLink(res:"BusinessLine.Tendering.Marketplace.BreadCrumb")
                            {
                                Text = new StringValueWrapper("Configuration Manager"),
                                Controller = this,
                                CssClass = "BreadCrumbLink",
                                OnClick =
                                {
                                    new MVCViewElementRedirectToActionTrigger
                                    {
                                        // Clicking this link redirects to Marketplace/Index in the
                                        // Tendering area under the BusinessLine release.
                                        Controller = this,
                                        ActionName = "Index",
                                        AreaName = "Tendering",
                                        ControllerName = "Marketplace",
                                        ReleaseName = "BusinessLine",
                                    },
                                },
                            },
                        
                            new MVCViewLink(res:"Marketplace.Common.WorkArea.BreadCrumb")
                            {
                                Text = new StringValueWrapper(" Work Area"),
                                Controller = this,
                                CssClass = "BreadCrumbLink",
                                OnClick =
                                {
                                    new MVCViewElementRedirectToActionTrigger
                                    {
                                        // Clicking this link redirects to WorkArea/Index in the
                                        // Common area under the Marketplace release.
                                        Controller = this,
                                        ActionName = "Index",
                                        AreaName = "Common",
                                        ControllerName = "WorkArea",
                                        ReleaseName = "Marketplace",
                                    },
                                },
                            },
                        
                    }
                };
                // The two screen codes added here match the two link targets, and they are the
                // same codes that BreadCrumbAvailabledScreenCodes returns.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                // ViewData is written only on the first build, alongside the assignment of
                // _breadcrumb.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Creates the list lazily with the two breadcrumb target codes. Later calls return the
        /// same instance, so any change a caller makes to it persists in later results.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }
        
        public virtual void InitializeMainFormElement()
        {
            // The form is assigned to _frmMainForm before InitializeMainTableElement runs, because
            // the table reads that field as its ParentElement. Reversing the order would give the
            // table a null parent.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the trigger for the element that GetId
                // resolves from "btnSearchButton", so the search button is invoked without a
                // click.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }
        
        /// <summary>
        /// Builds the container table and its three rows. Each row initializer is called before its
        /// field is added, because the Add call reads the field the initializer has just filled.
        /// This method relies on _frmMainForm already being set; if called on its own first, the
        /// table's ParentElement is null.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in the order top, middle, bottom, which sets their order in
                // ChildElements.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        
        /// <summary>
        /// Builds the top row with a single cell. The row's ParentElement is read from
        /// _tblMainTable, so the table must be assigned before this runs, as
        /// InitializeMainTableElement does.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                };
                // Rows hold their children in Cells, a table cell collection, whereas forms,
                // tables and cells use ChildElements.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the only cell of the top row and places the perspective folders element inside
        /// it. The Id strings follow the nesting path, for example tblMainTable_trRowTop_tdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop,
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The folders element is initialized before it is added, in the same
                // build-then-add order used at every level above.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
    }
    
   
}
