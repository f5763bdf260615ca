/*
 * Builds on demand part of the view element tree for editing a field from a field group: a close
 * button on the toolbar and a form row that holds a nested extended table. That table holds a
 * multi-language row, a separator row and eight numbered rows. Each initializer builds its element
 * only while its backing field is null, links it to its controller and parent, then calls its
 * children's initializers and adds the results to its own collection, so calling a top initializer
 * builds the whole subtree below it and a second call does nothing. Called top-down, each parent
 * field is already assigned when its children read it as ParentElement; an initializer called on
 * its own picks up whatever its parent field holds at that moment, which is null if the parent has
 * not been built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TableElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class EditFieldFromFieldGroupSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
    {
        #region Child Elements initializators

        /// <summary>
        /// Initializer of Close Pop Up element
        /// </summary>
        public virtual void InitializeToolBarClosePopUpElement()
        {
            // The null check keeps the button a single instance, so repeated calls neither rebuild
            // it nor add a second click trigger.
            if (this._tbToolBarBtnClosePopUp == null)
            {
                // One wrapper instance is shared by the help text, title and visible text, so all
                // three show the same "Close" label.
                StringValueWrapper displayName = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is evaluated each time visibility is read rather
                // than here; it reads Model.DisplayViewAsPopup first, so the model must be
                // available at that point, and IsSupportController is only consulted when the
                // popup flag is false.
                this._tbToolBarBtnClosePopUp = new MVCViewButton("Community.Companies.EditFieldFromFieldGroup.tbToolBar_btnClosePopUp") { Controller = this, Id = "tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = this._tbToolBar, HelpText = displayName, Title = displayName, Text = displayName };
                // This block only runs when the text wrapper is a StringFormatValueWrapper; a
                // plain StringValueWrapper gets no data-sentencevalues attribute.
                if (this._tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    // Each format part becomes an object with an empty label and its value, and a
                    // part with no value becomes an empty string; for example, parts "A" and an
                    // empty one give [{label:"", value:"A"}, {label:"", value:""}].
                    var sentenceValueList = new List<Object>();
                    var textValue = this._tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var textValuePart in textValue.Values)
                        sentenceValueList.Add(new { label = string.Empty, value = (textValuePart.HasValue ? textValuePart.Value : string.Empty) });
                    // The list is serialized by JsonHelper into a form meant for an HTML
                    // attribute, so client script can read the sentence values from the rendered
                    // button.
                    this._tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
                // The trigger names a client-side JavaScript method, so the name must match the
                // script function loaded with the view; renaming either side breaks the close
                // action.
                this._tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }

        /// <summary>
        /// Initializer of Select extended form row element
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedElement()
        {
            if (this._trFormRowSelectExtended == null)
            {
                // Only the parent reference to the main table is set here; the row is not added to
                // that table's collection by this method.
                this._trFormRowSelectExtended = new MVCViewTableRow(null) { Controller = this, Id = "trFormRowSelectExtended", ParentElement = this._frmFormSectionTblMainTable };
                // The cell collection must exist before the child cell is added below.
                this._trFormRowSelectExtended.Cells = new MVCViewTableCellCollection();

                // The child initializer runs before the Add because the cell field stays null
                // until it has been built; reversing the two lines would add null.
                this.InitializeFormRowSelectExtendedCell1Element();
                this._trFormRowSelectExtended.Cells.Add(this._trFormRowSelectExtendedTdCell1);
            }
        }

        /// <summary>
        /// Initializer of Cell 1 element
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1Element()
        {
            if (this._trFormRowSelectExtendedTdCell1 == null)
            {
                // The cell's parent is read from the row field, which the row initializer has
                // already assigned before calling this method.
                this._trFormRowSelectExtendedTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1", ParentElement = this._trFormRowSelectExtended };
                this._trFormRowSelectExtendedTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeFormRowSelectExtendedCell1ExtendedTableElement();
                this._trFormRowSelectExtendedTdCell1.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTable);
            }
        }

        /// <summary>
        /// Initializer of Extended table element
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableElement()
        {
            if (this._trFormRowSelectExtendedTdCell1TblExtendedTable == null)
            {
                // The "Form" CSS class is what styles this nested table.
                this._trFormRowSelectExtendedTdCell1TblExtendedTable = new MVCViewTable(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable", CssClass = "Form", ParentElement = this._trFormRowSelectExtendedTdCell1 };
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The order of these initialize-and-add pairs sets the order of the rows in the
                // table: the multi-language row first, then the separator, then rows 1 to 8.
                this.InitializeFormRowSelectExtendedCell1ExtendedTableMutliLanguageRowElement();
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableSeparatorRowElement();
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow1Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow2Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow3Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow4Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow5Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow6Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow7Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow8Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTable.ChildElements.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8);
            }
        }

        /// <summary>
        /// Initializer of Mutli language row element
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableMutliLanguageRowElement()
        {
            if (this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow == null)
            {
                // The whole multi-language row is shown only while the field being edited is
                // enabled, and this is checked each time visibility is read, so toggling IsEnabled
                // on the model hides or shows it without rebuilding the tree.
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow = new MVCViewTableRow(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trMutliLanguageRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.FieldInEdition.IsEnabled), ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTable };
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow.Cells = new MVCViewTableCellCollection();

                this.InitializeFormRowSelectExtendedCell1ExtendedTableMutliLanguageRowMutliLanguageCellElement();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow.Cells.Add(this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell);
            }
        }

        /// <summary>
        /// Initializer of Mutli language cell element
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableMutliLanguageRowMutliLanguageCellElement()
        {
            if (this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell == null)
            {
                // The cell spans three columns so the language selector stretches across the full
                // width of the three-column rows below it.
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trMutliLanguageRow_tdMutliLanguageCell", ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow, ColumnSpan = new IntValueWrapper(3) };
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The container div is built before being added to this cell; its own parent
                // reference comes from this cell's field, which is already set.
                this.InitializeMultiLanguageElementsContainerElement();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(this._divMultiLanguageElementsContainer);
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializer of Multi languages elements container element
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if (this._divMultiLanguageElementsContainer == null)
            {
                // The "MultiLanguageSelector" CSS class marks the div that holds the language
                // label and select.
                this._divMultiLanguageElementsContainer = new MVCViewDiv(null) { Controller = this, Id = "divMultiLanguageElementsContainer", CssClass = "MultiLanguageSelector", ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell };
                this._divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span is added before the select, so the label text renders ahead of the
                // language list.
                this.InitializeMultiLanguageChangeSpanElement();
                this._divMultiLanguageElementsContainer.ChildElements.Add(this._spnMultiLanguageChangeSpan);
                this.InitializeMultiLanguageSelectElement();
                this._divMultiLanguageElementsContainer.ChildElements.Add(this._selMultiLanguageSelect);
            }
        }

        /// <summary>
        /// Initializer of Multi language change name span element
        /// </summary>
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if (this._spnMultiLanguageChangeSpan == null)
            {
                // The trailing space in the label keeps it visually apart from the select that
                // follows it in the same container.
                StringValueWrapper spanText = new StringValueWrapper("Select editing language: ");
                this._spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Companies.EditFieldFromFieldGroup.spnMultiLanguageChangeSpan") { Controller = this, Id = "spnMultiLanguageChangeSpan", ParentElement = this._divMultiLanguageElementsContainer, HelpText = spanText, Title = spanText, Text = spanText };
                // Same sentence-values handling as for the close button: it only applies when the
                // span's text is a StringFormatValueWrapper, and missing parts become empty
                // strings.
                if (this._spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
                    var sentenceValueList = new List<Object>();
                    var textValue = this._spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                    foreach (var textValuePart in textValue.Values)
                        sentenceValueList.Add(new { label = string.Empty, value = (textValuePart.HasValue ? textValuePart.Value : string.Empty) });
                    this._spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
            }
        }
        #endregion
    }
}
