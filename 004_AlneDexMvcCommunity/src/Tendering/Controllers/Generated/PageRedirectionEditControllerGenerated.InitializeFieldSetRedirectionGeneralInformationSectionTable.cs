/*
 * Builds, on demand, the part of the page-redirection edit form's view tree that sits inside the
 * general-information fieldset: a table, its rows, their cells, and in the first row the title
 * label and title text box. Each initializer creates its element only if the backing field is
 * still null, sets ParentElement from the parent's field, then calls its children's initializers
 * and adds the resulting fields to its own collection. Construction therefore runs top-down: table
 * before rows, rows before cells, cells before their contents. A second call to any initializer
 * leaves the existing element untouched. When the model's title node is present and enabled, the
 * title text box also writes a node identifier back onto that node.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionEditModel>
    {
        /// <summary>
        /// Lazily creates the fieldset's table and fills it with rows 0 through 6, in that order,
        /// so ChildElements ends up holding seven rows ordered by index. Each row initializer is
        /// called before its field is added, because the Add reads the field that the initializer
        /// has just set. The table must exist before any row initializer runs, since each row
        /// copies the table field into its ParentElement at creation time; a row built earlier on
        /// its own would keep a null parent, and the null check would stop it from being rebuilt
        /// here.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableElement()
        {
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable == null)
            {
                // Each Id spells out the element's path through the form, joined by underscores,
                // and each child appends its own segment to its parent's Id; row 0 below, for
                // instance, gets this table's Id followed by "_trRow0". The parent fieldset field
                // is read as it stands at this moment, so the fieldset must already be built.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable", CssClass = "Form", ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSet };
                // A fresh collection is assigned before any Add, so the rows are the only children
                // and their order is the order of the Add calls below.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow0Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable.ChildElements.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0);
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow1Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable.ChildElements.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1);
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow2Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable.ChildElements.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2);
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow3Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable.ChildElements.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow3);
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow4Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable.ChildElements.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow4);
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow5Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable.ChildElements.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5);
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow6Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable.ChildElements.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6);
            }
        }
        /// <summary>
        /// Lazily builds row 0 with three cells in left-to-right order: the label cell (CssClass
        /// "Label"), the input cell ("Field") and the validation cell ("Validation"). The cells go
        /// into the row's Cells collection rather than into ChildElements.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow0Element()
        {
            // The null check turns a repeated call into a no-op, so the row is created once and
            // its three cells are added to it only once.
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0 == null)
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow0", ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable };
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                // Cell 1 must be built before cell 2, because cell 1 creates the title label and
                // the text box created inside cell 2 stores that label as its AssociatedLabel;
                // with the order swapped, the label field would still be null when the text box
                // reads it.
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow0Cell1Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell1);
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow0Cell2Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell2);
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow0Cell3Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell3);
            }
        }
        /// <summary>
        /// Creates the label cell of row 0 and places the title label in it as its only child.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow0Cell1Element()
        {
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell1 == null)
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow0_tdCell1", CssClass = "Label", ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0 };
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTitleLabelElement();
                // The label field is read after InitializeTitleLabelElement returns; if the label
                // already existed, that instance is added here with whatever ParentElement it was
                // given when it was first built.
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell1.ChildElements.Add(this._lblTitleLabel);
            }
        }
        /// <summary>
        /// Creates the label for the title field. Its AssociatedElementId, "txtTitle", is the same
        /// string as the text box's Id, which is how the label points at its input, and its
        /// sentence code is the same one the text box uses.
        /// </summary>
        public virtual void InitializeTitleLabelElement()
        {
            if (this._lblTitleLabel == null)
            {
                // The screen code registered here is the prefix of the label's sentence code:
                // "Community.Tendering.PageRedirectionEdit" followed by ".txtTitle". It is added
                // to the controller's IncludedScreenCodes before the label is created.
                this.IncludedScreenCodes.AddIfNew("Community.Tendering.PageRedirectionEdit");
                this._lblTitleLabel = new MVCViewLabel("Community.Tendering.PageRedirectionEdit.txtTitle") { Controller = this, Id = "lblTitleLabel", ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell1, AssociatedElementId="txtTitle" };
                // The displayed text is the literal "Title", assigned after the label has been
                // constructed with its sentence code.
                this._lblTitleLabel.Text = new StringValueWrapper("Title");
                // The block below runs only when the text is a format wrapper; it turns each
                // format value into one entry of a JSON array stored in the label's
                // data-sentencevalues attribute.
                if (this._lblTitleLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = this._lblTitleLabel.Text as StringFormatValueWrapper; 
                    foreach (var sentenceValueWrapper in stringFormatValueWrapper.Values) 
                    { 
                        // Each entry has an empty ParameterName and a Tooltip holding the value,
                        // or an empty string when the wrapper has no value. For example, two
                        // values, one set and one unset, give two entries whose Tooltips are the
                        // set value and "".
                        sentenceValues.Add( new { ParameterName = string.Empty, Tooltip = sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty }); 
                    } 
                    this._lblTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Creates the input cell of row 0 and places the title text box in it as its only child.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow0Cell2Element()
        {
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell2 == null)
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow0_tdCell2", CssClass = "Field", ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0 };
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTitleElement();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell2.ChildElements.Add(this._txtTitle);
            }
        }
        /// <summary>
        /// Creates the title text box bound to the Title node of the model's current page
        /// redirection, and links that node back to the box when the node can be edited.
        /// </summary>
        public virtual void InitializeTitleElement()
        {
            if (this._txtTitle == null)
            {
                // One wrapper instance serves as both the HelpText and the Title of the text box.
                var helpText001 = new StringValueWrapper("");
                // ValueNode is a lambda, so the title node is looked up again each time it is
                // invoked, while Value holds the node as it is at this moment. Id and Name are
                // both "txtTitle", matching the label's AssociatedElementId.
                this._txtTitle = new MVCViewTextBox("Community.Tendering.PageRedirectionEdit.txtTitle") { Controller = this, Id = "txtTitle",Name="txtTitle", ValueNode = () => this.Model.CurrentPageRedirection.Value.Title, ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell2, HelpText = helpText001, Title = helpText001, Value = this.Model.CurrentPageRedirection.Value.Title, MaxLength = 100 };
                // This depends on InitializeTitleLabelElement having run first, which the cell
                // order of row 0 ensures; otherwise the label field would still be null here.
                this._txtTitle.AssociatedLabel = this._lblTitleLabel; 
                // The three checks short-circuit from left to right, so Title is read only after
                // HasValue is true, and IsEnabled is read only on a non-null Title. If any check
                // fails, this method gives the model node no NodeId.
                if (this.Model.CurrentPageRedirection.HasValue && this.Model.CurrentPageRedirection.Value.Title != null && this.Model.CurrentPageRedirection.Value.Title.IsEnabled)
                {
                    // The identifier wraps the same title node and carries the element name, label
                    // text and sentence code used above. It is then stored on the node, so the
                    // model node refers to the text box that edits it.
                    var txtTitleNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentPageRedirection.Value.Title); 
                    txtTitleNodeId.Name = "txtTitle"; 
                    txtTitleNodeId.Label = new StringValueWrapper("Title"); 
                    txtTitleNodeId.SentenceCode = new StringValueWrapper("Community.Tendering.PageRedirectionEdit.txtTitle"); 
                    this.Model.CurrentPageRedirection.Value.Title.NodeId = txtTitleNodeId;
                }
            }
        }
        /// <summary>
        /// Creates the validation cell of row 0 with CssClass "Validation"; unlike the other two
        /// cells, no child collection is assigned here and no child is added.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow0Cell3Element()
        {
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell3 == null)
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0 };
            }
        }
        /// <summary>
        /// Lazily builds row 1 in the same way as row 0: the row is created with the table as its
        /// parent and given a fresh Cells collection, then its cells are initialized and added in
        /// the order 1, 2, 3.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow1Element()
        {
            if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1 == null)
            {
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow1", ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable };
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow1Cell1Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1);
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow1Cell2Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2);
                InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow1Cell3Element();
                this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1.Cells.Add(this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell3);
            }
        }
    }
}
