/*
 * Builds part of the element tree for the procedure profile catalog edit view: an Edit button, a
 * Close button and a Cancel link for the sub-menu toolbar, plus the second row of the outer
 * container table down to a nested form table. Each initializer does nothing if its backing field
 * is already set, so repeated calls reuse the same element instance. Container initializers create
 * their element, store it in its field, call the child initializer and then add the child's field
 * to their own collection. Children read their parent's field for ParentElement, so a parent must
 * be stored before its child initializer runs. The toolbar controls read the toolbar field as
 * their parent, so the toolbar should be initialized before them.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    #region ProcedureProfileCatalogEditControllerGenerated

    public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditModel> {

        /// <summary>
        /// Creates the Edit button once; later calls return immediately because _btnEdit is
        /// non-null.
        /// </summary>
        public virtual void InitializeEditElement() {
            if (_btnEdit == null) {
                var buttonText = new StringValueWrapper("Edit");
                var newButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.btnEdit");
                newButton.Controller = this;
                newButton.Id = "btnEdit";
                newButton.CssClass = "btn btn-secondary btn-sm";
                // The delegate runs each time visibility is read, so the button follows the
                // model's current perspective. It shows only while CurrentPerspective equals
                // ViewCatalog and is hidden in every other perspective.
                newButton.IsVisible = new DelegateValueWrapper<bool?>(delegate {
                    bool result = false;
                    result = object.Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog);
                    return result;
                });
                // The toolbar field is read at this moment; if the toolbar has not been
                // initialized yet, the button gets a null parent.
                newButton.ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar;
                // One wrapper instance serves as help text, title and caption, so all three show
                // the same string.
                newButton.HelpText = buttonText;
                newButton.Title = buttonText;
                newButton.Text = buttonText;
                _btnEdit = newButton;
                // This block runs only when the caption is a format wrapper. It copies each format
                // value into an anonymous { Type, Value } object, using an empty string for
                // entries without a value, and serializes the list into the data-sentencevalues
                // HTML attribute. For example, the values "A" and a value-less entry become
                // [{Type:"",Value:"A"},{Type:"",Value:""}].
                if (_btnEdit.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var textValue = (_btnEdit.Text as StringFormatValueWrapper);
                    foreach (var combinedValue in textValue.Values) {
                        sentenceValues.Add(new { Type = string.Empty, Value = combinedValue.HasValue ? combinedValue.Value : string.Empty });
                    }
                    _btnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The redirect arguments are computed once, here, not on each click, so the
                // catalog name and version are taken from Model.CurrentCatalog at initialization
                // time. If CurrentCatalog.Value is not a ProcedureProfileCatalogModel, the `as`
                // cast yields null and reading UniqueName throws a NullReferenceException.
                // returnUrl is the current context URL, so the Update action receives the address
                // of this page.
                _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogEdit", ActionName = "Update", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "catalogName", Value = (Model.CurrentCatalog.Value as ProcedureProfileCatalogModel).UniqueName}, new MVCViewArgument() { Name = "catalogVersion", Value = (Model.CurrentCatalog.Value as ProcedureProfileCatalogModel).CatalogVersion}, new MVCViewArgument() { Name = "returnUrl", Value = CurrentContextUrl})});
                // Passes the button to GetServiceActionConfiguration together with the service
                // action key of the Update action that the click redirects to.
                GetServiceActionConfiguration(new string[] {
                    "ProcedureProfileCatalogEdit.Update"
                }, _btnEdit);
            }
        }

        /// <summary>
        /// Creates the Close button once. No CssClass is set, so it keeps whatever default the
        /// button type has.
        /// </summary>
        public virtual void InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarClosePopUpElement() {
            if (_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp == null) {
                var buttonText = new StringValueWrapper("Close");
                var newButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar_btnClosePopUp");
                newButton.Controller = this;
                newButton.Id = "tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar_btnClosePopUp";
                newButton.IsVisible = new DelegateValueWrapper<bool?>(delegate {
                    bool isVisible = false;
                    // This is evaluated on each visibility read: the button is visible when the
                    // view is shown as a popup or when IsSupportController is true. If
                    // DisplayViewAsPopup holds a null nullable, the inner .Value throws
                    // InvalidOperationException.
                    isVisible = Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                    return isVisible;
                });
                newButton.ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar;
                newButton.HelpText = buttonText;
                newButton.Title = buttonText;
                newButton.Text = buttonText;
                _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp = newButton;
                if (_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var textValue = (_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var combinedValue in textValue.Values) {
                        sentenceValues.Add(new { Type = string.Empty, Value = combinedValue.HasValue ? combinedValue.Value : string.Empty });
                    }
                    _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger carries only a JavaScript method name, so closing happens
                // through the client-side CloseModalSupportView function rather than a controller
                // action.
                _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "CloseModalSupportView"});
            }
        }

        /// <summary>
        /// Creates the Cancel link once, with the LinkBack style, under the same toolbar parent as
        /// the buttons.
        /// </summary>
        public virtual void InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarBackElement() {
            if (_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack == null) {
                var linkText = new StringValueWrapper("Cancel");
                var newLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.nullCancel");
                newLink.Controller = this;
                newLink.Id = "tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar_lnkBack";
                newLink.CssClass = "LinkBack";
                newLink.ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar;
                newLink.HelpText = linkText;
                newLink.Title = linkText;
                newLink.Text = linkText;
                // The delegate always yields false, so the link never opens in a new window.
                newLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
                    bool result = false;
                    result = false;
                    return result;
                });
                _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack = newLink;
                if (_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var textValue = (_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack.Text as StringFormatValueWrapper);
                    foreach (var combinedValue in textValue.Values) {
                        sentenceValues.Add(new { Type = string.Empty, Value = combinedValue.HasValue ? combinedValue.Value : string.Empty });
                    }
                    _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger gets its target from a delegate, so Model.PreviousContextUrl is read
                // when the trigger asks for it, not when the link is built. The freshly created
                // UrlValueWrapper is discarded as soon as the model's value is assigned.
                _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {Controller = this, Referer = delegate {
                    var result = new Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper();
                    result = Model.PreviousContextUrl;
                    return result;
                }});
            }
        }

        /// <summary>
        /// Builds row 2 of the container table and, through the chained initializers, its single
        /// cell, the FormContainer table, that table's row 4, its cell and the inner Form table
        /// with three rows.
        /// </summary>
        public virtual void InitializeTableContainerRow2Element() {
            if (_tblTableContainerTrRow2 == null) {
                var newRow = new MVCViewTableRow(null);
                newRow.Controller = this;
                newRow.Id = "tblTableContainer_trRow2";
                newRow.ParentElement = _tblTableContainer;
                // The field is set before the child initializer runs, because the cell initializer
                // reads it as its ParentElement.
                _tblTableContainerTrRow2 = newRow;
                _tblTableContainerTrRow2.Cells = new MVCViewTableCellCollection();
                // The child is added after its initializer has run, so the field is filled. If the
                // cell already existed, the initializer skips it and the existing instance is
                // added to this new collection.
                InitializeTableContainerRow2Cell1Element();
                _tblTableContainerTrRow2.Cells.Add(_tblTableContainerTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Creates the single cell of row 2, whose only child is the form container table.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1Element() {
            if (_tblTableContainerTrRow2TdCell1 == null) {
                var newCell = new MVCViewTableCell(null);
                newCell.Controller = this;
                newCell.Id = "tblTableContainer_trRow2_tdCell1";
                newCell.ParentElement = _tblTableContainerTrRow2;
                _tblTableContainerTrRow2TdCell1 = newCell;
                _tblTableContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableContainerRow2Cell1FormElement();
                _tblTableContainerTrRow2TdCell1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblForm);
            }
        }
        /// <summary>
        /// Creates the FormContainer table. Its only child is row 4, so the Row4 naming does not
        /// mean rows 1 to 3 exist in this table.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormElement() {
            if (_tblTableContainerTrRow2TdCell1TblForm == null) {
                var newTable = new MVCViewTable(null);
                newTable.Controller = this;
                newTable.Id = "tblTableContainer_trRow2_tdCell1_tblForm";
                newTable.CssClass = "FormContainer";
                newTable.ParentElement = _tblTableContainerTrRow2TdCell1;
                _tblTableContainerTrRow2TdCell1TblForm = newTable;
                _tblTableContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableContainerRow2Cell1FormRow4Element();
                _tblTableContainerTrRow2TdCell1TblForm.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4);
            }
        }
        /// <summary>
        /// Creates row 4 of the form container table, with a single cell added after it is built.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Element() {
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4 == null) {
                var newRow = new MVCViewTableRow(null);
                newRow.Controller = this;
                newRow.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4";
                newRow.ParentElement = _tblTableContainerTrRow2TdCell1TblForm;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4 = newRow;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeTableContainerRow2Cell1FormRow4Cell1Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1);
            }
        }

        /// <summary>
        /// Creates the cell of row 4, which holds the inner Form table as its only child.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Element() {
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null) {
                var newCell = new MVCViewTableCell(null);
                newCell.Controller = this;
                newCell.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1";
                newCell.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1 = newCell;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
            }
        }

        /// <summary>
        /// Creates the inner table with the Form style and adds rows 1, 2 and 3. The calls run in
        /// that order, which is the order in which the rows appear in ChildElements. Each row's
        /// initializer runs before its Add call, so the field added is never the null it was before
        /// initialization.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Element() {
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null) {
                var newTable = new MVCViewTable(null);
                newTable.Controller = this;
                newTable.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1";
                newTable.CssClass = "Form";
                newTable.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = newTable;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2);
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3);
            }
        }
    }
    #endregion
}
