/*
 * Builds, on first request, the view elements for part of an auction settings table on a
 * negotiation request edit form: the label, field cell, Yes/No radio group and validation cell for
 * the participant-count setting, plus the evaluation-score row with its label cell. Each
 * Initialize method creates its element only while the backing field is null, sets this controller
 * and a parent, and registers it with AddViewElementInstance under a fixed key, so repeat calls
 * change nothing. Container initializers create a child collection, call the child's initializer,
 * then add that child's field. ParentElement and AssociatedLabel copy a field's current value, so
 * the parent or label must already exist when the child is built. Otherwise the reference stays
 * null.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Collections;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class NegotiationRequestEditControllerGenerated.
	/// </summary>
	public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
	{

		#region Element Fields
		/// <summary>
		/// Radio group for the participant-count setting. It is created by
		/// InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldElement
		/// and placed in the field cell by the cell initializer.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField;
		/// <summary>
		/// Row for the evaluation-score setting. Its visibility is re-read from the model, and it
		/// holds three cells: label, value and validation.
		/// </summary>
		protected MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow;
		protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell;
		/// <summary>
		/// Label for the evaluation-score row, created by the initializer that the label-cell
		/// initializer calls before adding it.
		/// </summary>
		protected MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel;
		protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell;
		protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell;
		#endregion /Element Fields

		/// <summary>
		/// Creates the participant-count label once and attaches it to the row's label cell.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelElement()
		{
			if (_lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// literal text. The dotted code given to the constructor is the same one stored as
				// SentenceCode on the model node when the field is built.
				var label1 = new StringValueWrapper(@"Total number of participants in the auction round?");
				this._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel = new MVCViewLabel(@"BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel")
				{
					Controller = this,
					Id = @"lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell,
					HelpText = label1,
					Title = label1,
					Text = label1,
					AssociatedElementId = @"rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField",
				};
				// Runs only when Text is a StringFormatValueWrapper. The format values are then
				// copied into a data-sentencevalues attribute as JSON.
				if (this._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text is StringFormatValueWrapper)
				{
					var inlineJSList = new List<object>();
					var stringValuesList = this._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> stringValueItem in stringValuesList.Values)
					{
						// Unset values become empty strings and type is always empty. For example,
						// values "3" and an unset one give
						// [{type:"",value:"3"},{type:"",value:""}].
						inlineJSList.Add(new { type = string.Empty, value = (stringValueItem.HasValue ? stringValueItem.Value : string.Empty) });
					}
					this._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(inlineJSList);
				}
				// Registers the label under its key after any attribute has been set, so the
				// registered instance is complete.
				base.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel", _lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel);
			}
		}
			
		/// <summary>
		/// Creates the value cell of the participant-count row with CSS class Field, then builds
		/// the radio group and places it inside the cell.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement()
		{
			if (_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell == null)
			{
				this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow_tdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell",
					CssClass = @"Field",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow,
				};
				// The collection must exist before the Add below, or that Add would fail on a null
				// collection.
				this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the cell field is assigned, so the radio group's ParentElement picks
				// up this cell rather than null.
				InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldElement();
				this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell?.ChildElements.Add(this._rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField);
				base.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell", _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell);
			}
		}
			
		/// <summary>
		/// Creates the Yes/No radio group bound to the AllowEachBidderToKnowTheNumberOfParticipants
		/// node of the model's auction.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldElement()
		{
			if (_rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField == null)
			{
				var label1 = new StringValueWrapper(@"");
				this._rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField = new MVCViewRadioButtonGroup(@"BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldFalseText")
				{
					Controller = this,
					Id = @"rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField",
					Name = @"rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField",
					ValueNode = () => base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants,
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell,
					HelpText = label1,
					Title = label1,
				};
				// Copies the label field as it is now. If the label initializer has not run yet,
				// AssociatedLabel stays null.
				this._rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField.AssociatedLabel = _lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel;
				// Builds the two choices from the boolean node, fetched once at this point, with
				// literal texts Yes and No and one text code per choice.
				this._rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField.ItemCreator = new MVCViewRadioButtonBooleanCreator(
					this._rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField,
					base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants,
					new StringValueWrapper(@"Yes"),
					new StringValueWrapper(@"No"),
					@"BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldTrueText",
					@"BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldFalseText")
				;
				// The node identifier is attached only when the auction has a value and the node
				// is non-null and enabled. A disabled or missing node gets no NodeId.
				if (base.Model.Auction.HasValue && !ReferenceEquals(base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants, null) && base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.IsEnabled)
				{
					// The identifier gives the node the field's name, label text and label
					// sentence code, matching the element Id and the label built above.
					var nodeIdentifier1 = new MVCViewElementNodeIdentifier(base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants);
					nodeIdentifier1.Name = @"rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField";
					nodeIdentifier1.Label = new StringValueWrapper(@"Total number of participants in the auction round?");
					nodeIdentifier1.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel");
					base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.NodeId = nodeIdentifier1;
				}
				// Registered even when no node identifier was attached, so the element is always
				// looked up under this key.
				base.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField", _rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField);
			}
		}
			
		/// <summary>
		/// Creates the empty validation cell (CSS class Validation) of the participant-count row.
		/// Unlike the field cell, it gets no child collection and no children here.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCellElement()
		{
			if (_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell == null)
			{
				this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow_tdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell",
					CssClass = @"Validation",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow,
				};
				base.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell", _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell);
			}
		}
			
		/// <summary>
		/// Builds the evaluation-score row inside the auction settings table, then builds and adds
		/// its three cells in label, value, validation order.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowElement()
		{
			if (_trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow == null)
			{
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow = new MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = @"trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.IsVisible),
					ParentElement = _tblAuctionSettingsTable,
				};
				// The cell collection is created before any Add, because each Add below depends on
				// it.
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs after the row field is set, so every cell picks up
				// this row as its parent.
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCellElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell);
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCellElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell);
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCellElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell);
				base.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow", _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow);
			}
		}
			
		/// <summary>
		/// Creates the label cell (CSS class Label) of the evaluation-score row and fills it with
		/// the row's label.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCellElement()
		{
			if (_trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell == null)
			{
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell",
					CssClass = @"Label",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow,
				};
				// The child collection must exist before the label is added below.
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called after the cell field is assigned, so the label can take this cell as its
				// parent.
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell?.ChildElements.Add(this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel);
				// Registered after the label has been added, so the registered cell already holds
				// its child.
				base.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell", _trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell);
			}
		}
}
}
