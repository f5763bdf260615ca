/*
 * Lazily builds the auction-settings part of the edit form as a tree of view elements: a table
 * holds rows, the first row holds label, field and validation cells, and those cells hold a label
 * and a radio button group bound to the auction's extension-method node. Each Initialize method
 * runs only while its backing field is null: it creates the element and stores it in the field,
 * fills its children by calling the child initializers, then registers it with
 * AddViewElementInstance. Children take their ParentElement from the parent's field when they are
 * built. They are therefore meant to be initialized through their parent, after the parent's field
 * is set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Eauctions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>Edit negotiation request controller generated class.</summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
        #region Sections
        /// <summary>
        /// Builds the table and its twelve rows in display order. The table's ParentElement is
        /// whatever _fdsAuctionSettings holds at this moment, so it is null if the fieldset has not
        /// been created yet.
        /// </summary>
        public virtual void InitializeAuctionSettingsTableElement()
        {
            if (_tblAuctionSettingsTable == null)
            {
                var tblAuctionSettingsTableInstance = new MVCViewTable() {Controller = this, Id = "tblAuctionSettingsTable", CssClass = "Form", ParentElement = _fdsAuctionSettings};
                // The field is assigned before any row initializer runs, because each row reads
                // _tblAuctionSettingsTable as its ParentElement; a row already created earlier
                // keeps the parent it had then.
                _tblAuctionSettingsTable = tblAuctionSettingsTableInstance;
                // The collection must exist before the Add calls below; the order of these Add
                // calls is the row order of the table.
                _tblAuctionSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuctionSettingsRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAuctionSettingsRow);
                InitializeRoundsRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trRoundsRow);
                InitializeMoreAuctionSettingsValuesChangeLimitsMinRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trMoreAuctionSettingsValuesChangeLimitsMinRow);
                InitializeMoreAuctionSettingsValuesChangeLimitsMaxRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trMoreAuctionSettingsValuesChangeLimitsMaxRow);
                InitializeMoreAuctionSettingsAllowInfoRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trMoreAuctionSettingsAllowInfoRow);
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow);
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow);
                InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow);
                InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow);
                InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow);
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow);
                InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow);
                // Registered only after every row has been added, so the stored instance is
                // already complete.
                AddViewElementInstance("AuctionSettingsTable", _tblAuctionSettingsTable);
            }
        }

        // Table rows
        public virtual void InitializeAuctionSettingsRowElement()
        {
            if (_trAuctionSettingsRow == null)
            {
                // IsVisible wraps a delegate, so visibility follows the extension-method node's
                // IsVisible each time it is read rather than its value now; the delegate assumes
                // Model.Auction has a value when it runs.
                var trAuctionSettingsRowInstance = new MVCViewTableRow() {Controller = this, Id = "trAuctionSettingsRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.Auction.Value.ExtensionMethod.IsVisible), ParentElement = _tblAuctionSettingsTable};
                _trAuctionSettingsRow = trAuctionSettingsRowInstance;
                // Cells are added label, field, validation in that order, and the label must come
                // first so the radio group below can link to an existing label.
                _trAuctionSettingsRow.Cells = new MVCViewTableCellCollection();
                InitializeAuctionSettingsRowExtensionMethodLabelCellElement();
                _trAuctionSettingsRow.Cells.Add(_trAuctionSettingsRowTdExtensionMethodLabelCell);
                InitializeAuctionSettingsRowExtensionMethodFieldCellElement();
                _trAuctionSettingsRow.Cells.Add(_trAuctionSettingsRowTdExtensionMethodFieldCell);
                InitializeAuctionSettingsRowExtensionMethodValidationCellElement();
                _trAuctionSettingsRow.Cells.Add(_trAuctionSettingsRowTdExtensionMethodValidationCell);
                AddViewElementInstance("AuctionSettingsRow", _trAuctionSettingsRow);
            }
        }

        // Table cells
        public virtual void InitializeAuctionSettingsRowExtensionMethodLabelCellElement()
        {
            if (_trAuctionSettingsRowTdExtensionMethodLabelCell == null)
            {
                // The label cell's Id joins the row Id and the cell name with an underscore, while
                // its registration key has no prefix.
                var trAuctionSettingsRowTdExtensionMethodLabelCellInstance = new MVCViewTableCell() {Controller = this, Id = "trAuctionSettingsRow_tdExtensionMethodLabelCell", CssClass = "Label", ParentElement = _trAuctionSettingsRow};
                _trAuctionSettingsRowTdExtensionMethodLabelCell = trAuctionSettingsRowTdExtensionMethodLabelCellInstance;
                _trAuctionSettingsRowTdExtensionMethodLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExtensionMethodLabelElement();
                _trAuctionSettingsRowTdExtensionMethodLabelCell.ChildElements.Add(_lblExtensionMethodLabel);
                AddViewElementInstance("AuctionSettingsRowExtensionMethodLabelCell", _trAuctionSettingsRowTdExtensionMethodLabelCell);
            }
        }

        // Controls
        public virtual void InitializeExtensionMethodLabelElement()
        {
            if (_lblExtensionMethodLabel == null)
            {
                // One wrapper object is shared as help text, title and visible text, so all three
                // always show the same string.
                var helpAndTitleValue = new StringValueWrapper("Extension method:");
                // AssociatedElementId matches the radio group's Id and Name, which ties this label
                // to that group.
                var lblExtensionMethodLabelInstance = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblExtensionMethodLabel") {Controller = this, Id = "lblExtensionMethodLabel", ParentElement = _trAuctionSettingsRowTdExtensionMethodLabelCell, HelpText = helpAndTitleValue, Title = helpAndTitleValue, Text = helpAndTitleValue, AssociatedElementId = "rdbgExtensionMethodField"};
                _lblExtensionMethodLabel = lblExtensionMethodLabelInstance;

                // SentenceValues of the "lblExtensionMethodLabel" of the type "MVCMvcViewSpan" without  AdditionalCssClass
                if (_lblExtensionMethodLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var sfvw = _lblExtensionMethodLabel.Text as StringFormatValueWrapper;
                    foreach (var itemSFVWStr in sfvw.Values)
                    {
                        // Each format value becomes an object with an empty key; a value without
                        // HasValue is sent as an empty string, so values "5" and none yield Value
                        // "5" and Value "".
                        sentenceValuesList.Add(new {NameOfKey = string.Empty, Value = itemSFVWStr.HasValue ? itemSFVWStr.Value : string.Empty});
                    }
                    _lblExtensionMethodLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                AddViewElementInstance("ExtensionMethodLabel", _lblExtensionMethodLabel);
            }
        }

        public virtual void InitializeAuctionSettingsRowExtensionMethodFieldCellElement()
        {
            if (_trAuctionSettingsRowTdExtensionMethodFieldCell == null)
            {
                var trAuctionSettingsRowTdExtensionMethodFieldCellInstance = new MVCViewTableCell() {Controller = this, Id = "trAuctionSettingsRow_tdExtensionMethodFieldCell", CssClass = "Field", ParentElement = _trAuctionSettingsRow};
                _trAuctionSettingsRowTdExtensionMethodFieldCell = trAuctionSettingsRowTdExtensionMethodFieldCellInstance;
                _trAuctionSettingsRowTdExtensionMethodFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExtensionMethodFieldElement();
                _trAuctionSettingsRowTdExtensionMethodFieldCell.ChildElements.Add(_rdbgExtensionMethodField);
                AddViewElementInstance("AuctionSettingsRowExtensionMethodFieldCell", _trAuctionSettingsRowTdExtensionMethodFieldCell);
            }
        }

        // Controls
        public virtual void InitializeExtensionMethodFieldElement()
        {
            if (_rdbgExtensionMethodField == null)
            {
                // ValueNode is a lambda, so the group reads the model node when it is evaluated,
                // not when it is built.
                var rdbgExtensionMethodFieldInstance = new MVCViewRadioButtonGroup() {Controller = this, Id = "rdbgExtensionMethodField", Name = "rdbgExtensionMethodField", ValueNode = () => Model.Auction.Value.ExtensionMethod, ParentElement = _trAuctionSettingsRowTdExtensionMethodFieldCell};
                _rdbgExtensionMethodField = rdbgExtensionMethodFieldInstance;
                // Relies on the label cell having been initialized first; if this method runs on
                // its own, AssociatedLabel is left null.
                _rdbgExtensionMethodField.AssociatedLabel = _lblExtensionMethodLabel;
                // Creates one radio button per value in Model.AuctionExtensionMethod, which is
                // read now. Each button's sentence code is the enum code plus the value name, and
                // its submitted value is the enum's integer, so a value whose integer is 2 posts
                // "2". A button is checked only when the current node has a value equal to that
                // item, and every item needs a non-null Value or the int cast throws.
                _rdbgExtensionMethodField.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<ExtensionMethodEnumValueNode, ExtensionMethodEnumDataContract?>(Model.AuctionExtensionMethod, itemExtensionMethodField => new MVCViewRadioButton("Marketplace.Eauctions.ExtensionMethodEnum." + itemExtensionMethodField.Value.ToString()){Text = new StringValueWrapper(itemExtensionMethodField.Value.ToString()), Value = new StringValueWrapper(((int)itemExtensionMethodField.Value.Value).ToString()), Checked = Model.Auction.Value.ExtensionMethod.HasValue && Model.Auction.Value.ExtensionMethod.Value.Equals(itemExtensionMethodField.Value)});
                // Registers the enum's screen code once, however many times this runs.
                IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.ExtensionMethodEnum");
                // An identifier is attached only when the auction exists and its extension-method
                // node is present and enabled; disabled nodes get none.
                if (Model.Auction.HasValue && Model.Auction.Value.ExtensionMethod != null && Model.Auction.Value.ExtensionMethod.IsEnabled)
                {
                    var identifierExtensionMethodField = new MVCViewElementNodeIdentifier(Model.Auction.Value.ExtensionMethod);
                    identifierExtensionMethodField.Name = "rdbgExtensionMethodField";
                    identifierExtensionMethodField.Label = new StringValueWrapper("Extension method:");
                    identifierExtensionMethodField.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblExtensionMethodLabel");
                    // The node's identifier repeats the label's name, text and sentence code, so
                    // messages about this node can be shown against the radio group with its
                    // label.
                    Model.Auction.Value.ExtensionMethod.NodeId = identifierExtensionMethodField;
                }
                AddViewElementInstance("ExtensionMethodField", _rdbgExtensionMethodField);
            }
        }
        #endregion
    }
}
