/*
 * Builds, on first request, the tree of view elements for the approval intervenients table: an
 * outer full-width table holding four rows. The supplier header row and the supplier content row
 * are built here down to their labels. Each initializer checks its own field and creates the
 * element only while that field is null. It then sets Controller, Id and ParentElement, and calls
 * each child's initializer before adding that child's field to its own ChildElements or Cells
 * collection. ParentElement is read from the parent's field at construction time, so a parent must
 * be created before its children for the links to be set, and the top-down calls keep that order.
 * The fields are shared instance state, so calling any initializer again changes nothing, and the
 * tree is built at most once while the fields stay set.
 */
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Routing;
using Fenlalio.CommonLibrary.Common.Validators;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Operations;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {

        /// <summary>
        /// Initializes the approvalIntervenientsTable element that is declared in the view's design.
        /// </summary>
        public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableElement()
        {
            // The null check makes this initializer idempotent. When the table already exists,
            // nothing below runs, so its style is not reset and its rows are not added a second
            // time.
            if (_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable == null)
            {
                // ParentElement takes _fdsApprovalIntervenientsSection as it stands at this
                // moment. If the section has not been initialized yet, the link stays null, and
                // the guard above stops later calls from setting it again.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable",
                    ParentElement = _fdsApprovalIntervenientsSection,
                };

                // Inline CSS is stored under a wrapped "style" key in AddAttributes, the same
                // pattern each styled element in this tree uses.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 100%;");

                // The collection is assigned here because the Add calls below need a non-null list
                // to add to.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //// Creating the sub-element(s) of the element {0}
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierHeaderRowElement();
                // Each row initializer must run before its Add, because until then the row field
                // is null and the Add would receive null. The order of the Add calls fixes the row
                // order: supplier header, supplier content, buyer header, buyer content.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable.ChildElements.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRow);
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowElement();
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable.ChildElements.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRow);
                // The buyer pair follows the supplier pair in the same way: an initializer call,
                // then an Add of the field it has just filled.
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerHeaderRowElement();
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable.ChildElements.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerHeaderRow);
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalByBuyerContentRowElement();
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable.ChildElements.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalByBuyerContentRow);

            }
        }

        /// <summary>
        /// Initializes the approvalIntervenientsTableApprovalBySupplierHeaderRow element that is declared in the view's design.
        /// </summary>
        public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierHeaderRowElement()
        {
            // Runs only on the first call. The row's Id is the table's Id plus
            // "_trApprovalBySupplierHeaderRow", the underscore path scheme that every container Id
            // below the outer table follows.
            if (_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRow == null)
            {
                // When reached from the table initializer, the table field is already set, so the
                // row links to the outer table as its parent.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalBySupplierHeaderRow",
                    ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable,
                };

                // Rows keep their children in Cells, an MVCViewTableCellCollection, while the
                // tables and cells here use ChildElements.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRow.Cells = new MVCViewTableCellCollection();

                //// Creating the sub-element(s) of the element {0}
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierHeaderRowApprovalBySupplierHeaderCellElement();
                // The header row holds a single cell, added after its initializer has filled the
                // field.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRow.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRowTdApprovalBySupplierHeaderCell);
            }
        }

        /// <summary>
        /// Initializes the approvalIntervenientsTableApprovalBySupplierHeaderRowApprovalBySupplierHeaderCell element that is declared in the view's design.
        /// </summary>
        public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierHeaderRowApprovalBySupplierHeaderCellElement()
        {
            // Guarded like every element here, so the cell and its label are created once.
            if (_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRowTdApprovalBySupplierHeaderCell == null)
            {
                // Container elements pass null to their constructor, while the labels in this tree
                // pass a dotted key string. The cell's Id extends the row's Id with
                // "_tdApprovalBySupplierHeaderCell".
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRowTdApprovalBySupplierHeaderCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalBySupplierHeaderRow_tdApprovalBySupplierHeaderCell",
                    ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRow,
                };

                // Top padding is a percentage, so with CSS it scales with the width of the
                // containing block rather than being a fixed size.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRowTdApprovalBySupplierHeaderCell.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-top: 1%;");

                // The cell gets its own child list, which the label is added to below.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRowTdApprovalBySupplierHeaderCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //// Creating the sub-element(s) of the element {0}
                this.InitializeApprovalBySupplierHeaderLabelElement();
                // The label field is filled by the call just above, so the cell's only child is
                // the bold header label.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRowTdApprovalBySupplierHeaderCell.ChildElements.Add(_lblApprovalBySupplierHeaderLabel);
            }
        }

        /// <summary>
        /// Initializes the approvalBySupplierHeaderLabel element that is declared in the view's design.
        /// </summary>
        public virtual void InitializeApprovalBySupplierHeaderLabelElement()
        {
            // The label, its text and its styles are set only while this field is null.
            if (_lblApprovalBySupplierHeaderLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string.
                StringValueWrapper textWrapper = new StringValueWrapper("Approval by supplier");
                // Unlike the container Ids, the label Id is not prefixed with its ancestors' Ids.
                // It stays short, and since HTML ids should be unique on a page, it must not clash
                // with other label Ids in the view.
                _lblApprovalBySupplierHeaderLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblApprovalBySupplierHeaderLabel")
                {
                    Controller = this,
                    Id = "lblApprovalBySupplierHeaderLabel",
                    ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierHeaderRowTdApprovalBySupplierHeaderCell,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };

                // This branch runs only when the label's Text is a StringFormatValueWrapper. It
                // then copies that wrapper's Values, in order, into a list for an HTML data
                // attribute.
                if (_lblApprovalBySupplierHeaderLabel.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblApprovalBySupplierHeaderLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in stringFormatValueWrapper.Values)
                    {
                        // Each value becomes an object with an empty Operation and its Value, or
                        // an empty string when HasValue is false. For a set value "A" followed by
                        // an unset one, the list is
                        // [{Operation:"",Value:"A"},{Operation:"",Value:""}].
                        formatValues.Add(new { Operation = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored in
                    // Attributes under the plain string key "data-sentencevalues". Styles, by
                    // contrast, go into AddAttributes with wrapped keys.
                    _lblApprovalBySupplierHeaderLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

                // Bold weight alone marks this header, while the field label further down is
                // italic, bold and grey.
                _lblApprovalBySupplierHeaderLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-weight: bold;");

            }
        }

        /// <summary>
        /// Initializes the approvalIntervenientsTableApprovalBySupplierContentRow element that is declared in the view's design.
        /// </summary>
        public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowElement()
        {
            // Same once-only guard; this row is the second child of the outer table.
            if (_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRow == null)
            {
                // Its parent is the outer table, which makes it a sibling of the supplier header
                // row rather than a child of it.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalBySupplierContentRow",
                    ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTable,
                };

                // A fresh cell collection is needed before the content cell is added.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRow.Cells = new MVCViewTableCellCollection();

                //// Creating the sub-element(s) of the element {0}
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellElement();
                // The content row also holds exactly one cell, which wraps the nested table.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRow.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCell);
            }
        }

        /// <summary>
        /// Initializes the approvalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCell element that is declared in the view's design.
        /// </summary>
        public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellElement()
        {
            // Created once, like the header cell, but without any inline style.
            if (_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCell == null)
            {
                // The Id extends the content row's Id with "_tdApprovalBySupplierContentCell".
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalBySupplierContentRow_tdApprovalBySupplierContentCell",
                    ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRow,
                };

                // The child list holds only the nested table added below.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //// Creating the sub-element(s) of the element {0}
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableElement();
                // The nested table field is filled by the preceding call, so the Add sees the new
                // table rather than null.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCell.ChildElements.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTable);
            }
        }

        /// <summary>
        /// Initializes the approvalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTable element that is declared in the view's design.
        /// </summary>
        public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableElement()
        {
            // The nested table is built once; its parent is the supplier content cell.
            if (_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTable == null)
            {
                // Its Id is the longest path so far, the content cell's Id plus
                // "_tblApprovalBySupplierContentCellTable".
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalBySupplierContentRow_tdApprovalBySupplierContentCell_tblApprovalBySupplierContentCellTable",
                    ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCell,
                };

                // The nested table is set to 40% width, compared with 100% on the outer table.
                // Under CSS this percentage is taken from the width of the content cell that
                // contains it.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTable.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 40%;");

                // The nested table gets its own child list, separate from the outer table's rows.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //// Creating the sub-element(s) of the element {0}
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1Element();
                // Only one row, Row1, goes into the nested table.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTable.ChildElements.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1);

            }
        }

        /// <summary>
        /// Initializes the approvalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1 element that is declared in the view's design.
        /// </summary>
        public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1Element()
        {
            // Row1 is created only while its field is null, with the nested table as its parent.
            if (_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1 == null)
            {
                // The Id ends in "_trRow1", appended to the nested table's Id.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalBySupplierContentRow_tdApprovalBySupplierContentCell_tblApprovalBySupplierContentCellTable_trRow1",
                    ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTable,
                };

                // Row1 keeps its four cells in Cells, like the other rows.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1.Cells = new MVCViewTableCellCollection();

                //// Creating the sub-element(s) of the element {0}
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierNameLabelCellElement();
                // Four cells are added in this order: supplier name label, supplier name, supplier
                // date label, supplier approval. Each initializer runs right before its Add, so
                // every Add sees a filled field.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameLabelCell);
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierNameCellElement();
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameCell);
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierDateLabelCellElement();
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierDateLabelCell);
                this.InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierApprovalCellElement();
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1.Cells.Add(_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierApprovalCell);
            }
        }

        /// <summary>
        /// Initializes the approvalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierNameLabelCell element that is declared in the view's design.
        /// </summary>
        public virtual void InitializeApprovalIntervenientsSectionApprovalIntervenientsTableApprovalBySupplierContentRowApprovalBySupplierContentCellApprovalBySupplierContentCellTableRow1SupplierNameLabelCellElement()
        {
            // The name label cell is created once; its parent is Row1.
            if (_fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameLabelCell == null)
            {
                // The Id extends Row1's Id with "_tdSupplierNameLabelCell".
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsApprovalIntervenientsSection_tblApprovalIntervenientsTable_trApprovalBySupplierContentRow_tdApprovalBySupplierContentCell_tblApprovalBySupplierContentCellTable_trRow1_tdSupplierNameLabelCell",
                    ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1,
                };

                // The cell's child list receives just the name label.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //// Creating the sub-element(s) of the element {0}
                this.InitializeSupplierNameLabelElement();
                // The label is attached after InitializeSupplierNameLabelElement has created it
                // with this cell as its ParentElement.
                _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameLabelCell.ChildElements.Add(_lblSupplierNameLabel);
            }
        }

        /// <summary>
        /// Initializes the supplierNameLabel element that is declared in the view's design.
        /// </summary>
        public virtual void InitializeSupplierNameLabelElement()
        {
            // The name label is built once; a second call leaves its text and style as they are.
            if (_lblSupplierNameLabel == null)
            {
                // The verbatim string keeps the trailing space after the colon as part of the
                // label text.
                StringValueWrapper textWrapper = new StringValueWrapper(@"User: ");
                // As with the header label, one wrapper feeds HelpText, Title and Text, and the Id
                // is not path-prefixed.
                _lblSupplierNameLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblSupplierNameLabel")
                {
                    Controller = this,
                    Id = "lblSupplierNameLabel",
                    ParentElement = _fdsApprovalIntervenientsSectionTblApprovalIntervenientsTableTrApprovalBySupplierContentRowTdApprovalBySupplierContentCellTblApprovalBySupplierContentCellTableTrRow1TdSupplierNameLabelCell,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };

                // This is the same optional data-sentencevalues step as for the header label. It
                // runs only if Text is a StringFormatValueWrapper, mapping unset values to empty
                // strings.
                if (_lblSupplierNameLabel.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblSupplierNameLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> formatValue in stringFormatValueWrapper.Values)
                    {
                        formatValues.Add(new { Operation = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    _lblSupplierNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

                // Italic, bold and grey are combined in one style value, so replacing this string
                // replaces all three settings together.
                _lblSupplierNameLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("font-style: italic; font-weight: bold; color: grey;");

            }
        }

    }
}
