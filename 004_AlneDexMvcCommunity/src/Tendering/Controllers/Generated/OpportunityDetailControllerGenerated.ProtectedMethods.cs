/*
 * Builds, on demand, the branch of the opportunity detail view tree that shows auction rounds: a
 * three-column cell holding a "Rounds" fieldset, whose table has a row with label, value and
 * validation cells for the number of rounds, and a second row whose spanning cell holds the rounds
 * grid. Each Initialize method creates its element only when the backing field is null, sets
 * Controller, Id and ParentElement, then calls each child's initializer and adds that child, so
 * the outermost call builds the branch top-down. ParentElement is read from the parent's field
 * when the child is created, so a child initialized before its parent gets a null parent. The
 * number-of-rounds span reads Model.Auction, which must be set before it is built.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extenders;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    
    
    /// <summary>
    /// The OpportunityDetailControllerGenerated.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        #region Protected methods

        /// <summary>
        /// Initializes the RoundsRowRoundsRowCell element.
        /// </summary>
        public virtual void InitializeRoundsRowRoundsRowCellElement()
        {
            // The null guard makes later calls a no-op, so the cell and everything under it is
            // created once per controller instance and keeps the same objects afterwards.
            if ((this._trRoundsRowTdRoundsRowCell == null))
            {
                this._trRoundsRowTdRoundsRowCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRoundsRow_tdRoundsRowCell",
                    ParentElement = this._trRoundsRow,
                    ColumnSpan = new IntValueWrapper(3),
                };
                // The collection must exist before Add. The child initializer runs after this cell
                // is stored in its field, so the fieldset's ParentElement picks up this cell
                // rather than null.
                this._trRoundsRowTdRoundsRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRoundsRowFieldsetP2GenElement();
                this._trRoundsRowTdRoundsRowCell.ChildElements.Add(this._fdsRoundsRowFieldsetP2Gen);
                // Reassigns the same span of 3 given in the initializer, so the cell still spans
                // the three columns used by the label, field and validation cells of the row
                // below.
                this._trRoundsRowTdRoundsRowCell.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Initializes the RoundsRowFieldsetP2Gen element.
        /// </summary>
        public virtual void InitializeRoundsRowFieldsetP2GenElement()
        {
            if ((this._fdsRoundsRowFieldsetP2Gen == null))
            {
                // SentenceCode is passed to the constructor and again in the object initializer,
                // which runs after the constructor, so the property ends up with the initializer's
                // value, the same string here.
                this._fdsRoundsRowFieldsetP2Gen = new MVCViewFieldSet(SentenceCode: "Community.Tendering.OpportunityDetail.fdsRoundsRowFieldsetP2Gen")
                {
                    Controller = this,
                    Id = "fdsRoundsRowFieldsetP2Gen",
                    ParentElement = this._trRoundsRowTdRoundsRowCell,
                    SentenceCode = "Community.Tendering.OpportunityDetail.fdsRoundsRowFieldsetP2Gen",
                };
                this._fdsRoundsRowFieldsetP2Gen.Legend = new StringValueWrapper("Rounds");
                this._fdsRoundsRowFieldsetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is initialized after the fieldset is stored, so its ParentElement
                // points at this fieldset.
                this.InitializeRoundsRowFieldsetTableElement();
                this._fdsRoundsRowFieldsetP2Gen.ChildElements.Add(this._tblRoundsRowFieldsetTable);
            }
        }

        /// <summary>
        /// Initializes the RoundsRowFieldsetTable element.
        /// </summary>
        public virtual void InitializeRoundsRowFieldsetTableElement()
        {
            if ((this._tblRoundsRowFieldsetTable == null))
            {
                this._tblRoundsRowFieldsetTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRoundsRowFieldsetTable",
                    CssClass = "Form",
                    ParentElement = this._fdsRoundsRowFieldsetP2Gen,
                };
                this._tblRoundsRowFieldsetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of the two Add calls fixes the row order: the number-of-rounds row
                // comes first and the grid row second.
                this.InitializeNumberOfRoundsRowElement();
                this._tblRoundsRowFieldsetTable.ChildElements.Add(this._trNumberOfRoundsRow);
                this.InitializeRoundsGridRowElement();
                this._tblRoundsRowFieldsetTable.ChildElements.Add(this._trRoundsGridRow);
            }
        }

        /// <summary>
        /// Initializes the NumberOfRoundsRow element.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowElement()
        {
            if ((this._trNumberOfRoundsRow == null))
            {
                this._trNumberOfRoundsRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trNumberOfRoundsRow",
                    ParentElement = this._tblRoundsRowFieldsetTable,
                };
                // Rows hold their children in Cells rather than ChildElements, so cells are added
                // to this collection.
                this._trNumberOfRoundsRow.Cells = new MVCViewTableCellCollection();
                // Cells are added in label, field and validation order, which is their
                // left-to-right order in the row.
                this.InitializeNumberOfRoundsRowNumberOfRoundsLabelCellElement();
                this._trNumberOfRoundsRow.Cells.Add(this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell);
                this.InitializeNumberOfRoundsRowNumberOfRoundsFieldCellElement();
                this._trNumberOfRoundsRow.Cells.Add(this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell);
                this.InitializeNumberOfRoundsRowNumberOfRoundsValidationCellElement();
                this._trNumberOfRoundsRow.Cells.Add(this._trNumberOfRoundsRowTdNumberOfRoundsValidationCell);
            }
        }

        /// <summary>
        /// Initializes the NumberOfRoundsRowNumberOfRoundsLabelCell element.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowNumberOfRoundsLabelCellElement()
        {
            if ((this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell == null))
            {
                this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trNumberOfRoundsRow_tdNumberOfRoundsLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trNumberOfRoundsRow,
                };
                this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNumberOfRoundsLabelElement();
                this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell.ChildElements.Add(this._lblNumberOfRoundsLabel);
            }
        }

        /// <summary>
        /// Initializes the NumberOfRoundsLabel element.
        /// </summary>
        public virtual void InitializeNumberOfRoundsLabelElement()
        {
            if ((this._lblNumberOfRoundsLabel == null))
            {
                // One wrapper instance is created and then assigned to HelpText, Title and Text,
                // so all three share the same object.
                StringValueWrapper lblLocaleStringReturn = null;
                lblLocaleStringReturn = new StringValueWrapper("Number of rounds:");
                // AssociatedElementId equals the Id given to the value span, which ties this label
                // to that span.
                this._lblNumberOfRoundsLabel = new MVCViewLabel(SentenceCode: "Community.Tendering.OpportunityDetail.lblNumberOfRoundsLabel")
                {
                    Controller = this,
                    Id = "lblNumberOfRoundsLabel",
                    ParentElement = this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell,
                    HelpText = lblLocaleStringReturn,
                    Title = lblLocaleStringReturn,
                    Text = lblLocaleStringReturn,
                    AssociatedElementId = "spnNumberOfRoundsField",
                };
                // The branch runs only when Text is a StringFormatValueWrapper. For each entry in
                // Values it records an object with an empty type and the entry's value, or an
                // empty string when the entry has none, then serializes the list into the
                // data-sentencevalues attribute. For example, values "3" and a missing one give
                // two entries with values "3" and "".
                if (this._lblNumberOfRoundsLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper obValue = this._lblNumberOfRoundsLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> subValue in obValue.Values)
                    {
                        sentenceValues.Add(new {
                            type = string.Empty,
                            value = subValue.HasValue ? subValue.Value : string.Empty,
                        });
                    }
                    this._lblNumberOfRoundsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the NumberOfRoundsRowNumberOfRoundsFieldCell element.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowNumberOfRoundsFieldCellElement()
        {
            if ((this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell == null))
            {
                this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trNumberOfRoundsRow_tdNumberOfRoundsFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trNumberOfRoundsRow,
                };
                this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNumberOfRoundsFieldElement();
                this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell.ChildElements.Add(this._spnNumberOfRoundsField);
            }
        }

        /// <summary>
        /// Initializes the NumberOfRoundsField element.
        /// </summary>
        public virtual void InitializeNumberOfRoundsFieldElement()
        {
            if ((this._spnNumberOfRoundsField == null))
            {
                // ValueNode is a lambda, so Auction.Value.NumberOfRounds is read when the
                // framework invokes it, not here, and it sees whatever model is current at that
                // time.
                this._spnNumberOfRoundsField = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnNumberOfRoundsField",
                    ValueNode = () => this.Model.Auction.Value.NumberOfRounds,
                    ParentElement = this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell,
                };
                // Text gets the NumberOfRounds node only when the auction exists and the node has
                // a value. An absent auction or an empty count leaves Text null.
                this._spnNumberOfRoundsField.Text = ((this.Model.Auction.HasValue && this.Model.Auction.Value.NumberOfRounds.HasValue) ? this.Model.Auction.Value.NumberOfRounds : null);
                // The same sentence-value serialization as for the label, applied when the span's
                // Text is a StringFormatValueWrapper.
                if (this._spnNumberOfRoundsField.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper obValue = this._spnNumberOfRoundsField.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> subValue in obValue.Values)
                    {
                        sentenceValues.Add(new {
                            type = string.Empty,
                            value = subValue.HasValue ? subValue.Value : string.Empty,
                        });
                    }
                    this._spnNumberOfRoundsField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // This guard differs from the one for Text: it needs the NumberOfRounds node to be
                // a non-null reference and enabled, not to hold a value. So an enabled node with
                // no value still gets a NodeId.
                if (((this.Model.Auction.HasValue && !object.ReferenceEquals(this.Model.Auction.Value.NumberOfRounds, null)) 
                            && this.Model.Auction.Value.NumberOfRounds.IsEnabled))
                {
                    // The identifier wraps the model node and is named after the span's Id.
                    // Storing it on the node as NodeId links the model value to this view element.
                    MVCViewElementNodeIdentifier cspnNumberOfRoundsFieldNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.NumberOfRounds);
                    cspnNumberOfRoundsFieldNodeIdentifier.Name = "spnNumberOfRoundsField";
                    this.Model.Auction.Value.NumberOfRounds.NodeId = cspnNumberOfRoundsFieldNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the NumberOfRoundsRowNumberOfRoundsValidationCell element.
        /// </summary>
        public virtual void InitializeNumberOfRoundsRowNumberOfRoundsValidationCellElement()
        {
            if ((this._trNumberOfRoundsRowTdNumberOfRoundsValidationCell == null))
            {
                // The validation cell is created with no child collection, so nothing is placed in
                // it by this code.
                this._trNumberOfRoundsRowTdNumberOfRoundsValidationCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trNumberOfRoundsRow_tdNumberOfRoundsValidationCell",
                    CssClass = "Validation",
                    ParentElement = this._trNumberOfRoundsRow,
                };
            }
        }

        /// <summary>
        /// Initializes the RoundsGridRow element.
        /// </summary>
        public virtual void InitializeRoundsGridRowElement()
        {
            if ((this._trRoundsGridRow == null))
            {
                // The grid row's parent is the same fieldset table as the number-of-rounds row,
                // which makes the two rows siblings.
                this._trRoundsGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRoundsGridRow",
                    ParentElement = this._tblRoundsRowFieldsetTable,
                };
                this._trRoundsGridRow.Cells = new MVCViewTableCellCollection();
                // The cell is initialized before it is added, so Add receives a built cell rather
                // than null.
                this.InitializeRoundsGridRowRoundsFieldCellElement();
                this._trRoundsGridRow.Cells.Add(this._trRoundsGridRowTdRoundsFieldCell);
            }
        }

        /// <summary>
        /// Initializes the RoundsGridRowRoundsFieldCell element.
        /// </summary>
        public virtual void InitializeRoundsGridRowRoundsFieldCellElement()
        {
            if ((this._trRoundsGridRowTdRoundsFieldCell == null))
            {
                // The span of 3 makes the grid's single cell as wide as the three cells of the
                // number-of-rounds row above it.
                this._trRoundsGridRowTdRoundsFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRoundsGridRow_tdRoundsFieldCell",
                    ParentElement = this._trRoundsGridRow,
                    ColumnSpan = new IntValueWrapper(3),
                };
                this._trRoundsGridRowTdRoundsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid initializer is called after this cell is stored in its field, so the
                // grid can take the cell as its parent. The grid is then added as the cell's only
                // child.
                this.InitializeRoundsGridElement();
                this._trRoundsGridRowTdRoundsFieldCell.ChildElements.Add(this._grdRoundsGrid);
                // Reassigns the same span of 3 set in the initializer, so the width of the cell is
                // unchanged.
                this._trRoundsGridRowTdRoundsFieldCell.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion
    }
}
