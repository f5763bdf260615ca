/*
 * Builds part of a read-only view tree for two yes/no auction settings: whether each bidder may
 * see other participants' evaluation scores, and whether each bidder may see their submitted
 * values during an auction round. Each row holds a label cell, a field cell and a validation cell,
 * and the cells hold a label and a disabled radio button group. Every Initialize method is lazy:
 * it does nothing if its field is already set, and otherwise it creates the element, links it to
 * the controller and to a parent read from another field, and stores it. The parent is read only
 * at creation time, so a container must be stored before its children are initialized, and the
 * shown cell and row methods store themselves before calling their child initializers. The radio
 * groups read their values from Model.Auction, and the submitted-values row is visible only when
 * Model.ProcessWillAllowAuction is true.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Context;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Paging;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
	{
		/// <summary>
		/// Elements of the evaluation-score row. A null field means that element has not been built
		/// yet, which is the test every Initialize method uses to build it only once.
		/// </summary>
		protected MVCViewTableRow _trAllowEachBidderToViewOtherParticipantsEvaluationRow;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell;
		protected MVCViewLabel _lblAllowEachBidderToViewOtherParticipantsEvaluationLabel;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell;
		protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewOtherParticipantsEvaluationField;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell;
		/// <summary>
		/// Elements of the submitted-values row, built in the same lazy way and attached to the
		/// auction settings table.
		/// </summary>
		protected MVCViewTableRow _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell;
		protected MVCViewLabel _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell;
		protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField;
		protected MVCViewTableCell _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell;

		/// <summary>
		/// Creates the evaluation label once. Its ParentElement is copied from the label cell field
		/// when it is created, so that cell must already be stored, or the label keeps a null
		/// parent because later calls skip creation.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationLabelElement()
		{
			if(_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel == null)
			{
				// One wrapper instance is shared by the help text, the title and the visible text,
				// so all three show the same sentence.
				var allowEachBidderToViewOtherParticipantsEvaluationLabelText = new StringValueWrapper("Other participants evaluation score during auction round?"
);/* Constant value */
				// The constructor receives the same sentence code that the radio group's node
				// identifier gets as SentenceCode, so a change to one should be made to the other
				// as well.
				var labelElement = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewOtherParticipantsEvaluationLabel");
				labelElement.Controller = this;
				labelElement.Id = "lblAllowEachBidderToViewOtherParticipantsEvaluationLabel";
				labelElement.ParentElement = _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell;
				labelElement.HelpText = allowEachBidderToViewOtherParticipantsEvaluationLabelText;
				labelElement.Title = allowEachBidderToViewOtherParticipantsEvaluationLabelText;
				labelElement.Text = allowEachBidderToViewOtherParticipantsEvaluationLabelText;
				// This must equal the radio group's Id; the group links back through
				// AssociatedLabel when it is built.
				labelElement.AssociatedElementId = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField";
				_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel = labelElement;
				// Runs only when the text is a format wrapper. Each placeholder value becomes one
				// Key/Value entry, and a value that is not set becomes an empty string. For
				// example, two placeholders where only the first is set give two entries, and the
				// second has an empty Value.
				if(_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
			
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = _lblAllowEachBidderToViewOtherParticipantsEvaluationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in format.Values)
					{
						sentenceValues.Add(new {Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
					}
			
					// The entry list is serialized as JSON into a data-sentencevalues HTML
					// attribute on the label.
					_lblAllowEachBidderToViewOtherParticipantsEvaluationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the evaluation field cell with the row as its parent. The cell is stored in its
		/// field before the radio group is built, because the group reads that field as its own
		/// parent.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationCellElement()
		{
			if(_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell == null)
			{
				var cellElement = new MVCViewTableCell(null);
				cellElement.Controller = this;
				cellElement.Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow_tdAllowEachBidderToViewOtherParticipantsEvaluationCell";
				cellElement.CssClass = "Field";
				cellElement.ParentElement = _trAllowEachBidderToViewOtherParticipantsEvaluationRow;
				_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell = cellElement;
				
				// A fresh child collection is assigned first, and then the radio group that the
				// next call stored is added as its only child.
				cellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAllowEachBidderToViewOtherParticipantsEvaluationFieldElement();
				_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell.ChildElements.Add(_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField);
			}
		}

		/// <summary>
		/// Creates the disabled evaluation radio group once and binds it to the auction's
		/// evaluation setting.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationFieldElement()
		{
			if(_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField == null)
			{
				var noValueMessage = new StringValueWrapper("");
				var radiobuttonGroup = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText");
				radiobuttonGroup.Controller = this;
				radiobuttonGroup.Id = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField";
				radiobuttonGroup.Name = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField";
				// The lambda is evaluated each time the value is read, so it returns the current
				// Model.Auction node rather than the one that existed during initialization.
				radiobuttonGroup.ValueNode = () => Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation;
				// The group is created disabled, so this view displays the setting but does not
				// let the user edit it.
				radiobuttonGroup.IsEnabled = false;
				radiobuttonGroup.ParentElement = _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell;
				radiobuttonGroup.HelpText = noValueMessage;
				radiobuttonGroup.Title = noValueMessage;
				_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField = radiobuttonGroup;
				// The label is read from its field at this point. If the label has not been
				// initialized yet, AssociatedLabel stays null, because a later call returns early.
				_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField.AssociatedLabel = _lblAllowEachBidderToViewOtherParticipantsEvaluationLabel;
				// Unlike ValueNode, the creator receives the node value evaluated now, along with
				// the Yes/No texts and the true and false sentence codes for the two items.
				_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowEachBidderToViewOtherParticipantsEvaluationField, Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldTrueText", "BusinessLine.Tendering.NegotiationRoundNoticeView.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText");
				// A node identifier is attached only when the auction exists and its evaluation
				// node is present and enabled. In every other case the node's NodeId is not
				// changed here.
				if (Model.Auction.HasValue)
				{
					if (Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation  != null  && Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.IsEnabled)
					{
						// The identifier repeats the group name, the label text and the label's
						// sentence code, so these three values must stay in step with the label
						// and the group.
						MVCViewElementNodeIdentifier allowEachBidderToViewOtherParticipantsEvaluationIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation);
						allowEachBidderToViewOtherParticipantsEvaluationIdentifier.Name = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField";
						allowEachBidderToViewOtherParticipantsEvaluationIdentifier.Label = new StringValueWrapper("Other participants evaluation score during auction round?"
); /* Constant value */
						allowEachBidderToViewOtherParticipantsEvaluationIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewOtherParticipantsEvaluationLabel");
						Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.NodeId = allowEachBidderToViewOtherParticipantsEvaluationIdentifier;
					}
				}
			}
		}

		/// <summary>
		/// Creates the evaluation validation cell and links it to the row. It gets no children
		/// here.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement()
		{
			if(_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell == null)
			{
				var cellElement = new MVCViewTableCell(null);
				cellElement.Controller = this;
				cellElement.Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow_tdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell";
				cellElement.CssClass = "Validation";
				cellElement.ParentElement = _trAllowEachBidderToViewOtherParticipantsEvaluationRow;
				_trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell = cellElement;
			}
		}

		/// <summary>
		/// Creates the submitted-values row once, attaches it to the auction settings table and
		/// builds its three cells.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement()
		{
				if(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow == null)
			{
				var tableRow = new MVCViewTableRow(null);
				tableRow.Controller = this;
				tableRow.Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow";
				// The delegate is evaluated whenever visibility is read. It returns true only when
				// ProcessWillAllowAuction has a value and that value is true. For example, null
				// gives false, false gives false, and true gives true.
				tableRow.IsVisible = new DelegateValueWrapper<bool?>(() => { bool? processWillAllowAuction = Model.ProcessWillAllowAuction.Value; return new bool?(processWillAllowAuction.HasValue && Model.ProcessWillAllowAuction.Value.Value); });
				// The parent is read from the auction settings table field now, so that table must
				// be created before this row.
				tableRow.ParentElement = _tblAuctionSettingsTable;
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow = tableRow;
				// Each initializer call is followed by adding the field it has just set, which
				// places the cells in the order label, field, validation.
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells = new MVCViewTableCellCollection();
				InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement();
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell);
				InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement();
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell);
				InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement();
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell);
			}
		}

		/// <summary>
		/// Creates the submitted-values label cell and stores it before calling the label
		/// initializer, so the label picks up this cell as its parent.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement()
		{
			if(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell == null)
			{
				var cellElement = new MVCViewTableCell(null);
				cellElement.Controller = this;
				cellElement.Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell";
				cellElement.CssClass = "Label";
				cellElement.ParentElement = _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell = cellElement;
				
				// The label built by the next call is added as the cell's only child.
				cellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement();
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements.Add(_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel);
			}
		}

		/// <summary>
		/// Creates the submitted-values label once, following the same steps as the evaluation
		/// label. Its sentence code and AssociatedElementId identify this row's radio group.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement()
		{
			if(_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel == null)
			{
				// One wrapper instance supplies the help text, the title and the text.
				var allowEachBidderToViewOtherParticipantsSubmittedValuesLabelText = new StringValueWrapper("Other participants submitted values during auction round?"
);/* Constant value */
				var labelElement = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel");
				labelElement.Controller = this;
				labelElement.Id = "lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel";
				labelElement.ParentElement = _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell;
				labelElement.HelpText = allowEachBidderToViewOtherParticipantsSubmittedValuesLabelText;
				labelElement.Title = allowEachBidderToViewOtherParticipantsSubmittedValuesLabelText;
				labelElement.Text = allowEachBidderToViewOtherParticipantsSubmittedValuesLabelText;
				// This must match the Id of the submitted-values radio group so that the label and
				// the group refer to each other.
				labelElement.AssociatedElementId = "rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField";
				_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel = labelElement;
				// When the text is a format wrapper, its placeholder values are written into the
				// data-sentencevalues attribute as a JSON list, and values that are not set become
				// empty strings.
				if(_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
			
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in format.Values)
					{
						sentenceValues.Add(new {Key = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
					}
			
					_lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the submitted-values field cell with the row as its parent, and stores the cell
		/// before building the radio group so that the group can read it as its parent.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement()
		{
			if(_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell == null)
			{
				var cellElement = new MVCViewTableCell(null);
				cellElement.Controller = this;
				cellElement.Id = "trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell";
				cellElement.CssClass = "Field";
				cellElement.ParentElement = _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell = cellElement;
				
				// After the child collection is assigned, whatever the field initializer stored in
				// the submitted-values radio group field is added as the cell's child.
				cellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAllowEachBidderToViewOtherParticipantsSubmittedValuesFieldElement();
				_trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell.ChildElements.Add(_rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField);
			}
		}
	}
}
