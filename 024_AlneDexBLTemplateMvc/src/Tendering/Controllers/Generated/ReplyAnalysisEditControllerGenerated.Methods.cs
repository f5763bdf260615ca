/*
 * Builds view elements for the reply analysis edit page: a score box and an edit link for each row
 * of the evaluations grid, plus a button bar holding the remove-selected and create buttons. The
 * row elements are built new on every call, and their ids end in the row index. The button bar and
 * the remove button are kept in fields, built only while the field is null, and registered once
 * through AddViewElementInstance. The edit link and the remove button read
 * Model.ProcedureRequestState through delegates. They are hidden only when that state holds
 * EvaluationsAdded.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Using Directives

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Newtonsoft.Json.Linq;

	#endregion
	
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
	{
		#region methods

				#region view initialize

				
		/// <summary>
		/// Builds a read-only numeric box bound to the row's score. Id and Name both get the row
		/// index as a suffix, so row 3 yields "nbxScoreGen_3". The tooltip is an empty string.
		/// </summary>
		public virtual MvcViewNumericBox InitializeScoreGenElement(MVCViewElement scoreColumn, 
		ReplyEvaluationSearchQueryResultSetModelValueNode item,
		int rowIdxGridEvaluations)
		{
			var scoreColumnToolTip = "";
var scoreColumnToolTipCtrl = new StringValueWrapper(scoreColumnToolTip);


var scoreGen = new MvcViewNumericBox("BusinessLine.Tendering.ReplyAnalysisEdit.nbxScoreGen@")
						{
							Controller = this,
								Id = "nbxScoreGen" + "_" + rowIdxGridEvaluations,
								Name = "nbxScoreGen" + "_" + rowIdxGridEvaluations,
								ValueNode = () => item.Value.Score,
								IsEnabled = false,
								ParentElement = scoreColumn,
								HelpText = scoreColumnToolTipCtrl, Title = scoreColumnToolTipCtrl, MaskType = NumberDataMask.DecimalNumbers,
								Value = item.Value.Score,
							};
			// The lower bound is copied only when Score and its MinValue are both present and
			// MinValue has a value. Otherwise the box keeps its own default.
			if(item.Value.Score != null
											&& item.Value.Score.MinValue != null 
											&& item.Value.Score.MinValue.HasValue)
			{
				scoreGen.MinValue = item.Value.Score.MinValue;
			}
			// The upper bound follows the same rule, using MaxValue.
			if(item.Value.Score != null
											&& item.Value.Score.MaxValue != null 
											&& item.Value.Score.MaxValue.HasValue)
			{
				scoreGen.MaxValue = item.Value.Score.MaxValue;
			}
			// The box shows two decimal digits whether or not any bounds were set.
			scoreGen.DecimalDigits = new ShortValueWrapper(2);
			// Only when the item has a value and its score is enabled does the score node get an
			// identifier. That identifier's Name is the same row-suffixed name as the box. The box
			// itself stays disabled in every case.
			if(item.HasValue
										&& item.Value.Score != null
										&& item.Value.Score.IsEnabled)
			{
				var scoreGenId = new MVCViewElementNodeIdentifier(item.Value.Score as INode);
				scoreGenId.Name = "nbxScoreGen" + "_" + rowIdxGridEvaluations;
				item.Value.Score.NodeId = scoreGenId;
			}
			
			return scoreGen;
			
		}
		
		/// <summary>
		/// Builds the row's "Edit" link, which opens the evaluation's Update page in a modal
		/// dialog. The same "Edit" text serves as label, tooltip and help text.
		/// </summary>
		public virtual MVCViewLink InitializeEditP3GenElement(MVCViewElement editColumn, 
		ReplyEvaluationSearchQueryResultSetModelValueNode item,
		int rowIdxGridEvaluations)
		{
			var editColumnToolTip = "Edit";
var editColumnToolTipCtrl = new StringValueWrapper(editColumnToolTip);


var editP3Gen = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisEdit.lnkEditP3Gen@")
						{
							Controller = this,
								Id = "lnkEditP3Gen" + "_" + rowIdxGridEvaluations,
								IsVisible = new DelegateValueWrapper<bool?>(() => !Model.ProcedureRequestState.HasValue || !ProcedureRequestStateDataContract.EvaluationsAdded.Equals(Model.ProcedureRequestState.Value) ),
								ParentElement = editColumn,
								HelpText = editColumnToolTipCtrl, Title = editColumnToolTipCtrl,
								Text = editColumnToolTipCtrl,
								OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
							};
			// When the label is a format wrapper, each format value is written as an {id, value}
			// pair into the data-sentencevalues attribute. A value that is absent is written as an
			// empty string.
			if(editP3Gen.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var formattedStringLabelHowItWorks = editP3Gen.Text as StringFormatValueWrapper;
				foreach(var sentenceValue in formattedStringLabelHowItWorks.Values)
				{
					sentenceValues.Add(new
					{
						id = string.Empty,
							value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
					});
				}
				editP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The trigger opens the dialog in a modal whose own close control is enabled, while
			// Esc does not close it. Once the dialog is done, the callback URL leads to this
			// controller's RefreshEvalGrid action, built from the current model key.
			editP3Gen.OnClick.
						Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
						{
							ModalDialogId = "ReplyEvaluationUpdateEditModal",
							ScrollBar = false,
							EscClose = false,
							ModalClose = true,
							ShowTitle = true,
							IframeScrollBar = true,
							AreaName = AREA_NAME,
							ControllerName = "ReplyEvaluationEdit",
							ActionName = "Update",
							Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument	
							{ 
								// The row's evaluation id is passed to the Update action under
								// this argument name.
								Name = "replyEvaluationId",
								Value = item.Value.Id
							},}),
							
							CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ReplyAnalysisEdit", "RefreshEvalGrid")
						});
			// Hands the link, together with the key of the action it opens, to
			// GetServiceActionConfiguration.
			GetServiceActionConfiguration(new [] {"ReplyEvaluationEdit.Update"}, editP3Gen);
			
			
			return editP3Gen;
			
		}
		
		/// <summary>
		/// Builds the button bar in the first cell of the evaluations table, only once. The remove
		/// button is added before the create button, so that is their child order.
		/// </summary>
		public virtual void InitializeReplyEvaluationP2GenEvaluationsTableRow1Cell1ButtonsElement()
		{
			if (_fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons == null)
			{
				// The div's field is assigned before the child initializers run. This lets
				// InitializeRemoveSelectedGenElement take this div as its ParentElement.
				_fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons = new MVCViewDiv(null)
						{
							Controller = this,
								Id = "fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRow1_tdCell1_divButtons",
								CssClass = "FenlalioButtonLine",
								ParentElement = _fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1,
							}; _fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons.ChildElements = new MVCViewElementCollection();
				// Each initializer must run before its Add, because the Add reads the field that
				// the initializer fills.
				InitializeRemoveSelectedGenElement();
				_fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons.ChildElements.Add(_btnRemoveSelectedGen);
				InitializeCreateGenElement();
				_fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons.ChildElements.Add(_btnCreateGen);
				// Registers the finished bar under its key only on first build. Later calls do
				// nothing.
				AddViewElementInstance("ReplyEvaluationP2GenEvaluationsTableRow1Cell1Buttons", _fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons);
			}
		}
		
		/// <summary>
		/// Builds the "Remove selected" button, only once. It uses the same visibility rule as the
		/// edit link.
		/// </summary>
		public virtual void InitializeRemoveSelectedGenElement()
		{
			if(_btnRemoveSelectedGen == null)
			{
				var btnRemoveSelectedGenToolTip = "Remove selected";
var btnRemoveSelectedGenToolTipCtrl = new StringValueWrapper(btnRemoveSelectedGenToolTip);


// ParentElement reads the button-bar field at this moment. If this method is called before the bar
// exists, the field may still be unset.
_btnRemoveSelectedGen = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnRemoveSelectedGen")
						{
							Controller = this,
								Id = "btnRemoveSelectedGen",
								IsVisible = new DelegateValueWrapper<bool?>(() => !Model.ProcedureRequestState.HasValue || !ProcedureRequestStateDataContract.EvaluationsAdded.Equals(Model.ProcedureRequestState.Value) ),
								ParentElement = _fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons,
								HelpText = btnRemoveSelectedGenToolTipCtrl, Title = btnRemoveSelectedGenToolTipCtrl,
								Text = btnRemoveSelectedGenToolTipCtrl,
							};
				// Uses the same data-sentencevalues serialization as the edit link.
				if(_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formattedStringLabelHowItWorks = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;
					foreach(var sentenceValue in formattedStringLabelHowItWorks.Values)
					{
						sentenceValues.Add(new
						{
							id = string.Empty,
								value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_btnRemoveSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click posts to RemoveSelectedEvaluations by Ajax and blocks the form while the
				// request runs.
				_btnRemoveSelectedGen.OnClick.
						Add(new MVCViewElementCallActionTrigger
						{
							AreaName = AREA_NAME,
							ControllerName = "ReplyAnalysisEdit",
							ActionName = "RemoveSelectedEvaluations",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument	
							{ 
								// The argument carries every selected row of the evaluations grid.
								// The grid's client id is resolved through GetId.
								Name = "grdGridEvaluationsSelection",
								Value = new MVCViewSelectionArgumentValue() 
								{
									GridId = GetId("grdGridEvaluations"),
									MultiSelection = true
								}
							}}),
						});
				// Hands the button, together with the key of the action it calls, to
				// GetServiceActionConfiguration, then registers the button.
				GetServiceActionConfiguration(new [] {"ReplyAnalysisEdit.RemoveSelectedEvaluations"}, _btnRemoveSelectedGen);
				AddViewElementInstance("RemoveSelectedGen", _btnRemoveSelectedGen);
			}
		}

				#endregion
				
		#endregion

	}
}
