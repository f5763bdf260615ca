/*
 * Builds the view element tree for a bulk-action screen over supplier evaluations: a breadcrumb
 * trail, plus a main form holding a table whose top row carries a toolbar with a back link, a
 * delete button and a close button. Each Initialize method builds its element only when the
 * backing field is null, then calls the initializers of its children and adds them in order, so
 * repeated calls reuse the same tree. A parent's field is assigned before its children are
 * initialized, because each child reads that field for its ParentElement. Calling a child
 * initializer first would leave its parent null. The breadcrumb and form are handed to the view
 * through ViewData, and the delete button posts the grid's selected rows to the
 * DeleteSupplierEvaluations action over Ajax.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Newtonsoft.Json;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
    {
        /// <summary>
        /// The trail is built in display order: a plain label for the current screen, then links to
        /// Configuration Manager and to Work Area, each link also recording its screen code.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                // The current screen is added as a label rather than a link, so it cannot be
                // clicked.
                MVCViewLabel label = (new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" });
                label.Text = (new StringValueWrapper("Supplier Evaluations Management")) as StringValueWrapper;
                _breadcrumb._list.Add(label);
                MVCViewLink link1 = (new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLink" });
                link1.Text = (new StringValueWrapper("Configuration Manager")) as StringValueWrapper;
                _breadcrumb._list.Add(link1);
                // Clicking redirects to the Index action of the Marketplace controller in this
                // controller's own area, under the BusinessLine release.
                link1.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "Marketplace", ReleaseName = "BusinessLine" });
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                {
                    {
                        {
                            MVCViewLink link = (new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLink" });
                            link.Text = (new StringValueWrapper(" Work Area")) as StringValueWrapper;
                            _breadcrumb._list.Add(link);
                            // Unlike the previous link, this target lives in the fixed "Common"
                            // area under the Marketplace release.
                            link.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" });
                            _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                            // The ViewData entry is set only inside the null check, so it is
                            // written on the first build only.
                            ViewData["breadcrumbKey"] = _breadcrumb;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The list is created once and cached in availableScreenCodes. It holds three codes,
        /// including SupplierEvaluationManagement, which the breadcrumb itself never adds.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null) availableScreenCodes = new List<string>() { "BusinessLine.Tendering.Marketplace","Marketplace.Common.WorkArea","BusinessLine.Tendering.SupplierEvaluationManagement" };
            return availableScreenCodes;
        }
        /// <summary>
        /// _frmMainForm is assigned before InitializeMainTableElement runs, so the table's
        /// ParentElement refers to this form rather than null.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the element whose id GetId resolves for
                // btnSearchButton.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }
        /// <summary>
        /// Rows are added top, middle, bottom. Each row initializer runs after _tblMainTable is
        /// set, so every row receives the table as its parent.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                _tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
                _tblMainTable.ChildElements = new MVCViewElementCollection();
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowTop", ParentElement = _tblMainTable };
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        /// <summary>
        /// The single cell of the top row only hosts the toolbar widget built below.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // DefaultSelected is Back, and Selected is a delegate, so the highlighted folder
                // is read when the widget asks for it, not fixed here. The translation function
                // ignores the folder name and wraps the given label unchanged.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", ParentElement = _tblMainTableTrRowTopTdCell1, DefaultSelected = PerpectiveFoldersEnum.Back, Selected = () => GetPerpectiveFoldersSelectedItem(), ReleaseName = "BusinessLine", TranslatedTextFunction = (String folderName, String folderLabel) => new StringValueWrapper(folderLabel) };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when the browser history has a single
                // entry, meaning there is no earlier page to return to.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook runs after both the left and right element collections are filled, so
                // an override sees the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            // One wrapper instance supplies the button's help text, title and caption.
            var toolTipDefinition23 = new StringValueWrapper("Delete");
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                // Visibility is a delegate over Model.CurrentPerspective, so the button shows only
                // while the perspective equals Delete and is re-evaluated each time it is queried.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.CurrentPerspective, SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete)), ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = toolTipDefinition23, Title = toolTipDefinition23, Text = toolTipDefinition23 };
                // This branch runs only when the caption is a StringFormatValueWrapper. Each
                // format value becomes a tuple with an empty first item, and a value without
                // content becomes an empty string. For example, values "A" and an empty one give
                // [("", "A"), ("", "")], serialized into the data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var paramsTuple = new List<Object>();
                    foreach (var paramItem in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper).Values)
                    {
                        paramsTuple.Add(new Tuple<string, string>(string.Empty, paramItem.HasValue ? paramItem.Value : string.Empty));
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramsTuple);
                }
                // The call is an Ajax POST that blocks the form while it runs. It sends the result
                // grid's selection with multi-selection enabled. The perspective and initAction
                // arguments are converted to strings when the button is built, so they carry the
                // model values from initialization, not from click time.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "SupplierEvaluationManagementBulkAction", ActionName = "DeleteSupplierEvaluations", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }) });
                // The button is registered under the service action name it invokes, so
                // GetServiceActionConfiguration can apply that action's settings to it.
                GetServiceActionConfiguration(new List<string>() { "SupplierEvaluationManagementBulkAction.DeleteSupplierEvaluations" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }
    }
} //end of namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
