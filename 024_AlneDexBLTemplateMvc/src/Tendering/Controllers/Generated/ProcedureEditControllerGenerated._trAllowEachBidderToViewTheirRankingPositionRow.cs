/*
 * Lazily builds part of the view-element tree for the auction settings table in the procedure edit
 * form: a full row (label, radio-button field and validation cells) for whether each bidder may
 * view their ranking position, and a second row for the best-auction-value setting. Each
 * Initialize method acts only while its field is null. It then creates the element, wires it to
 * this controller and to its parent's field, calls the child initializers and adds the children in
 * order, and registers the element by name with AddViewElementInstance. Parents are read from
 * fields at creation time, so the call order fixes every ParentElement and the radio group's
 * AssociatedLabel. Both rows take _tblAuctionSettingsTable as their parent when they are created.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base, controller class with the logic for the "ProcedureEdit" use case, for the layer "Tendering".
    /// This class represents a base class for all the generated controllers for the procedure edit use cases.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Protected Fields

        /// <summary>
        /// Auto generated view element field, for the View.Controls used in the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAllowEachBidderToViewTheirRankingPositionRow;

        /// <summary>
        /// Auto generated view element field, for the view.Controls used in the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell;

        /// <summary>
        /// Auto generated view element field, for the label used in the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllowEachBidderToViewTheirRankingPositionLabel;

        /// <summary>
        /// Auto generated view element field, for the View.Controls used in the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell;

        /// <summary>
        /// Auto generated view element field, for the radio button group used in the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewTheirRankingPositionField;

        /// <summary>
        /// Auto generated view element field, for the view.Controls used in the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell;

        /// <summary>
        /// Auto generated view element field, for the View.Controls used in the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAllowEachBidderToViewBestAuctionValueRow;

        /// <summary>
        /// Auto generated view element field, for the view.Controls used in the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell;

        /// <summary>
        /// Auto generated view element field, for the View.Controls used in the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell;

        /// <summary>
        /// Auto generated view element field, for the View.Controls used in the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell;

        #endregion Protected Fields
        #region Auto Generated Element Initialization

        /// <summary>
        /// Assigns the row field before calling the cell initializers, because each cell reads that
        /// field as its ParentElement. If the cells were built first, their parent would be null.
        /// The null check makes repeated calls no-ops, so the row and its cells are registered only
        /// once.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowElement()
        {
            if(_trAllowEachBidderToViewTheirRankingPositionRow == null)
            {
                // IsVisible wraps a lambda, so the model is read when the wrapper is queried
                // rather than here. The row shows only when ProcessWillAllowAuction.Value is
                // exactly true and the ranking-position node reports IsVisible. For example, a
                // null ProcessWillAllowAuction gives null == true, which is false, so the row is
                // hidden whatever the node says.
                _trAllowEachBidderToViewTheirRankingPositionRow = new MVCViewTableRow(null as string)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirRankingPositionRow", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ProcessWillAllowAuction.Value == true && Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.IsVisible), 
                    ParentElement = _tblAuctionSettingsTable,
                };
                // The collection must exist before the Add calls below. The order of those calls
                // (label, field, validation) is the cell order of the row. The label cell must
                // also come before the field cell, because the field initializer copies the label
                // field into AssociatedLabel.
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells = new MVCViewTableCellCollection();
                InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionLabelCellElement();
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell);
                InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionCellElement();
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell);
                InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionValidationCellElement();
                _trAllowEachBidderToViewTheirRankingPositionRow.Cells.Add(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell);
                // The registration key drops the "tr" prefix used in Id, so lookups by name and
                // HTML ids use different strings.
                AddViewElementInstance("AllowEachBidderToViewTheirRankingPositionRow", _trAllowEachBidderToViewTheirRankingPositionRow);
            }
        }

        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionLabelCellElement()
        {
            if(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell == null)
            {
                // This cell's ParentElement is whatever the row field holds at this moment. Called
                // through the row initializer, that is the row. Called on its own first, it would
                // be null.
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell = new MVCViewTableCell(null as string)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRankingPositionLabelCell", 
                    CssClass = "Label", 
                    ParentElement = _trAllowEachBidderToViewTheirRankingPositionRow,
                };
                // The child collection is created before the label is added to it. The label
                // initializer then reads this cell field as the label's parent, which is why the
                // cell is assigned first.
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAllowEachBidderToViewTheirRankingPositionLabelElement();
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell.ChildElements.Add(_lblAllowEachBidderToViewTheirRankingPositionLabel);
                AddViewElementInstance("AllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionLabelCell", _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell);
            }
        }

        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionLabelElement()
        {
            if(_lblAllowEachBidderToViewTheirRankingPositionLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal. The label's constructor argument is the same string that is
                // later stored as the field node's SentenceCode.
                var allowEachBidderToViewTheirRankingPositionLabelValue = new StringValueWrapper("Their current ranking position in the auction round?");
                _lblAllowEachBidderToViewTheirRankingPositionLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToViewTheirRankingPositionLabel")
                {
                    Controller = this,
                    Id = "lblAllowEachBidderToViewTheirRankingPositionLabel", 
                    ParentElement = _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell, 
                    HelpText = allowEachBidderToViewTheirRankingPositionLabelValue, 
                    Title = allowEachBidderToViewTheirRankingPositionLabelValue, 
                    Text = allowEachBidderToViewTheirRankingPositionLabelValue, 
                    AssociatedElementId = "rdbgAllowEachBidderToViewTheirRankingPositionField",
                };
                // Only a label whose Text is a StringFormatValueWrapper gets a data-sentencevalues
                // attribute. Each format value becomes an object with an empty Sentence and either
                // the value or an empty string when it has none. The list is then serialized for
                // use in an HTML attribute. For example, values "5" and one without a value give
                // [{Sentence:"",ElementValue:"5"},{Sentence:"",ElementValue:""}].
                if(_lblAllowEachBidderToViewTheirRankingPositionLabel.Text is StringFormatValueWrapper allowEachBidderToViewTheirRankingPositionLabelFormatStringValue)
                {
                    var allowEachBidderToViewTheirRankingPositionLabelAttributes = new List<object>();
                    foreach(var currentValue in allowEachBidderToViewTheirRankingPositionLabelFormatStringValue.Values)
                    {
                        allowEachBidderToViewTheirRankingPositionLabelAttributes.Add(new { Sentence = string.Empty, ElementValue = currentValue.HasValue ? currentValue.Value : string.Empty });
                    }
                    _lblAllowEachBidderToViewTheirRankingPositionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(allowEachBidderToViewTheirRankingPositionLabelAttributes);
                }
                AddViewElementInstance("AllowEachBidderToViewTheirRankingPositionLabel", _lblAllowEachBidderToViewTheirRankingPositionLabel);
            }
        }

        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionCellElement()
        {
            if(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell == null)
            {
                // The Field-classed cell that holds the radio group. Its parent is read from the
                // row field, as for the label cell.
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell = new MVCViewTableCell(null as string)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRankingPositionCell", 
                    CssClass = "Field", 
                    ParentElement = _trAllowEachBidderToViewTheirRankingPositionRow,
                };
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group is built here, after the label initializer has already run
                // through the label cell, so the group's AssociatedLabel receives a real label
                // rather than null.
                InitializeAllowEachBidderToViewTheirRankingPositionFieldElement();
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell.ChildElements.Add(_rdbgAllowEachBidderToViewTheirRankingPositionField);
                AddViewElementInstance("AllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionCell", _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell);
            }
        }

        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionFieldElement()
        {
            if(_rdbgAllowEachBidderToViewTheirRankingPositionField == null)
            {
                // An empty-string wrapper shared by HelpText and Title, so the group carries no
                // help text or title of its own.
                var allowEachBidderToViewTheirRankingPositionFieldValue = new StringValueWrapper("");
                // The constructor receives the false-text sentence code, the same code passed last
                // to the item creator below. ValueNode is a lambda, so the bound node is looked up
                // on demand, while the item creator below takes the node once, now.
                _rdbgAllowEachBidderToViewTheirRankingPositionField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewTheirRankingPositionFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgAllowEachBidderToViewTheirRankingPositionField", 
                    Name = "rdbgAllowEachBidderToViewTheirRankingPositionField", 
                    ValueNode = () => Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition, 
                    ParentElement = _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell, 
                    HelpText = allowEachBidderToViewTheirRankingPositionFieldValue, 
                    Title = allowEachBidderToViewTheirRankingPositionFieldValue,
                };
                _rdbgAllowEachBidderToViewTheirRankingPositionField.AssociatedLabel = _lblAllowEachBidderToViewTheirRankingPositionLabel;
                // The boolean creator is given the group, the node as it is at this moment,
                // "Yes"/"No" display texts, and their true/false sentence codes.
                // Model.Auction.Value must already be populated when this line runs, since it is
                // dereferenced without the HasValue check used just below.
                _rdbgAllowEachBidderToViewTheirRankingPositionField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowEachBidderToViewTheirRankingPositionField, Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewTheirRankingPositionFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewTheirRankingPositionFieldFalseText");
                // A NodeId is stamped only when Auction has a value, the node is not null and the
                // node is enabled. A missing or disabled node keeps whatever NodeId it already
                // had. ReferenceEquals avoids any overloaded equality on the node type.
                if (Model.Auction.HasValue && !Object.ReferenceEquals(Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition, null) && Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.IsEnabled)
                {
                    // The identifier ties the model node back to this view element. Its Name
                    // matches the group's Id and Name, and its Label and SentenceCode repeat the
                    // label's text and sentence code, so the node and the on-screen label carry
                    // the same wording.
                    var allowEachBidderToViewTheirRankingPositionFieldIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition);
                    allowEachBidderToViewTheirRankingPositionFieldIdentifier.Name = "rdbgAllowEachBidderToViewTheirRankingPositionField";
                    allowEachBidderToViewTheirRankingPositionFieldIdentifier.Label = new StringValueWrapper("Their current ranking position in the auction round?");
                    allowEachBidderToViewTheirRankingPositionFieldIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToViewTheirRankingPositionLabel");
                    Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.NodeId = allowEachBidderToViewTheirRankingPositionFieldIdentifier;
                }
                // Registered after NodeId handling, so the group is added whether or not the node
                // was stamped.
                AddViewElementInstance("AllowEachBidderToViewTheirRankingPositionField", _rdbgAllowEachBidderToViewTheirRankingPositionField);
            }
        }
        public virtual void InitializeAllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionValidationCellElement()
        {
            if(_trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell == null)
            {
                // The Validation-classed third cell. Unlike the other two cells, it is given no
                // child collection here and registers only itself.
                _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell = new MVCViewTableCell(null as string)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewTheirRankingPositionRow_tdAllowEachBidderToViewTheirRankingPositionValidationCell", 
                    CssClass = "Validation", 
                    ParentElement = _trAllowEachBidderToViewTheirRankingPositionRow,
                };
                AddViewElementInstance("AllowEachBidderToViewTheirRankingPositionRowAllowEachBidderToViewTheirRankingPositionValidationCell", _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell);
            }
        }
        /// <summary>
        /// Mirrors the ranking-position row for the best-auction-value setting. The row field is
        /// assigned before its cell initializers run, so they can read it as their parent, and the
        /// null guard again makes repeat calls no-ops.
        /// </summary>
        public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowElement()
        {
            if(_trAllowEachBidderToViewBestAuctionValueRow == null)
            {
                // Visibility follows the same rule as the ranking row but reads
                // AllowEachBidderToViewBestAuctionValue.IsVisible. The row is hidden unless
                // ProcessWillAllowAuction.Value is exactly true.
                _trAllowEachBidderToViewBestAuctionValueRow = new MVCViewTableRow(null as string)
                {
                    Controller = this,
                    Id = "trAllowEachBidderToViewBestAuctionValueRow", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ProcessWillAllowAuction.Value == true && Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.IsVisible), 
                    ParentElement = _tblAuctionSettingsTable,
                };
                // Cells are added in label, field, validation order, matching the ranking row's
                // layout, and each cell is initialized just before it is added.
                _trAllowEachBidderToViewBestAuctionValueRow.Cells = new MVCViewTableCellCollection();
                InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueLabelCellElement();
                _trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(_trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell);
                InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueCellElement();
                _trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(_trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell);
                InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueValidationCellElement();
                _trAllowEachBidderToViewBestAuctionValueRow.Cells.Add(_trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell);
                // Registered under the row name without the "tr" prefix, following the same naming
                // as the ranking row.
                AddViewElementInstance("AllowEachBidderToViewBestAuctionValueRow", _trAllowEachBidderToViewBestAuctionValueRow);
            }
        }
        #endregion Auto Generated Element Initialization
    }
}
