/*
 * Builds the auction settings part of the contract notice view as a tree of view elements: a table
 * of twenty rows, and for the first row its label, radio-button field and validation cells. Each
 * Initialize method creates its element only when the backing field is still null. It then sets
 * the controller, id, CSS class and parent, and calls the child initializers before adding each
 * child to its collection. Parents are read from fields at the moment of the call, so the intended
 * order is table, then row, then cells, then controls. The label must exist before the radio group
 * links to it.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for ContractNoticeViewController's generated part
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Initializes AuctionSettingsTable element.
        /// </summary>
        public virtual void InitializeAuctionSettingsTableElement()
        {
            // The null check makes repeat calls no-ops: once the table exists, none of the row
            // initializers below run again, and its child list is not rebuilt.
            if (this._tblAuctionSettingsTable == null)
            {
                this._tblAuctionSettingsTable = new MVCViewTable();
                this._tblAuctionSettingsTable.Controller = this;
                this._tblAuctionSettingsTable.Id = "tblAuctionSettingsTable";
                this._tblAuctionSettingsTable.CssClass = "Form";
                // The fieldset field is read now; if it has not been initialized yet, the table
                // keeps a null parent, because nothing here sets it again later.
                this._tblAuctionSettingsTable.ParentElement = this._fdsAuctionSettings;
                // The collection must exist before the Add calls below. Rows are added in exactly
                // this sequence, so the collection order is the order of these pairs.
                this._tblAuctionSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs before its Add so the row field is non-null when
                // added. If the row was already built by an earlier direct call, the initializer
                // does nothing and that existing row is added, with the parent it got at that
                // time.
                this.InitializeProcessWillAllowAuctionRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trProcessWillAllowAuctionRow);
                this.InitializeDeadlineToSubmitDocumentsTimeRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trDeadlineToSubmitDocumentsTimeRow);
                this.InitializeQualifyingRequirmentsReportPublishingDateTimeRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trQualifyingRequirmentsReportPublishingDateTimeRow);
                this.InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow);
                this.InitializeAuctionPublishParticipantsDateTimeRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAuctionPublishParticipantsDateTimeRow);
                this.InitializeAuctionStartDateTimeRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAuctionStartDateTimeRow);
                this.InitializeAuctionEndDateTimeRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAuctionEndDateTimeRow);
                this.InitializeAuctionPublishingDateRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAuctionPublishingDateRow);
                this.InitializeAuctionSettingsRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAuctionSettingsRow);
                this.InitializeRoundsRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trRoundsRow);
                this.InitializeValuesChangeLimitsMinRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trValuesChangeLimitsMinRow);
                this.InitializeValuesChangeLimitsMaxRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trValuesChangeLimitsMaxRow);
                this.InitializeAllowInfoRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowInfoRow);
                this.InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow);
                this.InitializeAllowEachBidderToViewTheirRankingPositionRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowEachBidderToViewTheirRankingPositionRow);
                this.InitializeAllowEachBidderToViewBestAuctionValueRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowEachBidderToViewBestAuctionValueRow);
                this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowEachBidderToKnowTheNumberOfParticipantsRow);
                this.InitializeAllowEachBidderToViewTheirEvaluationScoreRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowEachBidderToViewTheirEvaluationScoreRow);
                this.InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowElement();
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowEachBidderToViewOtherParticipantsEvaluationRow);
                this.InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement();
                // The last of the twenty rows; a new row needs both an initializer call and an Add
                // here, or it never enters the table's children.
                this._tblAuctionSettingsTable.ChildElements.Add(this._trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow);
            }
        }

        /// <summary>
        /// Initializes ProcessWillAllowAuctionRow element.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowElement()
        {
            // Same lazy pattern as the table; the row's parent is the table field as it stands
            // now, so calling this before the table initializer leaves the parent null.
            if (this._trProcessWillAllowAuctionRow == null)
            {
                this._trProcessWillAllowAuctionRow = new MVCViewTableRow();
                this._trProcessWillAllowAuctionRow.Controller = this;
                this._trProcessWillAllowAuctionRow.Id = "trProcessWillAllowAuctionRow";
                this._trProcessWillAllowAuctionRow.ParentElement = this._tblAuctionSettingsTable;
                this._trProcessWillAllowAuctionRow.Cells = new MVCViewTableCellCollection();
                // Label cell first, then field cell, then validation cell: this fixes the cell
                // order. It also ensures the label exists before the radio group assigns it as
                // AssociatedLabel.
                this.InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionLabelCellElement();
                this._trProcessWillAllowAuctionRow.Cells.Add(this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell);
                this.InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionFieldCellElement();
                this._trProcessWillAllowAuctionRow.Cells.Add(this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell);
                this.InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionValidationCellElement();
                this._trProcessWillAllowAuctionRow.Cells.Add(this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell);
            }
        }

        /// <summary>
        /// Initializes ProcessWillAllowAuctionRow_ProcessWillAllowAuctionLabelCell element.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionLabelCellElement()
        {
            // The label cell holds one child, the label; it is created only once, like every
            // element here.
            if (this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell == null)
            {
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell = new MVCViewTableCell();
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.Controller = this;
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionLabelCell";
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.CssClass = "Label";
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.ParentElement = this._trProcessWillAllowAuctionRow;
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcessWillAllowAuctionLabelElement();
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.ChildElements.Add(this._lblProcessWillAllowAuctionLabel);
            }
        }

        /// <summary>
        /// Initializes ProcessWillAllowAuctionLabel element.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionLabelElement()
        {
            // Creates the label once; a later call keeps the existing label and its texts.
            if (this._lblProcessWillAllowAuctionLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper labelTextVW = new StringValueWrapper("Process will allow auction?");
                // This sentence code is repeated as the model node's SentenceCode further down;
                // changing one without the other makes them differ.
                this._lblProcessWillAllowAuctionLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblProcessWillAllowAuctionLabel");
                this._lblProcessWillAllowAuctionLabel.Controller = this;
                this._lblProcessWillAllowAuctionLabel.Id = "lblProcessWillAllowAuctionLabel";
                this._lblProcessWillAllowAuctionLabel.ParentElement = this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell;
                this._lblProcessWillAllowAuctionLabel.HelpText = labelTextVW;
                this._lblProcessWillAllowAuctionLabel.Title = labelTextVW;
                this._lblProcessWillAllowAuctionLabel.Text = labelTextVW;
                // Must equal the radio group's Id and Name ("rdbgProcessWillAllowAuctionField") so
                // the label points at that control.
                this._lblProcessWillAllowAuctionLabel.AssociatedElementId = "rdbgProcessWillAllowAuctionField";

                // Sentence variables for UIELEmentCreator
                if (this._lblProcessWillAllowAuctionLabel.Text is StringFormatValueWrapper)
                {
                    // has sentence variables
                    List<object> SentenceValuesList = new List<object>();
                    // Text was just set to a StringValueWrapper, so this branch runs only if that
                    // instance is also a StringFormatValueWrapper; otherwise no
                    // data-sentencevalues attribute is written.
                    StringFormatValueWrapper labelText = this._lblProcessWillAllowAuctionLabel.Text as StringFormatValueWrapper;

                    // One entry per format value, always with an empty Variable. A value without
                    // HasValue becomes an empty string, so the list length equals the Values
                    // count. Example: values "5" and one with no value give
                    // [{Variable:"",Value:"5"},{Variable:"",Value:""}].
                    foreach (IValueWrapper<string> variable in labelText.Values)
                    {
                        SentenceValuesList.Add(new
                        {
                            Variable = string.Empty,
                            Value = variable.HasValue ? variable.Value : string.Empty
                        });
                    }

                    // The list is serialized for an HTML attribute and stored under this key,
                    // replacing any earlier value there.
                    this._lblProcessWillAllowAuctionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Initializes ProcessWillAllowAuctionRow_ProcessWillAllowAuctionFieldCell element.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionFieldCellElement()
        {
            // The field cell wraps the radio group and takes the "Field" class, parallel to the
            // "Label" class on the label cell.
            if (this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell == null)
            {
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell = new MVCViewTableCell();
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.Controller = this;
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionFieldCell";
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.CssClass = "Field";
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.ParentElement = this._trProcessWillAllowAuctionRow;
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group is built here, after the label cell, so its AssociatedLabel is
                // set.
                this.InitializeProcessWillAllowAuctionFieldElement();
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.ChildElements.Add(this._rdbgProcessWillAllowAuctionField);
            }
        }

        /// <summary>
        /// Initializes ProcessWillAllowAuctionField element.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionFieldElement()
        {
            if (this._rdbgProcessWillAllowAuctionField == null)
            {
                // An empty wrapper, shared by HelpText and Title, so the field itself carries no
                // help text or title.
                StringValueWrapper labelTextVW = new StringValueWrapper("");
                this._rdbgProcessWillAllowAuctionField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgProcessWillAllowAuctionFieldFalseText");
                this._rdbgProcessWillAllowAuctionField.Controller = this;
                this._rdbgProcessWillAllowAuctionField.Id = "rdbgProcessWillAllowAuctionField";
                this._rdbgProcessWillAllowAuctionField.Name = "rdbgProcessWillAllowAuctionField";
                // ValueNode is a lambda, so the model property is read each time it is invoked,
                // not captured now.
                this._rdbgProcessWillAllowAuctionField.ValueNode = () => { return this.Model.ProcessWillAllowAuction; };
                // The group is always disabled here, whatever the model node's own IsEnabled says,
                // so the value is shown read-only.
                this._rdbgProcessWillAllowAuctionField.IsEnabled = false;
                this._rdbgProcessWillAllowAuctionField.ParentElement = this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell;
                this._rdbgProcessWillAllowAuctionField.HelpText = labelTextVW;
                this._rdbgProcessWillAllowAuctionField.Title = labelTextVW;
                // Reads the label field as it is now; if the label was never initialized, this
                // link is null.
                this._rdbgProcessWillAllowAuctionField.AssociatedLabel = this._lblProcessWillAllowAuctionLabel;
                // Unlike ValueNode, the creator receives the model value current at this moment.
                // It builds two items labelled "Yes" and "No" with their true and false sentence
                // codes. If Model.ProcessWillAllowAuction is replaced later, the creator still
                // holds the earlier object.
                this._rdbgProcessWillAllowAuctionField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgProcessWillAllowAuctionField, this.Model.ProcessWillAllowAuction, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ContractNoticeView.rdbgProcessWillAllowAuctionFieldTrueText", "BusinessLine.Tendering.ContractNoticeView.rdbgProcessWillAllowAuctionFieldFalseText");
                // ReferenceEquals tests for null without any overloaded == on the model type. A
                // null or disabled node gets no NodeId from here and keeps whatever it had.
                if (!Object.ReferenceEquals(this.Model.ProcessWillAllowAuction, null) && this.Model.ProcessWillAllowAuction.IsEnabled)
                {
                    // Create the MVCViewElementNodeIdentifier for ProcessWillAllowAuction and set it as foundation
                    MVCViewElementNodeIdentifier ProcessWillAllowAuctionNI = new MVCViewElementNodeIdentifier(this.Model.ProcessWillAllowAuction);
                    // Name, label text and sentence code repeat the values used on the radio group
                    // and label above; keep all copies equal when renaming.
                    ProcessWillAllowAuctionNI.Name = "rdbgProcessWillAllowAuctionField";
                    ProcessWillAllowAuctionNI.Label = new StringValueWrapper("Process will allow auction?");
                    ProcessWillAllowAuctionNI.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblProcessWillAllowAuctionLabel");
                    // Attaching the identifier to the model node links this model value to the
                    // radio group's name, label text and sentence code.
                    this.Model.ProcessWillAllowAuction.NodeId = ProcessWillAllowAuctionNI;
                }
            }
        }

        /// <summary>
        /// Initializes ProcessWillAllowAuctionRow_ProcessWillAllowAuctionValidationCell element.
        /// </summary>
        public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionValidationCellElement()
        {
            // The validation cell is created like the others but gets no ChildElements collection
            // and no child; only id, class and parent are set, and its parent is the row field as
            // it stands now.
            if (this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell == null)
            {
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell = new MVCViewTableCell();
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell.Controller = this;
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell.Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionValidationCell";
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell.CssClass = "Validation";
                this._trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell.ParentElement = this._trProcessWillAllowAuctionRow;
            }
        }
    }
}
