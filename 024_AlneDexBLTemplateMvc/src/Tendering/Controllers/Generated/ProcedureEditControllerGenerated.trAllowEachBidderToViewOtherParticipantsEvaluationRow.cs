/*
 * Builds part of the Edit page's view-element tree for two auction settings: the radio-button
 * field and validation cell for the "view their evaluation score" setting, and the whole table row
 * for the "view other participants' evaluation" setting. Each Initialize method creates its
 * element only while the backing field is still null, wires Controller, Id and ParentElement, and
 * registers it through AddViewElementInstance under a fixed key. The row method drives its part of
 * the tree: it stores the row first, then calls the label-cell, field-cell and validation-cell
 * initializers and adds each result to Cells. The label cell builds the label and the field cell
 * builds the radio group. Because ParentElement reads the parent field when each child is
 * constructed, parents must be built before their children or the link is null.
 */
#pragma warning disable RCS1018
#pragma warning disable RCS1006
#pragma warning disable RCS1003

using Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is a strongly-typed generated version of ProcedureEditController.
    /// The purpose of this version is to carry all aspects of the UI generation for the Edit page, while the UI structure and some aspects of the functionality implementation remains in the concrete controller partial.
    /// This controller provides certain virtual members, that can be overridden in the concrete controller partial, in order to change the generated controller behaviour.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Backing fields for the row, its three cells, the label and the radio group; each stays
        /// null until its initializer runs, and that null check is what makes every initializer run
        /// at most once.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell;
        /// <summary>
        /// Builds the radio group for the "view their evaluation score" setting and attaches a node
        /// identifier to the model node when that node is present and enabled.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldElement()
        {
            // A non-null field means the group was already built and registered, so a repeated
            // call does nothing and no second instance is added under the same key.
            if (_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                var emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so Model is read each time the value is requested, not at
                // construction; ParentElement is read now and is null if the field cell was not
                // built first.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField",
                    Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField",
                    ValueNode = () => Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore,
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell,
                    HelpText = emptyText,
                    Title = emptyText
                };
                
                // The label field is read at this point, so the label must already be initialized
                // for the association to be non-null.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField.AssociatedLabel = _lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel;
                // The creator receives the model node evaluated now, the "Yes" and "No" display
                // texts, and the true-text then false-text sentence codes, in that order.
                _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField, Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldFalseText");

                // The identifier is attached only when Auction has a value, the node exists and
                // IsEnabled is true; in any other case the node's NodeId is left as it was.
                if (Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore != null && Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.IsEnabled)
                {
                    // The identifier gets the same name as the group's Id plus a fallback label
                    // text and the label's sentence code, so the node can be matched back to this
                    // field and its caption.
                    var rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldNodeIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore);
                    rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldNodeIdentifier.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField";
                    rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldNodeIdentifier.Label = new StringValueWrapper("Their evaluation score during auction round?");
                    rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel");
                    Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.NodeId = rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreFieldNodeIdentifier;
                }
                // Registered under a key without the "rdbg" prefix, which is the name other code
                // must use to look the element up.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField", _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField);
            }
        }

        /// <summary>
        /// Builds the empty validation cell that sits in the third column of the "view their
        /// evaluation score" row.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCellElement()
        {
            if(_trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell == null)
            {
                // The cell gets no child collection, and ParentElement reads the row field, so the
                // row must exist before this runs.
                _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell",
                    CssClass = "Validation",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow
                };
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell", _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell);
            }
        }

        /// <summary>
        /// Entry point for the "view other participants' evaluation" row; calling it builds the row
        /// and every element beneath it in one pass.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowElement()
        {
            if(_trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow == null)
            {
                // IsVisible is a delegate, so the row's visibility follows the model node's
                // IsVisible each time it is evaluated rather than being fixed here; ParentElement
                // requires the settings table to be built already.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.IsVisible),
                    ParentElement = _tblMoreAuctionSettingsTable
                };
                // The collection must exist before the cell initializers below run, since each
                // result is added to it immediately.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already assigned, so each cell built from here picks it up as
                // its ParentElement; the call and Add order fixes the column order as label,
                // field, validation.
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell);
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell);
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement();
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell);
                // Registered after all three cells are attached, so the stored row is complete
                // when other code fetches it by key.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow", _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow);
            }
        }

        /// <summary>
        /// Builds the label cell and places the label inside it.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCellElement()
        {
            if(_trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell == null)
            {
                // ChildElements is created here because the Add call below needs a non-null
                // collection.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell",
                    CssClass = "Label",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // Builds the label now, while the cell field is set, so the label's ParentElement
                // points to this cell.
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelElement();
                // If the label field was already set before this call, the existing label is added
                // rather than a new one.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell.ChildElements.Add(_lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel);
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell", _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell);
            }
        }

        /// <summary>
        /// Builds the caption label for the other-participants evaluation setting.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelElement()
        {
            if(_lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel == null)
            {
                // The same text wrapper is shared by HelpText, Title and Text, so all three show
                // the same caption.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Other participants evaluation score during auction round?");
                // AssociatedElementId is the radio group's Id string, which ties the label to that
                // input by id rather than by object reference.
                _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel")
                {
                    Controller = this,
                    Id = "lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    AssociatedElementId = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField"
                };
                // Runs only when Text is a StringFormatValueWrapper; it copies the format values
                // into a data attribute for the page.
                if (_lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var values = new List<dynamic>(); var stringFormatElement = _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each value becomes an object with empty text and the value, or an empty
                    // string when the value is absent; for example values 5 and none give
                    // [{text:"",value:5},{text:"",value:""}].
                    foreach (var value in stringFormatElement.Values)
                    {
                        values.Add(new {text = "", value = value.HasValue ? value.Value : ""});
                    }
                    // The list is serialized with the helper that encodes it for an HTML
                    // attribute, because the JSON is placed inside markup.
                    _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Registration comes after the attribute step, so the stored label already carries
                // data-sentencevalues when that applies.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel", _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel);
            }
        }

        /// <summary>
        /// Builds the middle cell that holds the radio group for the other-participants evaluation
        /// setting.
        /// </summary>
        public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCellElement()
        {
            if(_trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell == null)
            {
                // CssClass "Field" separates this column from the "Label" and "Validation" cells;
                // the row must exist first for ParentElement to be set.
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell",
                    CssClass = "Field",
                    ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The radio group is created while this cell's field is assigned, so it can take
                // the cell as its parent before being added as a child below.
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationFieldElement();
                _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell.ChildElements.Add(_rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField);
                // Registered after the radio group is added, so lookups by this key return the
                // cell with its field in place.
                AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell", _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell);
            }
        }
    }
}
