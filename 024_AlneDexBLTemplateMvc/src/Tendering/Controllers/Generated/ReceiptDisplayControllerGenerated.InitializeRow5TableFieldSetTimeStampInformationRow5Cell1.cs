/*
 * Builds parts of the receipt display screen's view tree the first time each part is needed. It
 * covers two cells of row 5 of the time-stamp field set, one a label cell and one a field cell
 * holding a "Download Time-stamp" link. It also covers row 4 of the attachments form, whose single
 * cell holds a toolbar with a back link on the left and Print PDF and close buttons on the right.
 * Each Initialize method builds its element only while its backing field is null, sets controller,
 * id, CSS class and parent, and stores the element in the field. It then runs the child
 * initializers and adds the children in order. A parent must be stored before its children are
 * initialized, because each child reads its parent from that field.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// View/Edit controller for the Receipt Display Screen of the BLTemplate Business line.
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel> {

        /// <summary>
        /// Creates the label cell of row 5 in the time-stamp information field set, the cell styled
        /// "Label", and stores it in its backing field. It has no child elements. Calling it again
        /// once the field is set does nothing, so the same cell instance is reused for the life of
        /// the controller.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow5TableFieldSetTimeStampInformationRow5Cell1Element() {
            // The null check is the only guard against building a second cell, and it makes the
            // method idempotent. If the field is set to null elsewhere, the next call builds a
            // fresh cell and drops the old one.
            if ((_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1 == null)) {
                // The cell is built in a local and only published to the field after its
                // properties are set. Until then, other initializers reading the field still see
                // null.
                MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1Local = new MVCViewTableCell(null);
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1Local.Controller = this;
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1Local.Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow5_tdTableFieldSetTimeStampInformationRow5Cell1";
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1Local.CssClass = "Label";
                // The parent is read from the row 5 field as it stands at this moment. If the row
                // has not been initialized yet, the cell gets a null parent. Nothing here re-links
                // it later, so the row must be built before this method runs.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1Local.ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5;
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1 = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1Local;
            }
        }
        
        /// <summary>
        /// Creates the value cell of row 5, the cell styled "Field", and fills it with the download
        /// time-stamp link. Like the label cell, it is built once and reused on later calls. Its
        /// child list holds exactly one element, added after the link initializer has run.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow5TableFieldSetTimeStampInformationRow5Cell2Element() {
            if ((_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2 == null)) {
                MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2Local = new MVCViewTableCell(null);
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2Local.Controller = this;
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2Local.Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow5_tdTableFieldSetTimeStampInformationRow5Cell2";
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2Local.CssClass = "Field";
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2Local.ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5;
                // The cell is stored in the field before its children are built.
                // InitializeDownloadTimestampElement reads this field as the link's parent, so
                // reversing the order would leave the link with a null ParentElement.
                this._fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2 = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2Local;
                // A new child collection is assigned only inside the null guard, so children are
                // never added twice to the same cell.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Ensures the link exists. If the link field was already set, this call returns at
                // once and the existing link is the one added below.
                this.InitializeDownloadTimestampElement();
                // Adds whatever the link field holds after the call above. If that initializer
                // were overridden to leave the field null, a null entry would be added here.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2.ChildElements.Add(_lnkDownloadTimestamp);
            }
        }
        
        /// <summary>
        /// Creates the "Download Time-stamp" link inside the row 5 value cell and wires its click
        /// to the DownloadTimestamp action. It runs its setup only while the link field is null.
        /// The method is virtual, so a derived controller can replace how the link is built, but
        /// the cell initializer still adds whatever ends up in the link field.
        /// </summary>
        public virtual void InitializeDownloadTimestampElement() {
            if ((_lnkDownloadTimestamp == null)) {
                // One wrapper instance serves as the help text, the title and the visible text, so
                // all three show the same string.
                StringValueWrapper _lnkDownloadTimestampStringValueWrapperLocal = new StringValueWrapper("Download Time-stamp");
                // Unlike the cells, the link is assigned straight to its field at construction.
                // Every later line sets properties on the published instance through the field.
                this._lnkDownloadTimestamp = new MVCViewLink("BusinessLine.Tendering.ReceiptDisplay.lnkDownloadTimestamp");
                _lnkDownloadTimestamp.Controller = this;
                _lnkDownloadTimestamp.Id = "lnkDownloadTimestamp";
                // The parent is taken from the value cell's field. This is why that cell must be
                // stored in its field before this method is called.
                _lnkDownloadTimestamp.ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2;
                _lnkDownloadTimestamp.HelpText = _lnkDownloadTimestampStringValueWrapperLocal;
                _lnkDownloadTimestamp.Title = _lnkDownloadTimestampStringValueWrapperLocal;
                _lnkDownloadTimestamp.Text = _lnkDownloadTimestampStringValueWrapperLocal;
                // OpenInNewWindow is a delegate wrapper, so its value is computed when read. This
                // one always yields false, so the download opens in the current window.
                _lnkDownloadTimestamp.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                    return false;
                });
                // When the text is a format wrapper, its placeholder values are serialized into a
                // data-sentencevalues HTML attribute for the page to use. For a plain string
                // wrapper this block is skipped and no attribute is written.
                if ((_lnkDownloadTimestamp.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _lnkDownloadTimestampParameterValueStringFormatValueAttributeValueListLocal = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatTextValue = ((StringFormatValueWrapper)(_lnkDownloadTimestamp.Text));
                    // Each format value becomes one entry, in the order the wrapper lists them.
                    foreach (IValueWrapper<string> currentValue in stringFormatTextValue.Values) {
                        // Every entry has an empty Key. Values that report no value are written as
                        // empty strings rather than skipped, so the list keeps one entry per
                        // placeholder. For example, two values "A" and an unset one give two
                        // entries, the second with an empty Value.
                        _lnkDownloadTimestampParameterValueStringFormatValueAttributeValueListLocal.Add(new { Key = string.Empty, Value = ((IValueWrapper)(currentValue)).HasValue ? currentValue.Value : string.Empty });
                    }
                    // JsonHelper serializes the list for use inside an HTML attribute and
                    // overwrites any earlier data-sentencevalues entry on this link.
                    _lnkDownloadTimestamp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lnkDownloadTimestampParameterValueStringFormatValueAttributeValueListLocal);
                }
                // A click posts back to the DownloadTimestamp action of this controller's own area
                // and controller. BypassFormSubmit false means the form is submitted with the
                // request. UseAjax false makes it a normal full request. BlockForm true blocks the
                // form while the request is under way. The trigger is appended to OnClick, so any
                // triggers already present stay in place.
                _lnkDownloadTimestamp.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "DownloadTimestamp",
                    UseAjax = false,
                    BlockForm = true});
                // Runs last, after texts and the click trigger are in place. It passes the
                // finished link with the action key "ReceiptDisplay.DownloadTimestamp", so
                // whatever this call does to the link works on its final state.
                this.GetServiceActionConfiguration(new string[] {
                        "ReceiptDisplay.DownloadTimestamp"}, _lnkDownloadTimestamp);
            }
        }
        
        /// <summary>
        /// Creates row 4 of the attachments form's main table and its single cell. Like the other
        /// initializers, it builds the row only once and returns at once on later calls.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow4Element() {
            if ((_frmAttachmentsInformationFormTblMainTableTrMainTableRow4 == null)) {
                MVCViewTableRow _frmAttachmentsInformationFormTblMainTableTrMainTableRow4Local = new MVCViewTableRow(null);
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4Local.Controller = this;
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4Local.Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow4";
                // The parent is read from the main table field at this moment. The table has to be
                // initialized first, or the row is left with a null parent.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4Local.ParentElement = _frmAttachmentsInformationFormTblMainTable;
                // The row is published before its cell is built, because the cell initializer
                // reads this field as the cell's parent.
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4 = _frmAttachmentsInformationFormTblMainTableTrMainTableRow4Local;
                // A fresh cell collection is created inside the guard, so the row never receives
                // the same cell twice.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1Element();
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4.Cells.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1);
            }
        }
        
        /// <summary>
        /// Creates the only cell of row 4 and puts the page toolbar inside it. The cell is hidden
        /// while the screen is in the PrintPDF perspective.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1Element() {
            if ((_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1 == null)) {
                MVCViewTableCell _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1Local = new MVCViewTableCell(null);
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1Local.Controller = this;
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1Local.Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1";
                // IsVisible is a delegate, so it is evaluated against the model's current
                // perspective each time it is read, not once at build time. It returns true for
                // every perspective except PrintPDF. This requires Model and its
                // CurrentPerspective to be available whenever visibility is evaluated.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1Local.IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                    return !(this.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.PrintPDF));
                });
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1Local.ParentElement = _frmAttachmentsInformationFormTblMainTableTrMainTableRow4;
                // Stored before the toolbar is built, since the toolbar takes this field as its
                // parent.
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1 = _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1Local;
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Builds the toolbar, or reuses it if it already exists, before adding it as the
                // cell's only child.
                this.InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1ToolBarPlaceHolderElement();
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1.ChildElements.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Builds the toolbar in row 4 with a back link on the left and the Print PDF and close
        /// pop-up buttons on the right. Each of these children is created by its own initializer
        /// before being added. The toolbar is finished by passing it to OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1ToolBarPlaceHolderElement() {
            if ((_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder == null)) {
                // The toolbar is constructed with an empty name, unlike the link and button, which
                // get dotted names.
                MVCViewToolBarWidget<ToolBarEnum> _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal = new MVCViewToolBarWidget<ToolBarEnum>("");
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal.Controller = this;
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal.Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_tbToolBarPlaceHolder";
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal.CssClass = "ToolBarPlaceHolder";
                // The toolbar repeats the cell's visibility rule, so it is also hidden in the
                // PrintPDF perspective, checked each time visibility is read.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal.IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                    return !(this.Model.CurrentPerspective.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.PrintPDF));
                });
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal.ParentElement = _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1;
                // DefaultSelected and Selected are copied from the toolbar in row 0, cell 1 of the
                // same form. That toolbar field must already be initialized, or reading its
                // properties here throws a NullReferenceException. The values are read once, at
                // build time.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal.DefaultSelected = _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar.DefaultSelected;
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal.Selected = _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar.Selected;
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal.ReleaseName = "BusinessLine";
                // Toolbar folder text is produced by this function, which ignores the folder name
                // and wraps the label as given. For example, ("docs", "Documents") yields
                // "Documents".
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal.TranslatedTextFunction = new Func<string, string, IValueWrapper<string>>(
                        ((folderName, folderLabel) => 
                        {
                            return new StringValueWrapper(folderLabel);
                        }));
                // The toolbar is published before its children are built, because the back link
                // and the buttons read this field as their parent.
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder = _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLocal;
                // The left collection is created just before its single entry, the back link, is
                // initialized and added.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                this.InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1ToolBarPlaceHolderBackElement();
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder.LeftElements.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLnkBack);
                // The right-side order follows the order of the Add calls: Print PDF first, then
                // close pop-up. Reordering the calls reorders the buttons.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                this.InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1ToolBarPlaceHolderViewPDFElement();
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder.RightElements.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF);
                this.InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1ToolBarPlaceHolderClosePopUpElement();
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder.RightElements.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnClosePopUp);
                // Called only after both element collections are filled, so an override of
                // OnPageToolBarInitialize sees the complete toolbar. It is not called again on
                // later runs, because the whole block is skipped once the field is set.
                this.OnPageToolBarInitialize(_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Creates the "Print PDF" button on the right of the row 4 toolbar and wires its click to
        /// the ViewPDF action. It follows the same build-once pattern as the download link.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1ToolBarPlaceHolderViewPDFElement() {
            if ((_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF == null)) {
                // The same wrapper instance is used for the help text and the button text.
                StringValueWrapper _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDFStringValueWrapperLocal = new StringValueWrapper("Print PDF");
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF = new MVCViewButton("BusinessLine.Tendering.ReceiptDisplay.frmAttachmentsInformationForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnViewPDF");
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF.Controller = this;
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF.Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_tbToolBarPlaceHolder_btnViewPDF";
                // The parent comes from the toolbar field, so this initializer relies on the
                // toolbar being stored before it runs, as the toolbar initializer does.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF.ParentElement = _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder;
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF.HelpText = _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDFStringValueWrapperLocal;
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF.Text = _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDFStringValueWrapperLocal;
                // Same handling as on the download link. Only a format wrapper leads to writing
                // the data-sentencevalues attribute, with one entry per format value and an empty
                // string for each value that has none.
                if ((_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDFParameterValueStringFormatValueAttributeValueListLocal = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatTextValue = ((StringFormatValueWrapper)(_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF.Text));
                    foreach (IValueWrapper<string> currentValue in stringFormatTextValue.Values) {
                        _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDFParameterValueStringFormatValueAttributeValueListLocal.Add(new { Key = string.Empty, Value = ((IValueWrapper)(currentValue)).HasValue ? currentValue.Value : string.Empty });
                    }
                    _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDFParameterValueStringFormatValueAttributeValueListLocal);
                }
                // A click posts the whole form back, with a full non-AJAX request, to the ViewPDF
                // action of this controller's area and controller. The form is blocked while the
                // request runs.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ViewPDF",
                    UseAjax = false,
                    BlockForm = true});
                // Called last with the "ReceiptDisplay.ViewPDF" key and the finished button,
                // matching the pattern used for the download link.
                this.GetServiceActionConfiguration(new string[] {
                        "ReceiptDisplay.ViewPDF"}, _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF);
            }
        }
    }
}
