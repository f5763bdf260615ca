/*
 * Lazily builds the view-element tree for the auction settings section: a table cell holds a
 * fieldset with an "Auction Settings" legend, which holds a form table of settings rows, of which
 * the first row (label, read-only yes/no radio group, validation cell) is built here in full. Each
 * initializer creates its element only when its field is null and sets ParentElement from the
 * parent's field. It then calls its children's initializers and appends the resulting fields to
 * its own collection. So a parent must be assigned before its children run, and calling an
 * initializer again reuses the existing subtree.
 */
using System.Collections.Generic;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using System.Diagnostics;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.References;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
	{
		/// <summary>
		/// Entry point for this subtree; the cell's parent is taken from the auction settings row
		/// field, which must already be set or ParentElement stays null.
		/// </summary>
		public virtual void InitializeContainerRowContentCell1TableContentRowAuctionSettingsCell1Element()
		{
			// The null guard makes repeat calls no-ops; to rebuild the subtree the field must be
			// cleared first.
			if (object.ReferenceEquals(_tblContainerTrRowContentTdCell1TblTableContentTrRowAuctionSettingsTdCell1, null))
			{
				// The Id joins each ancestor's id with underscores, so it stays unique within the
				// page.
				_tblContainerTrRowContentTdCell1TblTableContentTrRowAuctionSettingsTdCell1 = new MVCViewTableCell() { Controller = this, ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowAuctionSettings, Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowAuctionSettings_tdCell1", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				// The cell is assigned before this call, so the fieldset sees a non-null parent.
				this.InitializeAuctionSettingsElement();
				_tblContainerTrRowContentTdCell1TblTableContentTrRowAuctionSettingsTdCell1.ChildElements.Add(_fdsAuctionSettings);
			}
		}
		
		public virtual void InitializeAuctionSettingsElement()
		{
			if (object.ReferenceEquals(_fdsAuctionSettings, null))
			{
				StringValueWrapper sentenceMethodValue = new StringValueWrapper("Auction Settings");
				// The legend and the sentence code come from the same literal text and key that
				// appear on the fieldset itself.
				_fdsAuctionSettings = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsAuctionSettings") { Controller = this, ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowAuctionSettingsTdCell1, Id = "fdsAuctionSettings", Legend = new StringValueWrapper("Auction Settings"), ChildElements = new MVCViewElementCollection<MVCViewElement>(), SentenceCode = "Community.Tendering.OpportunityDetail.fdsAuctionSettings" };
				this.InitializeAuctionSettingsTableElement();
				_fdsAuctionSettings.ChildElements.Add(_tblAuctionSettingsTable);
			}
		}
		
		/// <summary>
		/// Builds the form table and appends its rows in the sequence below, which is their order
		/// in ChildElements.
		/// </summary>
		public virtual void InitializeAuctionSettingsTableElement()
		{
			if (object.ReferenceEquals(_tblAuctionSettingsTable, null))
			{
				_tblAuctionSettingsTable = new MVCViewTable() { Controller = this, ParentElement = _fdsAuctionSettings, Id = "tblAuctionSettingsTable", CssClass = "Form", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				// Each initializer is virtual; an override must assign the matching field, or the
				// following Add receives null.
				this.InitializeProcessWillAllowAuctionRowElement();
				_tblAuctionSettingsTable.ChildElements.Add(_trProcessWillAllowAuctionRow);
				this.InitializeAuctionPublishParticipantsDateTimeRowElement();
				_tblAuctionSettingsTable.ChildElements.Add(_trAuctionPublishParticipantsDateTimeRow);
				this.InitializeAuctionStartDateTimeRowElement();
				_tblAuctionSettingsTable.ChildElements.Add(_trAuctionStartDateTimeRow);
				this.InitializeAuctionEndDateTimeRowElement();
				_tblAuctionSettingsTable.ChildElements.Add(_trAuctionEndDateTimeRow);
				this.InitializeAuctionPublishingDateRowElement();
				_tblAuctionSettingsTable.ChildElements.Add(_trAuctionPublishingDateRow);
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
		/// A row stores its cells in Cells rather than ChildElements, so that collection is created
		/// right after construction, before any cell is added.
		/// </summary>
		public virtual void InitializeProcessWillAllowAuctionRowElement()
		{
			if (object.ReferenceEquals(_trProcessWillAllowAuctionRow, null))
			{
				_trProcessWillAllowAuctionRow = new MVCViewTableRow() { Controller = this, ParentElement = _tblAuctionSettingsTable, Id = "trProcessWillAllowAuctionRow" };
				_trProcessWillAllowAuctionRow.Cells = new MVCViewTableCellCollection();
				// The label cell is built first because the radio group, created by the field
				// cell, links to the label field through AssociatedLabel.
				this.InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionLabelCellElement();
				_trProcessWillAllowAuctionRow.Cells.Add(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell);

				this.InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionFieldCellElement();
				_trProcessWillAllowAuctionRow.Cells.Add(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell);

				this.InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionValidationCellElement();
				_trProcessWillAllowAuctionRow.Cells.Add(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell);
			}
		}
		
		public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionLabelCellElement()
		{
			if (object.ReferenceEquals(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell, null))
			{
				// The CssClass values Label, Field and Validation distinguish the three cells of
				// the row.
				_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell = new MVCViewTableCell() { Controller = this, ParentElement = _trProcessWillAllowAuctionRow, Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionLabelCell", ChildElements = new MVCViewElementCollection<MVCViewElement>(), CssClass = "Label" };
				this.InitializeProcessWillAllowAuctionLabelElement();
				_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell.ChildElements.Add(_lblProcessWillAllowAuctionLabel);
			}
		}
		
		public virtual void InitializeProcessWillAllowAuctionLabelElement()
		{
			if (object.ReferenceEquals(_lblProcessWillAllowAuctionLabel, null))
			{
				StringValueWrapper sentenceMethodValue = new StringValueWrapper("Process will allow auction?");
				// HelpText, Title and Text share one wrapper instance; AssociatedElementId equals
				// the radio group's Id, tying the label to that field.
				_lblProcessWillAllowAuctionLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblProcessWillAllowAuctionLabel") { Controller = this, ParentElement = _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell, Id = "lblProcessWillAllowAuctionLabel", HelpText = sentenceMethodValue, Title = sentenceMethodValue, Text = sentenceMethodValue, AssociatedElementId = "rdbgProcessWillAllowAuctionField" };
				// Only a format-style text carries substitution values that must be sent to the
				// page.
				if (_lblProcessWillAllowAuctionLabel.Text is StringFormatValueWrapper)
				{
					List<object> configMap = new List<object>();
					StringFormatValueWrapper method = _lblProcessWillAllowAuctionLabel.Text as StringFormatValueWrapper;
					// Each value becomes an entry with an empty Key; an unset value becomes an
					// empty string, so values "3" and unset serialize as
					// [{Key:"",Value:"3"},{Key:"",Value:""}].
					foreach(IValueWrapper<string> tempVar in method.Values)
					{
						configMap.Add(new { Key = string.Empty, Value = (tempVar.HasValue ? tempVar.Value : string.Empty) });
					}
					// The list is serialized into the data-sentencevalues attribute of the label.
					_lblProcessWillAllowAuctionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(configMap);
				}
			}
		}
		
		public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionFieldCellElement()
		{
			if (object.ReferenceEquals(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell, null))
			{
				_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell = new MVCViewTableCell() { Controller = this, ParentElement = _trProcessWillAllowAuctionRow, Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionFieldCell", ChildElements = new MVCViewElementCollection<MVCViewElement>(), CssClass = "Field" };
				this.InitializeProcessWillAllowAuctionFieldElement();
				_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell.ChildElements.Add(_rdbgProcessWillAllowAuctionField);
			}
		}
		
		public virtual void InitializeProcessWillAllowAuctionFieldElement()
		{
			if (object.ReferenceEquals(_rdbgProcessWillAllowAuctionField, null))
			{
				StringValueWrapper sentenceMethodValue = new StringValueWrapper(string.Empty);
				// ValueNode is a lambda, so it reads Model.ProcessWillAllowAuction when invoked,
				// not at creation; IsEnabled is false, making the group display-only.
				_rdbgProcessWillAllowAuctionField = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgProcessWillAllowAuctionFieldFalseText") { Controller = this, ParentElement = _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell, Id = "rdbgProcessWillAllowAuctionField", Name = "rdbgProcessWillAllowAuctionField", ValueNode = () => this.Model.ProcessWillAllowAuction, IsEnabled = false, HelpText = sentenceMethodValue, Title = sentenceMethodValue };
				// Relies on the label having been initialized earlier in the row; otherwise this
				// assigns null.
				_rdbgProcessWillAllowAuctionField.AssociatedLabel = _lblProcessWillAllowAuctionLabel;
				// Unlike ValueNode, the creator gets the model value as it is now, with "Yes"/"No"
				// texts and their true/false sentence codes.
				_rdbgProcessWillAllowAuctionField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgProcessWillAllowAuctionField, this.Model.ProcessWillAllowAuction, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.OpportunityDetail.rdbgProcessWillAllowAuctionFieldTrueText", "Community.Tendering.OpportunityDetail.rdbgProcessWillAllowAuctionFieldFalseText");
				// The null test comes first so IsEnabled is read only on an existing model value;
				// a disabled or missing value gets no node identifier.
				if (!object.ReferenceEquals(this.Model.ProcessWillAllowAuction, null) && this.Model.ProcessWillAllowAuction.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifierForProcessWillAllowAuctionField = new MVCViewElementNodeIdentifier(this.Model.ProcessWillAllowAuction);
					// Name and Label match the radio group's Name and the label's text and
					// sentence code, linking the model node back to this field.
					identifierForProcessWillAllowAuctionField.Name = "rdbgProcessWillAllowAuctionField";
					identifierForProcessWillAllowAuctionField.Label = new StringValueWrapper("Process will allow auction?");
					identifierForProcessWillAllowAuctionField.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblProcessWillAllowAuctionLabel");
					this.Model.ProcessWillAllowAuction.NodeId = identifierForProcessWillAllowAuctionField;
				}
			}
		}
		
		public virtual void InitializeProcessWillAllowAuctionRowProcessWillAllowAuctionValidationCellElement()
		{
			if (object.ReferenceEquals(_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell, null))
			{
				// This cell gets no ChildElements collection and no content here.
				_trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell = new MVCViewTableCell() { Controller = this, ParentElement = _trProcessWillAllowAuctionRow, Id = "trProcessWillAllowAuctionRow_tdProcessWillAllowAuctionValidationCell", CssClass = "Validation" };
			}
		}
	}
}
