/*
 * Builds, on demand, part of the view element tree for an objection reply form: a "Decision
 * motive:" label, a cell holding a reasons text area and a red asterisk, and an actions row whose
 * button div holds a Cancel link and a submit button. Each Initialize method creates its element
 * only while the backing field is null, so repeated calls reuse the cached instance. A container
 * assigns its own field first, then initializes each child and adds that field to its collection.
 * Children set ParentElement to the container field, which is already assigned at that point.
 * Calling a row or cell initializer therefore builds its whole subtree.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardObjectionReplySupportControllerGenerated : BusinessLineSupportControllerBase<Models.AwardEditModel>
	{
		/// <summary>
		/// Creates the label span once and leaves an existing instance untouched on later calls.
		/// </summary>
		public virtual void InitializeDecisionReasonLabelElement()
		{
			if (_spnDecisionReasonLabel == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same sentence.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Decision motive:");

				_spnDecisionReasonLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardObjectionReply.spnDecisionReasonLabel")
				{
					Controller = this,
					Id = "spnDecisionReasonLabel",
					ParentElement = _tblObjectionReplyTableTrMessageTextRowTdCell1,
					HelpText = __sentence,
					Title = __sentence,
					Text = __sentence
				};
				// Only a format wrapper carries placeholder values. When Text is one, each value
				// becomes a Key/Value pair, with an empty string where the value is missing, and
				// the list is serialized into the data-sentencevalues attribute. For example, two
				// values, one of them missing, give two pairs, the second with an empty Value.
				if (_spnDecisionReasonLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> ___sentenceValues = new List<object>();
					var __wrapper = _spnDecisionReasonLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var __obj in __wrapper.Values)
					{
						___sentenceValues.Add(new { Key = string.Empty, Value = __obj.HasValue ? __obj.Value : string.Empty });
					}
					_spnDecisionReasonLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___sentenceValues);
				}
			}
		}

		/// <summary>
		/// The second cell of the message text row spans three columns and holds the reasons text
		/// area followed by the validation marker.
		/// </summary>
		public virtual void InitializeObjectionReplyTableMessageTextRowCell2Element()
		{
			if (_tblObjectionReplyTableTrMessageTextRowTdCell2 == null)
			{
				_tblObjectionReplyTableTrMessageTextRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblObjectionReplyTable_trMessageTextRow_tdCell2",
					CssClass = "Field",
					ParentElement = _tblObjectionReplyTableTrMessageTextRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
				};
				// The collection must exist before the Add calls below, or they would have nothing
				// to add to.
				_tblObjectionReplyTableTrMessageTextRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The child is initialized before it is added so that its field is not null; if it
				// was built earlier, the same instance is added.
				this.InitializeDecisionReasonsElement();
				_tblObjectionReplyTableTrMessageTextRowTdCell2.ChildElements.Add(_txaDecisionReasons);
				// Adding the marker after the text area puts it second in ChildElements, after the
				// text area.
				this.InitializeSpanDecisionValidationCellInformationElement();
				_tblObjectionReplyTableTrMessageTextRowTdCell2.ChildElements.Add(_spnSpanDecisionValidationCellInformation);
				_tblObjectionReplyTableTrMessageTextRowTdCell2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Creates the text area for the decision reasons, limited to 1000 characters and named
		/// txaDecisionReasons for form posts.
		/// </summary>
		public virtual void InitializeDecisionReasonsElement()
		{
			if (_txaDecisionReasons == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

				_txaDecisionReasons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.AwardObjectionReply.txaDecisionReasons")
				{
					Controller = this,
					Id = "txaDecisionReasons",
					Name = "txaDecisionReasons",
					ValueNode = () => { return this.Model.CurrentObjectionDecision.Value.Reasons; },
					ParentElement = _tblObjectionReplyTableTrMessageTextRowTdCell2,
					HelpText = __sentence,
					Title = __sentence,
					Value = this.Model.CurrentObjectionDecision.Value.Reasons,
					MaxLength = 1000
				};
				// The node identifier is attached only when a current decision exists, its Reasons
				// is not null and IsEnabled compares equal to true. Otherwise Reasons keeps
				// whatever NodeId it already had.
				if (Model.CurrentObjectionDecision.HasValue && Model.CurrentObjectionDecision.Value.Reasons != null && Model.CurrentObjectionDecision.Value.Reasons.IsEnabled == true)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __Identifier;
					// The identifier wraps the Reasons node and takes the element's name, which
					// ties the model node to the txaDecisionReasons field.
					__Identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentObjectionDecision.Value.Reasons);
					__Identifier.Name = "txaDecisionReasons";
					Model.CurrentObjectionDecision.Value.Reasons.NodeId = __Identifier;
				}
			}
		}

		/// <summary>
		/// Creates the asterisk span that marks the reasons field; it uses the Validation CSS
		/// class.
		/// </summary>
		public virtual void InitializeSpanDecisionValidationCellInformationElement()
		{
			if (_spnSpanDecisionValidationCellInformation == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"*");

				_spnSpanDecisionValidationCellInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardObjectionReply.spnSpanDecisionValidationCellInformation")
				{
					Controller = this,
					Id = "spnSpanDecisionValidationCellInformation",
					CssClass = "Validation",
					ParentElement = _tblObjectionReplyTableTrMessageTextRowTdCell2,
					HelpText = __sentence,
					Title = __sentence,
					Text = __sentence
				};
				// Same placeholder handling as for the label; for the plain "*" sentence it only
				// applies if Text is a format wrapper.
				if (_spnSpanDecisionValidationCellInformation.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> ___sentenceValues = new List<object>();
					var __wrapper = _spnSpanDecisionValidationCellInformation.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var __obj in __wrapper.Values)
					{
						___sentenceValues.Add(new { Key = string.Empty, Value = __obj.HasValue ? __obj.Value : string.Empty });
					}
					_spnSpanDecisionValidationCellInformation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___sentenceValues);
				}
				// Adds an inline style through AddAttributes, with key and value both given as
				// wrappers: red text with 10px left padding.
				_spnSpanDecisionValidationCellInformation.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"color:red;padding-left:10px");
			}
		}

		/// <summary>
		/// Creates the actions row under the objection reply table; it has a single cell.
		/// </summary>
		public virtual void InitializeObjectionReplyTableActionsRowElement()
		{
			if (_tblObjectionReplyTableTrActionsRow == null)
			{
				_tblObjectionReplyTableTrActionsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblObjectionReplyTable_trActionsRow",
					ParentElement = _tblObjectionReplyTable
				};
				// The cell collection is created before the cell is initialized and added.
				_tblObjectionReplyTableTrActionsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeObjectionReplyTableActionsRowCell1Element();
				_tblObjectionReplyTableTrActionsRow.Cells.Add(_tblObjectionReplyTableTrActionsRowTdCell1);
			}
		}

		/// <summary>
		/// Creates the actions cell with the Label class, spanning three columns, which holds only
		/// the button div.
		/// </summary>
		public virtual void InitializeObjectionReplyTableActionsRowCell1Element()
		{
			if (_tblObjectionReplyTableTrActionsRowTdCell1 == null)
			{
				_tblObjectionReplyTableTrActionsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblObjectionReplyTable_trActionsRow_tdCell1",
					CssClass = "Label",
					ParentElement = _tblObjectionReplyTableTrActionsRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
				};
				_tblObjectionReplyTableTrActionsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeObjectionReplyTableActionsRowCell1ButtonsElement();
				_tblObjectionReplyTableTrActionsRowTdCell1.ChildElements.Add(_tblObjectionReplyTableTrActionsRowTdCell1DivButtons);
				_tblObjectionReplyTableTrActionsRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Builds the button div; the order of the Add calls puts Cancel first and submit second in
		/// its children.
		/// </summary>
		public virtual void InitializeObjectionReplyTableActionsRowCell1ButtonsElement()
		{
			if (_tblObjectionReplyTableTrActionsRowTdCell1DivButtons == null)
			{
				_tblObjectionReplyTableTrActionsRowTdCell1DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this,
					Id = "tblObjectionReplyTable_trActionsRow_tdCell1_divButtons",
					CssClass = "FenlalioButtonLine",
					ParentElement = _tblObjectionReplyTableTrActionsRowTdCell1
				};
				_tblObjectionReplyTableTrActionsRowTdCell1DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCancel1GenElement();
				_tblObjectionReplyTableTrActionsRowTdCell1DivButtons.ChildElements.Add(_lnkCancel1Gen);
				this.InitializeSubmitObjectionReplyElement();
				_tblObjectionReplyTableTrActionsRowTdCell1DivButtons.ChildElements.Add(_btnSubmitObjectionReply);
			}
		}

		/// <summary>
		/// Creates the Cancel link; it starts with the same placeholder handling as the other text
		/// elements.
		/// </summary>
		public virtual void InitializeCancel1GenElement()
		{
			if (_lnkCancel1Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel");

				_lnkCancel1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.AwardObjectionReply.lnkCancel1Gen")
				{
					Controller = this,
					Id = "lnkCancel1Gen",
					CssClass = "btn btn-link HeaderUnderline",
					ParentElement = _tblObjectionReplyTableTrActionsRowTdCell1DivButtons,
					HelpText = __sentence,
					Title = __sentence,
					Text = __sentence,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
				};
				if (_lnkCancel1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> ___sentenceValues = new List<object>();
					var __wrapper = _lnkCancel1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var __obj in __wrapper.Values)
					{
						___sentenceValues.Add(new { Key = string.Empty, Value = __obj.HasValue ? __obj.Value : string.Empty });
					}
					_lnkCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___sentenceValues);
				}
				// The click trigger calls this controller's Cancel action in its own area by AJAX
				// with a GET request, and blocks the form while it runs.
				_lnkCancel1Gen.OnClick.Add(
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = @"Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
				});

				// Passes the link to GetServiceActionConfiguration together with the key
				// AwardObjectionReplySupport.Cancel, after the click trigger has been attached.
				GetServiceActionConfiguration(new List<String> { @"AwardObjectionReplySupport.Cancel" }, _lnkCancel1Gen);
			}
		}
	}
}
