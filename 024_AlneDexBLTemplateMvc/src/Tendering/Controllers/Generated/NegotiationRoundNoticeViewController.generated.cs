/*
 * Builds part of a server-side element tree for a read-only screen of auction settings: table
 * rows, their label, field and validation cells, a label, and a disabled yes/no radio button group
 * bound to the model. Every Initialize method here starts by returning when its target field is
 * already set, so a second call does nothing. A row initializer builds its row, stores it in its
 * field, then initializes and adds its three cells in label, field, validation order. Cell
 * initializers then build their child elements the same way. Parents are read from fields at
 * construction, so a parent must be stored before its children are built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MVCBase.Controllers;
using Fenlalio.CommonLibrary.MVCBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Pages;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>	{

		#region _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell (Cell)

		/// <summary>
		/// Builds the empty validation cell of the number-of-participants row. ParentElement is
		/// read from the row field when the cell is constructed, so it is null if this runs before
		/// that row has been stored.
		/// </summary>
		public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsValidationCellElement ()		
		{
			if (_trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell != null) return;

			// Alias used only to write the finished element into its field.
			var _view = this;

			// The element is built in a local and stored afterwards, so the field stays null, and
			// the guard above stays open, until every initializer property is set.
			var _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell_Temp = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow_tdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell" ,
				CssClass = "Validation",
				ParentElement = _trAllowEachBidderToKnowTheNumberOfParticipantsRow,
			};

			_view._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell = _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell_Temp;

		}

	#endregion

		#region _trAllowEachBidderToViewTheirEvaluationScoreRow (Row)

		/// <summary>
		/// Builds the evaluation-score row inside the auction settings table and fills it with its
		/// three cells.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreRowElement ()		
		{
			if (_trAllowEachBidderToViewTheirEvaluationScoreRow != null) return;

			var _view = this;

			var _trAllowEachBidderToViewTheirEvaluationScoreRow_Temp = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "trAllowEachBidderToViewTheirEvaluationScoreRow" ,
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.ProcessWillAllowAuction.Value != null && Model.ProcessWillAllowAuction.Value.Value),
				ParentElement = _tblAuctionSettingsTable,
			};

			// The row must be stored before the cell initializers run, because each cell takes
			// this field as its ParentElement.
			_view._trAllowEachBidderToViewTheirEvaluationScoreRow = _trAllowEachBidderToViewTheirEvaluationScoreRow_Temp;

			// A fresh collection is needed before the Adds below. The guard at the top means a
			// second call cannot replace it and lose cells.
			_trAllowEachBidderToViewTheirEvaluationScoreRow.Cells = new MVCViewTableCellCollection();

			// The call order fixes the cell order in the row: label, then field, then validation.
			// The label goes first so it exists when the field links to it.
			InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreLabelCellElement();

			_trAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell);

			InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreCellElement();

			_trAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell);

			InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreValidationCellElement();

			_trAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell);

		}

	#endregion

		#region _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell (Cell)

		/// <summary>
		/// Builds the label cell and places the evaluation-score label inside it. The cell is
		/// stored first so the label can read it as its parent.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreLabelCellElement ()		
		{
			if (_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell != null) return;

			var _view = this;

			var _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell_Temp = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trAllowEachBidderToViewTheirEvaluationScoreRow_tdAllowEachBidderToViewTheirEvaluationScoreLabelCell" ,
				CssClass = "Label",
				ParentElement = _trAllowEachBidderToViewTheirEvaluationScoreRow,
			};

			_view._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell = _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell_Temp;

			_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeAllowEachBidderToViewTheirEvaluationScoreLabelElement();

			_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell.ChildElements.Add(_lblAllowEachBidderToViewTheirEvaluationScoreLabel);

		}

	#endregion

		#region _lblAllowEachBidderToViewTheirEvaluationScoreLabel (Label)

		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreLabelElement ()		
		{
			if (_lblAllowEachBidderToViewTheirEvaluationScoreLabel != null) return;

			var _view = this;

			// The label is created from a sentence code. HelpText, Title and Text all carry the
			// same literal text.
			var _lblAllowEachBidderToViewTheirEvaluationScoreLabel_Temp = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewTheirEvaluationScoreLabel")
			{
				Controller = this,
				Id = "lblAllowEachBidderToViewTheirEvaluationScoreLabel" ,
				ParentElement = _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell,
				HelpText = new StringValueWrapper("Their evaluation score during auction round?"),
				Title = new StringValueWrapper("Their evaluation score during auction round?"),
				Text = new StringValueWrapper("Their evaluation score during auction round?"),
			};

			_view._lblAllowEachBidderToViewTheirEvaluationScoreLabel = _lblAllowEachBidderToViewTheirEvaluationScoreLabel_Temp;
			// This must equal the Id and Name of the radio button group built below. A rename on
			// either side breaks the link between label and field.
			_lblAllowEachBidderToViewTheirEvaluationScoreLabel.AssociatedElementId = "rdbgAllowEachBidderToViewTheirEvaluationScoreField";

			// Runs only when Text is a format wrapper. Each wrapped value becomes an object with
			// an empty Key and its Label, using an empty string when the value is absent. For
			// example, values "A" and one with no value give two entries with labels "A" and "".
			if (_lblAllowEachBidderToViewTheirEvaluationScoreLabel.Text is StringFormatValueWrapper)
			{
				List<object> _values = new List<object>();

				StringFormatValueWrapper _textWrapper = _lblAllowEachBidderToViewTheirEvaluationScoreLabel.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> w in _textWrapper.Values)
				{
					
_values.Add(new
{
		Key = string.Empty,
		Label = w.HasValue ? w.Value : String.Empty
});

				}

// The collected list is serialized into the data-sentencevalues HTML attribute of the label.
_lblAllowEachBidderToViewTheirEvaluationScoreLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_values);
			}
		}

	#endregion

		#region _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell (Cell)

		/// <summary>
		/// Builds the field cell and places the radio button group in it. The cell is stored first
		/// so the group can take it as its parent.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreCellElement ()		
		{
			if (_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell != null) return;

			var _view = this;

			var _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell_Temp = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trAllowEachBidderToViewTheirEvaluationScoreRow_tdAllowEachBidderToViewTheirEvaluationScoreCell" ,
				CssClass = "Field",
				ParentElement = _trAllowEachBidderToViewTheirEvaluationScoreRow,
			};

			_view._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell = _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell_Temp;

			_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeAllowEachBidderToViewTheirEvaluationScoreFieldElement();

			_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell.ChildElements.Add(_rdbgAllowEachBidderToViewTheirEvaluationScoreField);

		}

	#endregion

		#region _rdbgAllowEachBidderToViewTheirEvaluationScoreField (RadioButtonGroup)

		/// <summary>
		/// Builds the read-only yes/no radio button group for the model's
		/// AllowEachBidderToViewTheirEvaluationScore node.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreFieldElement ()		
		{
			if (_rdbgAllowEachBidderToViewTheirEvaluationScoreField != null) return;

			var _view = this;

			// ValueNode is a lambda, so Model.Auction is read when the value is needed. IsEnabled
			// false renders the group as not editable.
			var _rdbgAllowEachBidderToViewTheirEvaluationScoreField_Temp = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewTheirEvaluationScoreFieldFalseText" )
			{
				Controller = this,
				Id = "rdbgAllowEachBidderToViewTheirEvaluationScoreField" ,
				Name = "rdbgAllowEachBidderToViewTheirEvaluationScoreField",
				ValueNode = () => Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore,
				IsEnabled = false,
				ParentElement = _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell,
				HelpText = new StringValueWrapper(""),
				Title = new StringValueWrapper(""),
			};

			_view._rdbgAllowEachBidderToViewTheirEvaluationScoreField = _rdbgAllowEachBidderToViewTheirEvaluationScoreField_Temp;
			// This takes whatever the label field holds at this moment. Through the row
			// initializer, the label cell runs first, so the label is already built.
			_rdbgAllowEachBidderToViewTheirEvaluationScoreField.AssociatedLabel = _lblAllowEachBidderToViewTheirEvaluationScoreLabel;
			// Unlike ValueNode, this reads Model.Auction.Value now, while the element is
			// initialized. The creator gets "Yes"/"No" texts with the true-text and false-text
			// sentence codes for the two items.
			_rdbgAllowEachBidderToViewTheirEvaluationScoreField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowEachBidderToViewTheirEvaluationScoreField, Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewTheirEvaluationScoreFieldTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewTheirEvaluationScoreFieldFalseText");

			// The node identifier is attached only when the auction value exists, the score node
			// is non-null, and the model node itself reports IsEnabled. Otherwise the node keeps
			// whatever NodeId it had.
			if (Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore != null && Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.IsEnabled)
			{

				// The identifier ties the model node back to this element. Its Name, Label and
				// SentenceCode copy the group's Name and the label's text and sentence code, and
				// must be kept in step with them.
				MVCViewElementNodeIdentifier AllowEachBidderToViewTheirEvaluationScoreNodeIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore);
				AllowEachBidderToViewTheirEvaluationScoreNodeIdentifier.Name = "rdbgAllowEachBidderToViewTheirEvaluationScoreField";
				AllowEachBidderToViewTheirEvaluationScoreNodeIdentifier.Label = new StringValueWrapper("Their evaluation score during auction round?");
				AllowEachBidderToViewTheirEvaluationScoreNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewTheirEvaluationScoreLabel");
				Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.NodeId = AllowEachBidderToViewTheirEvaluationScoreNodeIdentifier;
			}

		}

	#endregion

		#region _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell (Cell)

		/// <summary>
		/// Builds the empty validation cell of the evaluation-score row. It has no children here,
		/// only the Validation CSS class.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreValidationCellElement ()		
		{
			if (_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell != null) return;

			var _view = this;

			var _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell_Temp = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trAllowEachBidderToViewTheirEvaluationScoreRow_tdAllowEachBidderToViewTheirEvaluationScoreValidationCell" ,
				CssClass = "Validation",
				ParentElement = _trAllowEachBidderToViewTheirEvaluationScoreRow,
			};

			_view._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell = _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell_Temp;

		}

	#endregion

		#region _trAllowEachBidderToViewOtherParticipantsEvaluationRow (Row)

		/// <summary>
		/// Builds the other-participants-evaluation row in the same auction settings table. It is
		/// visible under the same ProcessWillAllowAuction condition as the evaluation-score row,
		/// and is filled with label, field and validation cells in that order.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowElement ()		
		{
			if (_trAllowEachBidderToViewOtherParticipantsEvaluationRow != null) return;

			var _view = this;

			var _trAllowEachBidderToViewOtherParticipantsEvaluationRow_Temp = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow" ,
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.ProcessWillAllowAuction.Value != null && Model.ProcessWillAllowAuction.Value.Value),
				ParentElement = _tblAuctionSettingsTable,
			};

			_view._trAllowEachBidderToViewOtherParticipantsEvaluationRow = _trAllowEachBidderToViewOtherParticipantsEvaluationRow_Temp;

			_trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells = new MVCViewTableCellCollection();

			// Same ordering rule as the other row: the row field is already stored, so each cell
			// gets it as parent.
			InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationLabelCellElement();

			_trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell);

			InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationCellElement();

			_trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell);

			InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement();

			_trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell);

		}

	#endregion

		#region _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell (Cell)

		/// <summary>
		/// Builds the label cell of the other-participants-evaluation row, storing the cell before
		/// building its label so the label can use it as parent.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationLabelCellElement ()		
		{
			if (_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell != null) return;

			var _view = this;

			var _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell_Temp = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow_tdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell" ,
				CssClass = "Label",
				ParentElement = _trAllowEachBidderToViewOtherParticipantsEvaluationRow,
			};

			_view._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell = _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell_Temp;

			// The child collection must exist before the Add below. The null guard keeps repeat
			// calls from adding the label twice.
			_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			InitializeAllowEachBidderToViewOtherParticipantsEvaluationLabelElement();

			// Adds the label field as set by the initializer just called. If that initializer
			// returned early, this is the label built earlier.
			_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell.ChildElements.Add(_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel);

		}

	#endregion

	}

}
