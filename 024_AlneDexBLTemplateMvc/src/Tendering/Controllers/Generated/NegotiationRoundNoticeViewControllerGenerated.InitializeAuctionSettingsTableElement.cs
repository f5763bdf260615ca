/*
 * Builds, on first use, the auction settings table of the negotiation round notice view as a tree
 * of view elements held in controller fields: a table, its rows, each row's label, field and
 * validation cells, and the label and radio button group inside those cells. Each initializer
 * creates its element only while its field is null and takes its parent from the field of the
 * enclosing element. It then calls its children's initializers and adds the results to its
 * collection, so building runs top-down from InitializeAuctionSettingsTableElement. The radio
 * group is bound to the model's ProcessWillAllowAuction node, and the auction settings row is
 * visible only while that node holds true.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents the generated MVC controller for the NegotiationRoundNoticeView view.
    /// </summary>
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
    {
        /// <summary>
        /// Initializes the element: tblAuctionSettingsTable.
        /// </summary>
        public virtual void InitializeAuctionSettingsTableElement()
        {
            // The null check makes the method run its body once: a later call leaves the existing
            // table and its children as they are, and no row is added a second time, because every
            // Add sits inside this branch.
            if (_tblAuctionSettingsTable == null)
            {
                // ParentElement is copied from _fdsAuctionSettings at this moment, so the fieldset
                // has to be initialized before this runs for the table to be linked to it; if that
                // field is still null here, the table keeps a null parent.
                _tblAuctionSettingsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblAuctionSettingsTable",
                    CssClass = "Form",
                    ParentElement = _fdsAuctionSettings
                };
                // The table field is already assigned before any row initializer runs, which lets
                // each row read _tblAuctionSettingsTable as its ParentElement. The order of the
                // Add calls below fixes the order of the rows in the collection.
                _tblAuctionSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcessWillAllowAuctionRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trProcessWillAllowAuctionRow);
                this.InitializeAuctionSettingsRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAuctionSettingsRow);
                this.InitializeRoundsRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trRoundsRow);
                this.InitializeValuesChangeLimitsMinRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trValuesChangeLimitsMinRow);
                this.InitializeValuesChangeLimitsMaxRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trValuesChangeLimitsMaxRow);
                this.InitializeAllowInfoRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowInfoRow);
                this.InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewTheirCurrentSubmitedValuesRow);
                this.InitializeAllowEachBidderToViewTheirRankingPositionRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewTheirRankingPositionRow);
                this.InitializeAllowEachBidderToViewBestAuctionValueRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewBestAuctionValueRow);
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToKnowTheNumberOfParticipantsRow);
                this.InitializeAllowEachBidderToViewTheirEvaluationScoreRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewTheirEvaluationScoreRow);
                this.InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewOtherParticipantsEvaluationRow);
                this.InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement();
                _tblAuctionSettingsTable.ChildElements.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow);
            }
        }

        /// <summary>
        /// Initializes the element: trProcessWillAllowAuctionRow.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowElement()
        {
            // When called through the table initializer, the table field already exists, so the
            // row gets a non-null parent; a row already built is returned to the caller's Add
            // unchanged.
            if (_trProcessWillAllowAuctionRow == null)
            {
                _trProcessWillAllowAuctionRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trProcessWillAllowAuctionRow",
                    ParentElement = _tblAuctionSettingsTable
                };
                // Cells are built in label, field, validation order. The label cell must come
                // first because the radio group initializer copies the already-built label field
                // into its AssociatedLabel, which would otherwise be null.
                _trProcessWillAllowAuctionRow.Cells = new MVCViewTableCellCollection();
                this.InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionLabelCellElement();
                _trProcessWillAllowAuctionRow.Cells.Add(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell);
                this.InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionFieldCellElement();
                _trProcessWillAllowAuctionRow.Cells.Add(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell);
                this.InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionValidationCellElement();
                _trProcessWillAllowAuctionRow.Cells.Add(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell);
            }
        }

        /// <summary>
        /// Initializes the element: trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionLabelCell.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionLabelCellElement()
        {
            if (_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell == null)
            {
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionLabelCell",
                    CssClass = "Label",
                    ParentElement = _trProcessWillAllowAuctionRow
                };
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcessWillAllowAuctionLabelElement();
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.ChildElements.Add(_lblProcessWillAllowAuctionLabel);
            }
        }

        /// <summary>
        /// Initializes the element: lblProcessWillAllowAuctionLabel.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionLabelElement()
        {
            if (_lblProcessWillAllowAuctionLabel == null)
            {
                // A single wrapper instance supplies HelpText, Title and Text, so all three carry
                // the same literal caption.
                StringValueWrapper lblProcessWillAllowAuctionLabelTitle_StringValueWrapper = new StringValueWrapper("Process will allow auction?");
                // The dotted string passed to the constructor is the label's sentence code, the
                // same code later stored in the radio group's node identifier, and
                // AssociatedElementId equals the Id given to that radio group.
                MVCViewLabel viewLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblProcessWillAllowAuctionLabel")
                {
                    Controller = this,
                    Id = "lblProcessWillAllowAuctionLabel",
                    ParentElement = _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell,
                    HelpText = lblProcessWillAllowAuctionLabelTitle_StringValueWrapper,
                    Title = lblProcessWillAllowAuctionLabelTitle_StringValueWrapper,
                    Text = lblProcessWillAllowAuctionLabelTitle_StringValueWrapper,
                    AssociatedElementId = "rdbgProcessWillAllowAuctionField"
                };

                _lblProcessWillAllowAuctionLabel = viewLabel;
                // This branch runs only when the label's Text is a StringFormatValueWrapper; its
                // values are then written to the data-sentencevalues attribute.
                if (_lblProcessWillAllowAuctionLabel.Text is StringFormatValueWrapper sentenceList)
                {
                    List<object> valuesList = new List<object>();
                    // Each value becomes an object with an empty parameterType, and a value
                    // without HasValue is written as an empty parameter. For example, values "A"
                    // and one unset value give [{parameterType:"", parameter:"A"},
                    // {parameterType:"", parameter:""}] before serialization.
                    foreach (IValueWrapper<string> value in sentenceList.Values)
                        valuesList.Add(new { parameterType = String.Empty, parameter = value.HasValue ? value.Value : string.Empty });
                    _lblProcessWillAllowAuctionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }

        /// <summary>
        /// Initializes the element: trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionFieldCell.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionFieldCellElement()
        {
            if (_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell == null)
            {
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionFieldCell",
                    CssClass = "Field",
                    ParentElement = _trProcessWillAllowAuctionRow
                };
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcessWillAllowAuctionFieldElement();
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.ChildElements.Add(_rdbgProcessWillAllowAuctionField);
            }
        }

        /// <summary>
        /// Initializes the element: rdbgProcessWillAllowAuctionField.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionFieldElement()
        {
            if (_rdbgProcessWillAllowAuctionField == null)
            {
                StringValueWrapper rdbgProcessWillAllowAuctionFieldTitle_StringValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so the group reads this.Model.ProcessWillAllowAuction
                // whenever it evaluates it rather than keeping the node present now. IsEnabled is
                // false, so the group is created disabled.
                MVCViewRadioButtonGroup mvcViewRadioButtonGroup = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgProcessWillAllowAuctionFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgProcessWillAllowAuctionField",
                    Name = "rdbgProcessWillAllowAuctionField",
                    ValueNode = () => this.Model.ProcessWillAllowAuction,
                    IsEnabled = false,
                    ParentElement = _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell,
                    HelpText = rdbgProcessWillAllowAuctionFieldTitle_StringValueWrapper,
                    Title = rdbgProcessWillAllowAuctionFieldTitle_StringValueWrapper
                };

                _rdbgProcessWillAllowAuctionField = mvcViewRadioButtonGroup;
                // This reads the label field, which is already set because the row initializer
                // builds the label cell before the field cell.
                _rdbgProcessWillAllowAuctionField.AssociatedLabel = this._lblProcessWillAllowAuctionLabel;
                // Unlike ValueNode, the creator receives the model node as it is at this moment.
                // "Yes" and "No" are the captions for the true and false items, given in the same
                // order as the TrueText and FalseText sentence codes that follow.
                _rdbgProcessWillAllowAuctionField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgProcessWillAllowAuctionField, this.Model.ProcessWillAllowAuction, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgProcessWillAllowAuctionFieldTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgProcessWillAllowAuctionFieldFalseText");
                // A node identifier is attached only when the model node exists and is enabled;
                // for a null or disabled node the group is still built, just without setting
                // NodeId. Its Name equals the group's Name and its label and sentence code repeat
                // the label's caption and code, linking the model node to this field.
                if (!object.ReferenceEquals(this.Model.ProcessWillAllowAuction, null) && this.Model.ProcessWillAllowAuction.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ProcessWillAllowAuction);
                    nodeIdentifier.Name = "rdbgProcessWillAllowAuctionField";
                    nodeIdentifier.Label = new StringValueWrapper("Process will allow auction?");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRoundNoticeView.lblProcessWillAllowAuctionLabel");
                    this.Model.ProcessWillAllowAuction.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the element: trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionValidationCell.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionValidationCellElement()
        {
            // The validation cell is given no ChildElements collection here, so it stays an empty
            // cell with the Validation class at the end of the row.
            if (_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell == null)
            {
                _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionValidationCell",
                    CssClass = "Validation",
                    ParentElement = _trProcessWillAllowAuctionRow
                };
            }
        }

        /// <summary>
        /// Initializes the element: trAuctionSettingsRow.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowElement()
        {
            if (_trAuctionSettingsRow == null)
            {
                // IsVisible wraps a delegate, so visibility follows the model each time it is read
                // instead of being fixed at build time. A Value of null gives false, false gives
                // false, and only true makes the row visible.
                _trAuctionSettingsRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trAuctionSettingsRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ProcessWillAllowAuction.Value != null && this.Model.ProcessWillAllowAuction.Value.Value),
                    ParentElement = _tblAuctionSettingsTable
                };
                // The row's cells follow the same label, field, validation order as the first row,
                // and the row field is assigned before the cell initializers run so each cell can
                // take it as parent.
                _trAuctionSettingsRow.Cells = new MVCViewTableCellCollection();
                this.InitializeAuctionSettingsRowExtensionMethodLabelCellElement();
                _trAuctionSettingsRow.Cells.Add(_trAuctionSettingsRowTdExtensionMethodLabelCell);
                this.InitializeAuctionSettingsRowExtensionMethodFieldCellElement();
                _trAuctionSettingsRow.Cells.Add(_trAuctionSettingsRowTdExtensionMethodFieldCell);
                this.InitializeAuctionSettingsRowExtensionMethodValidationCellElement();
                _trAuctionSettingsRow.Cells.Add(_trAuctionSettingsRowTdExtensionMethodValidationCell);
            }
        }

        /// <summary>
        /// Initializes the element: trAuctionSettingsRow_tdExtensionMethodLabelCell.
        /// </summary>
        public virtual void InitializeAuctionSettingsRowExtensionMethodLabelCellElement()
        {
            // Same build-once pattern as the other cells; the parent comes from
            // _trAuctionSettingsRow, which the row initializer assigns before calling this method.
            if (_trAuctionSettingsRowTdExtensionMethodLabelCell == null)
            {
                _trAuctionSettingsRowTdExtensionMethodLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAuctionSettingsRow_tdExtensionMethodLabelCell",
                    CssClass = "Label",
                    ParentElement = _trAuctionSettingsRow
                };
                // The collection is created before the label initializer runs so the label it
                // produces can be added right after it returns.
                _trAuctionSettingsRowTdExtensionMethodLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExtensionMethodLabelElement();
                _trAuctionSettingsRowTdExtensionMethodLabelCell.ChildElements.Add(_lblExtensionMethodLabel);
            }
        }
    }
}
