/*
 * Lazily builds part of a view element tree for the award management bulk action page: a close
 * button and a cancel link inside the top row's folders container, then the middle row, whose
 * single cell holds a form table and its rows. Each initializer checks its backing field for null,
 * creates the element, stores it in that field, then calls the initializers of its children and
 * adds their fields to its own child or cell collection. The fields on this partial class are the
 * shared state. A parent must be stored before its children are built, because each child takes
 * its ParentElement from the parent's field. Calling any initializer a second time does nothing,
 * so each element is built once per controller instance.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Page;
using Fenlalio.CommonLibrary.MvcLib.DataTable;
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.Popups;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Translator.Services.Contracts;

using AlneDex.BusinessItemLibrary.MVC.Models;


using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Utilities;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto-generated controller class code for <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel"/> model
    /// </summary>
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the close button of the folders container, together with its label, visibility
        /// rule, sentence attribute and client-side click handler.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // The null check makes this method idempotent: a second call keeps the existing button
            // and leaves its triggers untouched, so OnClick never gets a duplicate entry.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same "Close" string.
                var closeResourceValue = new StringValueWrapper(@"Close");
                // IsVisible is a delegate, so it is read from Model.DisplayViewAsPopup and
                // IsSupportController when visibility is checked, not when the button is built.
                // The button shows when the view is displayed as a popup or this controller is a
                // support controller.
                var element = new MVCViewButton("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = closeResourceValue,
                    Title = closeResourceValue,
                    Text = closeResourceValue,
                };
                // The field is set before the attribute and trigger steps below, which read and
                // change the element through the field.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = element;

                // This branch runs only when the text is a StringFormatValueWrapper. Each format
                // value becomes a pair with an empty Key, and a value without HasValue becomes an
                // empty string. For example, the values "A" and an unset value produce
                // [{Key:"",Value:"A"},{Key:"",Value:""}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized as JSON encoded for use inside an HTML attribute and
                    // is stored as data-sentencevalues on the rendered button.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click calls the client-side JavaScript method CloseModalSupportView and does
                // not post back to the server.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }

        /// <summary>
        /// Builds the cancel link of the folders container. It follows the same create, store,
        /// sentence attribute and trigger steps as the close button.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var backResourceValue = new StringValueWrapper(@"Cancel");
                // OpenInNewWindow is a delegate that always returns false, so the redirect happens
                // in the current window.
                var element = new MVCViewLink("BusinessLine.Tendering.AwardManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = backResourceValue,
                    Title = backResourceValue,
                    Text = backResourceValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = element;

                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper).Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click redirects to the URL returned by Model.PreviousContextUrl, which is read
                // when the trigger runs. The fallback trigger redirects to the Index action of the
                // AwardManagement controller in AREA_NAME.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "AwardManagement", ActionName = "Index" } });
                // Passes the key "AwardManagement.Index", the same action the fallback targets,
                // along with the link to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string[] { "AwardManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

            }
        }

        /// <summary>
        /// Builds the middle row of the main table. Its only cell is built and added here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                var element = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable,
                };
                // The row must be stored before the cell initializer runs, since the cell reads
                // _tblMainTableTrRowMiddle as its ParentElement. Reversing these steps would leave
                // the cell with a null parent.
                _tblMainTableTrRowMiddle = element;

                // The cell collection is created before any child is added. Rebuilding it here is
                // reached only on the first call, because of the null guard.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Builds the middle row's single cell, which contains the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                var element = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle,
                };
                _tblMainTableTrRowMiddleTdCell1 = element;

                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Builds the form table with CSS class "Form". Its child rows are created and added one at
        /// a time.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                var element = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1,
                };
                _tblMainTableTrRowMiddleTdCell1TblForm = element;

                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these calls sets the rendered row order: page title, widget, first
                // separator, title, search friendly text, grid, second separator. Each Add follows
                // its initializer so that the field it adds is already set.
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Builds the page title row and its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                var element = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = element;

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the page title cell and adds the title span as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                var element = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = element;

                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Builds the page title span. Its help text, tooltip and text all come from the
        /// perspective placeholder helpers keyed by "Title".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                var element = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle",
                    CssClass = "PageTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title"),
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = element;

                // The text is set after the span is stored in its field and receives the span
                // itself as an argument, so the span already exists when this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Builds the widget row of the form table, with one cell that holds the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                var element = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = element;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the widget cell with CSS class "SingleTD". Its only child is the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                var element = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = element;

                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The search widget initializer runs first so that its field is set when it is
                // added to this cell's children on the next line.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

    }
}
