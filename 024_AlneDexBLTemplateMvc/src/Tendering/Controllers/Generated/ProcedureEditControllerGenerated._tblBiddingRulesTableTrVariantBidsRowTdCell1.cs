/*
 * Builds, on demand, the view-element tree for two rows of the bidding rules table on the
 * procedure edit form. The first is a variant-bids row with three cells: a label cell, a field
 * cell holding a Yes/No radio group, and a validation cell. The second is a partial-bids row,
 * whose label cell is built here. Each Initialize method creates its element only while its field
 * is still null, links it to this controller and to its parent element, fills its children by
 * calling the next Initialize method down, and registers it through AddViewElementInstance under a
 * key. Parents must be built before children, because each child reads its parent field into
 * ParentElement at creation time. Row visibility comes from delegates that read the model when
 * evaluated, so the partial-bids row follows the current variant-bids answer.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Custom Controller for Procedure Edit MVC Form
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Tables
        /// <summary>Table row cell BiddingRulesTable/VariantBidsRow/Cell1</summary>
        protected MVCViewTableCell _tblBiddingRulesTableTrVariantBidsRowTdCell1;
        /// <summary>Label VariantBidsGen</summary>
        protected MVCViewLabel _lblVariantBidsGen;
        /// <summary>Table row cell BiddingRulesTable/VariantBidsRow/Cell2</summary>
        protected MVCViewTableCell _tblBiddingRulesTableTrVariantBidsRowTdCell2;
        /// <summary>Radio button group VariantBids</summary>
        protected MVCViewRadioButtonGroup _rdbgVariantBids;
        /// <summary>Table row cell BiddingRulesTable/VariantBidsRow/Cell3</summary>
        protected MVCViewTableCell _tblBiddingRulesTableTrVariantBidsRowTdCell3;
        /// <summary>Table row cell BiddingRulesTable/PartialBidsRow/Cell1</summary>
        protected MVCViewTableCell _tblBiddingRulesTableTrPartialBidsRowTdCell1;
        /// <summary>Label PartialBidsGen</summary>
        protected MVCViewLabel _lblPartialBidsGen;
        /// <summary>Table row cell BiddingRulesTable/PartialBidsRow/Cell2</summary>
        protected MVCViewTableCell _tblBiddingRulesTableTrPartialBidsRowTdCell2;
        /// <summary>Table row cell BiddingRulesTable/PartialBidsRow/Cell3</summary>
        protected MVCViewTableCell _tblBiddingRulesTableTrPartialBidsRowTdCell3;
        #endregion

        #region Elements
        /// <summary>Generates the view element instances for {step} step of Procedure Edit MVC Form</summary>
        public virtual void InitializeBiddingRulesTableVariantBidsRowElement()
        {
            // The null guard makes repeated calls harmless: only the first call builds the row,
            // adds its cells and registers it, and later calls leave the existing instance as it
            // is.
            if (_tblBiddingRulesTableTrVariantBidsRow == null)
            {
                // The row is assigned to its field before any cell is built, because every cell
                // initializer copies this field into its ParentElement.
                _tblBiddingRulesTableTrVariantBidsRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trVariantBidsRow",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // This runs each time the delegate is evaluated, not once at
                            // construction, so the row's visibility tracks the current state of
                            // the AcceptVariantBids node.
                            return Model.CurrentRequest.Value.AcceptVariantBids.IsVisible;
                        }),
                    ParentElement = this._tblBiddingRulesTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // Each cell is initialized and then added, in the order Cell1, Cell2, Cell3, which
                // fixes the column order; until its Initialize call has run, a cell field may
                // still be null.
                InitializeBiddingRulesTableVariantBidsRowCell1Element();
                _tblBiddingRulesTableTrVariantBidsRow.Cells.Add(_tblBiddingRulesTableTrVariantBidsRowTdCell1);
                InitializeBiddingRulesTableVariantBidsRowCell2Element();
                _tblBiddingRulesTableTrVariantBidsRow.Cells.Add(_tblBiddingRulesTableTrVariantBidsRowTdCell2);
                InitializeBiddingRulesTableVariantBidsRowCell3Element();
                _tblBiddingRulesTableTrVariantBidsRow.Cells.Add(_tblBiddingRulesTableTrVariantBidsRowTdCell3);
                // registering element instance
                AddViewElementInstance("BiddingRulesTableVariantBidsRow", _tblBiddingRulesTableTrVariantBidsRow);
            }
        }
        /// <summary>Generates the view element instances for {step} step of Procedure Edit MVC Form</summary>
        public virtual void InitializeBiddingRulesTableVariantBidsRowCell1Element()
        {
            if (_tblBiddingRulesTableTrVariantBidsRowTdCell1 == null)
            {
                // ParentElement is read from the row field at this moment. If this method ran
                // before the row method, the cell would keep a null parent, because the row
                // method's later call here would stop at the null guard.
                _tblBiddingRulesTableTrVariantBidsRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trVariantBidsRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tblBiddingRulesTableTrVariantBidsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The label is built after the cell exists, so the label's ParentElement points at
                // this cell rather than at null.
                InitializeVariantBidsGenElement();
                _tblBiddingRulesTableTrVariantBidsRowTdCell1.ChildElements.Add(_lblVariantBidsGen);
                // registering element instance
                AddViewElementInstance("BiddingRulesTableVariantBidsRowCell1", _tblBiddingRulesTableTrVariantBidsRowTdCell1);
            }
        }
        /// <summary>Generates the view element instances for {step} step of Procedure Edit MVC Form</summary>
        public virtual void InitializeVariantBidsGenElement()
        {
            if (_lblVariantBidsGen == null)
            {
                // One wrapper instance is used for help text, title and visible text, so all three
                // show the same string.
                var helpOrTitle = (StringValueWrapper)"Variant Bids";
                _lblVariantBidsGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblVariantBidsGen")
                {
                    Controller = this,
                    Id = "lblVariantBidsGen",
                    ParentElement = this._tblBiddingRulesTableTrVariantBidsRowTdCell1,
                    HelpText = helpOrTitle,
                    Title = helpOrTitle,
                    Text = helpOrTitle,
                };
                // Only text that is a StringFormatValueWrapper gets the extra attribute; any other
                // wrapper leaves the label without data-sentencevalues.
                if (_lblVariantBidsGen.Text is StringFormatValueWrapper)
                {
                    var applySentenceValues = new List<object>();
                    var stringFormat = (_lblVariantBidsGen.Text as StringFormatValueWrapper);
                    // One anonymous entry is added per format value, keeping the order of Values.
                    // For example, the values "A" and one without a value give two entries whose
                    // values are "A" and string.Empty.
                    foreach (var value in stringFormat.Values)
                    {
                        // A value whose HasValue is false is replaced by string.Empty, so every
                        // entry carries a string.
                        applySentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized with JsonHelper into a form meant for an HTML
                    // attribute and stored under data-sentencevalues.
                    _lblVariantBidsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(applySentenceValues);
                }
                // registering element instance
                AddViewElementInstance("VariantBidsGen", _lblVariantBidsGen);
            }
        }
        /// <summary>Generates the view element instances for {step} step of Procedure Edit MVC Form</summary>
        public virtual void InitializeBiddingRulesTableVariantBidsRowCell2Element()
        {
            if (_tblBiddingRulesTableTrVariantBidsRowTdCell2 == null)
            {
                // The middle cell uses the Field CSS class and holds the input control, between
                // the Label cell and the Validation cell.
                _tblBiddingRulesTableTrVariantBidsRowTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trVariantBidsRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._tblBiddingRulesTableTrVariantBidsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeVariantBidsElement();
                _tblBiddingRulesTableTrVariantBidsRowTdCell2.ChildElements.Add(_rdbgVariantBids);
                // registering element instance
                AddViewElementInstance("BiddingRulesTableVariantBidsRowCell2", _tblBiddingRulesTableTrVariantBidsRowTdCell2);
            }
        }
        /// <summary>Generates the view element instances for {step} step of Procedure Edit MVC Form</summary>
        public virtual void InitializeVariantBidsElement()
        {
            if (_rdbgVariantBids == null)
            {
                var helpOrTitle =
                    (StringValueWrapper)"";
                // ValueNode is a delegate, so the group reads the AcceptVariantBids node of the
                // current request whenever it needs its value.
                _rdbgVariantBids = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgVariantBidsFalseText")
                {
                    Controller = this,
                    Id = "rdbgVariantBids",
                    Name = "rdbgVariantBids",
                    ValueNode = () => Model.CurrentRequest.Value.AcceptVariantBids,
                    ParentElement = this._tblBiddingRulesTableTrVariantBidsRowTdCell2,
                    HelpText = helpOrTitle,
                    Title = helpOrTitle
                };
                // Clicking a choice sends an Ajax postback to the VariantBidsChanged action of
                // this controller's area and controller. Form blocking is switched on and
                // form-submit bypass is switched off.
                _rdbgVariantBids.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "VariantBidsChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // The item creator builds the two choices for the boolean node, shown as Yes and
                // No, each paired with its own text key for the true and the false case.
                _rdbgVariantBids.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                    this._rdbgVariantBids,
                    Model.CurrentRequest.Value.AcceptVariantBids,
                    (StringValueWrapper)"Yes",
                    (StringValueWrapper)"No",
                    "BusinessLine.Tendering.ProcedureEdit.rdbgVariantBidsTrueText",
                    "BusinessLine.Tendering.ProcedureEdit.rdbgVariantBidsFalseText");
                // The node identifier is set only when a request exists, the node is not null and
                // the node is enabled; otherwise the node keeps whatever NodeId it already had.
                if (Model.CurrentRequest.HasValue && !ReferenceEquals(Model.CurrentRequest.Value.AcceptVariantBids, null) &&
                    Model.CurrentRequest.Value.AcceptVariantBids.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.AcceptVariantBids);
                    // The identifier's Name is the same string as the group's Name,
                    // rdbgVariantBids, which ties the model node to this control.
                    nodeId.Name = "rdbgVariantBids";
                    Model.CurrentRequest.Value.AcceptVariantBids.NodeId = nodeId;
                }
                // This receives the same action that the click trigger posts to, prefixed with
                // ProcedureEdit, together with the radio group it configures.
                GetServiceActionConfiguration(new[] { "ProcedureEdit.VariantBidsChanged" }, _rdbgVariantBids);
                AddViewElementInstance("VariantBids", _rdbgVariantBids);
            }
        }
        /// <summary>Generates the view element instances for {step} step of Procedure Edit MVC Form</summary>
        public virtual void InitializeBiddingRulesTableVariantBidsRowCell3Element()
        {
            if (_tblBiddingRulesTableTrVariantBidsRowTdCell3 == null)
            {
                // Unlike the Label and Field cells, the Validation cell gets no ChildElements
                // collection and no content here.
                _tblBiddingRulesTableTrVariantBidsRowTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trVariantBidsRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tblBiddingRulesTableTrVariantBidsRow
                };
                // registering element instance
                AddViewElementInstance("BiddingRulesTableVariantBidsRowCell3", _tblBiddingRulesTableTrVariantBidsRowTdCell3);
            }
        }
        /// <summary>Generates the view element instances for {step} step of Procedure Edit MVC Form</summary>
        public virtual void InitializeBiddingRulesTablePartialBidsRowElement()
        {
            // Same once-only guard as the variant-bids row: the row, its cells and its
            // registration are created on the first call only.
            if (_tblBiddingRulesTableTrPartialBidsRow == null)
            {
                _tblBiddingRulesTableTrPartialBidsRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trPartialBidsRow",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // Shown only when the partial-bids node is visible and the
                            // variant-bids answer is Yes. If AcceptVariantBids is unset, HasValue
                            // is false and the row is hidden; if it is false, Equals fails and the
                            // row is hidden; if it is true, the row follows
                            // AcceptPartialBids.IsVisible. The && chain short-circuits, so
                            // Value.Value is read only after HasValue is true.
                            return Model.CurrentRequest.Value.AcceptPartialBids.IsVisible &&
                                Model.CurrentRequest.Value.AcceptVariantBids.HasValue &&
                                Equals(Model.CurrentRequest.Value.AcceptVariantBids.Value.Value, true);
                        }),
                    ParentElement = this._tblBiddingRulesTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The cells are again built and added in the order Cell1, Cell2, Cell3, each after
                // the row field is assigned so that every cell can take the row as its parent.
                InitializeBiddingRulesTablePartialBidsRowCell1Element();
                _tblBiddingRulesTableTrPartialBidsRow.Cells.Add(_tblBiddingRulesTableTrPartialBidsRowTdCell1);
                InitializeBiddingRulesTablePartialBidsRowCell2Element();
                _tblBiddingRulesTableTrPartialBidsRow.Cells.Add(_tblBiddingRulesTableTrPartialBidsRowTdCell2);
                InitializeBiddingRulesTablePartialBidsRowCell3Element();
                _tblBiddingRulesTableTrPartialBidsRow.Cells.Add(_tblBiddingRulesTableTrPartialBidsRowTdCell3);
                // registering element instance
                AddViewElementInstance("BiddingRulesTablePartialBidsRow", _tblBiddingRulesTableTrPartialBidsRow);
            }
        }
        /// <summary>Generates the view element instances for {step} step of Procedure Edit MVC Form</summary>
        public virtual void InitializeBiddingRulesTablePartialBidsRowCell1Element()
        {
            if (_tblBiddingRulesTableTrPartialBidsRowTdCell1 == null)
            {
                // Label-column cell of the partial-bids row, built like the variant-bids label
                // cell, with a child collection for its label.
                _tblBiddingRulesTableTrPartialBidsRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblBiddingRulesTable_trPartialBidsRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tblBiddingRulesTableTrPartialBidsRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The PartialBidsGen label is initialized first and then added, so the collection
                // receives the built label and not a null field.
                InitializePartialBidsGenElement();
                _tblBiddingRulesTableTrPartialBidsRowTdCell1.ChildElements.Add(_lblPartialBidsGen);
                // registering element instance
                AddViewElementInstance("BiddingRulesTablePartialBidsRowCell1", _tblBiddingRulesTableTrPartialBidsRowTdCell1);
            }
        }
        #endregion
    }
}
