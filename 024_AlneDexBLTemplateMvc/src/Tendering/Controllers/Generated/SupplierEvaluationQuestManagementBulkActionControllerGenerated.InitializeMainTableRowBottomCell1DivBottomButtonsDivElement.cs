/*
 * Builds the bottom toolbar of the supplier evaluation quest bulk-action page, with a Cancel link
 * on the left and Delete and Close buttons on the right, and attaches their click triggers. Each
 * element is created lazily into a private field and kept there, so repeated calls reuse it. The
 * toolbar field is stored before its children are built, because each child reads it as its
 * parent. InitializeElements runs the page-wide setup and then fixes the Delete buttons'
 * visibility. The placeholder methods return perspective-specific title, help and tooltip text, or
 * null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Application;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementBulkActionModel>
	{
		/// <summary>
		/// 			Initializes the main table row bottom cell1 div bottom buttons div element.
		/// 		
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			// The null check makes the method run once per controller instance: later calls return
			// at once, so OnPageToolBarInitialize also fires only on the first build.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
				MVCViewToolBarWidget<PerpectiveFoldersEnum> element = new MVCViewToolBarWidget<PerpectiveFoldersEnum>();
				element.Controller = this;
				element.Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv";
				element.CssClass = @"ToolBarPlaceHolder";
				element.ParentElement = _tblMainTableTrRowBottomTdCell1;
				// The selection state is read from the top perspective-folder toolbar at build
				// time, so that field must already be initialized, or this line throws a
				// NullReferenceException.
				element.DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected;
				element.Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected;
				element.ReleaseName = @"BusinessLine";
				// The folder name is ignored and the label is returned unchanged, so folder
				// captions are shown exactly as given.
				element.TranslatedTextFunction = (folderName,folderLabel) => 
				{
					return new StringValueWrapper(folderLabel);
				}
				;
				// Assigned before the child initializers run, because each of them copies this
				// field into ParentElement; called earlier, they would get a null parent.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = element;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				// Delete and then Close are added to the right-hand collection, in that order.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// Runs only after every child is in place, so the hook sees the full toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}

		}
		
		/// <summary>
		/// 			Initializes the main table row bottom cell1 div bottom buttons div top delete element.
		/// 		
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			// Same lazy pattern as the toolbar: built once, then reused.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				StringValueWrapper content_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new StringValueWrapper("Delete");
				// The constructor key names the top perspective-folder Delete button; the Id set
				// below is the one specific to this bottom button.
				MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
				element.Controller = this;
				element.Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete";
				element.CssClass = @"btn btn-secondary btn-sm";
				// The delegate is read each time visibility is checked. InitializeElements later
				// replaces it with a fixed value.
				element.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return System.Object.Equals(Model.CurrentPerspective, SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete);
				}
				);
				element.ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				// One wrapper instance serves as both help text and visible text.
				element.HelpText = content_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
				element.Text = content_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = element;
				// Only format wrappers take this branch. Each format argument becomes an entry
				// with an empty Code, and a missing value becomes an empty string. For example,
				// two arguments "x" and one with no value give
				// [{Code:"",Value:"x"},{Code:"",Value:""}], serialized into data-sentencevalues.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					List<object> sentenceArgumentCode = new List<object>();
					StringFormatValueWrapper content = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in content.Values)
					{
						sentenceArgumentCode.Add(new
						{
							Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty
						});
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceArgumentCode);
				}

				#region Event-Handling(s)
				
				// A click posts by Ajax to DeleteSupplierEvaluationQuests and blocks the form. It
				// sends the ids selected in the result grid (multi-selection), the perspective and
				// the init action. The last two are turned into strings now, at build time, so a
				// later change to the model does not reach this trigger.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, ControllerName = "SupplierEvaluationQuestManagementBulkAction", ActionName = "DeleteSupplierEvaluationQuests", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue()
						{
							GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true
						}
					}
, new MVCViewArgument()
					{
						Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
					}
, new MVCViewArgument()
					{
						Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())
					}
)
				}
);
				#endregion Event-Handling(s)
				
				// The button is passed to GetServiceActionConfiguration together with the service
				// action key of the delete call it triggers.
				GetServiceActionConfiguration(new List<string>()
				{
					@"SupplierEvaluationQuestManagementBulkAction.DeleteSupplierEvaluationQuests"
				}
, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}

		}
		
		/// <summary>
		/// 			Initializes the main table row bottom cell1 div bottom buttons div close pop up element.
		/// 		
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			// Lazily built once. Unlike the other controls, this button gets no CssClass.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				StringValueWrapper content_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new StringValueWrapper("Close");
				MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
				element.Controller = this;
				element.Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp";
				// Re-evaluated on every check: shown when the model asks for popup display or the
				// controller is a support controller.
				element.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
				}
				);
				element.ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				element.HelpText = content_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
				element.Text = content_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = element;
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceArgumentCode = new List<object>();
					StringFormatValueWrapper content = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in content.Values)
					{
						sentenceArgumentCode.Add(new
						{
							Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty
						});
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceArgumentCode);
				}

				#region Event-Handling(s)
				
				// The click only calls the client-side function CloseModalSupportView, with no
				// server request. No service action configuration is requested for this button.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				}
				);
				#endregion Event-Handling(s)
				
			}

		}
		
		/// <summary>
		/// 			Initializes the main table row bottom cell1 div bottom buttons div back element.
		/// 		
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			// Built once, like the other toolbar controls.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.nullCancel");
				element.Controller = this;
				element.Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack";
				element.CssClass = @"LinkBack";
				element.ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				element.Text = new StringValueWrapper("Cancel");
				// Always yields false, so the Cancel link opens in the same window.
				element.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					return false;
				}
				);
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = element;
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceArgumentCode = new List<object>();
					StringFormatValueWrapper content = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in content.Values)
					{
						sentenceArgumentCode.Add(new
						{
							Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty
						});
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceArgumentCode);
				}

				#region Event-Handling(s)
				
				// The referer lambda reads PreviousContextUrl when the trigger runs, not when it
				// is built. FallBackAction names the Index action of
				// SupplierEvaluationQuestManagement in the same area as the alternative target.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this, Referer = () =>
					{
						return Model.PreviousContextUrl;
					}
, FallBackAction = new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this, AreaName = AREA_NAME, ControllerName = "SupplierEvaluationQuestManagement", ActionName = "Index"
					}
				}
);
				#endregion Event-Handling(s)
				
				// The key matches the fallback Index action rather than the bulk-action
				// controller.
				GetServiceActionConfiguration(new List<string>()
				{
					@"SupplierEvaluationQuestManagement.Index"
				}
, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}

		}
		
		/// <summary>
		/// 			Initializes the Controller Elements.
		/// 		
		/// </summary>
		public override void InitializeElements()
		{
			// The lines below dereference the search widget and both Delete button fields, so base
			// setup and InitializeMainFormElement must leave them non-null, or a
			// NullReferenceException follows.
			base.InitializeElements();
			InitializeMainFormElement();
			bool? displayAdvanced = Model.DisplayAdvancedParams.Value;
			// When DisplayAdvancedParams is null, the widget keeps its own default; only an
			// explicit true or false overrides it.
			if (displayAdvanced.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}

			SetGridState();
			// Replaces the lazy visibility delegate with a value computed once, here. The top and
			// bottom Delete buttons follow the same rule and appear only in the Delete
			// perspective.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete);
			// Called last, so the hook sees the final visibility and grid state.
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Initializes the perspective place holder value.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Returns null for the Default perspective and for any key other than Title or
			// GridTitle. For example, Delete with "Title" returns "Delete
			// SupplierEvaluationQuests", while Default with "Title" returns null.
			IValueWrapper<string> placeholderValue = null;
			switch (Model.CurrentPerspective)
			{
				case SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete:
				if (key == "Title")
				{
					placeholderValue = new StringValueWrapper("Delete SupplierEvaluationQuests");
					// The element is optional. With null, only the text is returned and no
					// sentence code is set.
					if (element != null)
					{
						element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.Delete_Title");
					}
				}
				else if (key == "GridTitle")
				{
					placeholderValue = new StringValueWrapper("SUPPLIEREVALUATIONQUESTS THAT CAN BE DELETED");
					if (element != null)
					{
						// The sentence code is set on the element passed in, as a side effect next
						// to the returned text.
						element.SetSentenceCode("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.Delete_GridTitle");
					}
				}
				break;
				case SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Default:
				default:
				break;
			}

			return placeholderValue;
		}

		/// <summary>
		/// 			Initializes the perspective place holder help text.
		/// 		
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>
		/// 			The Help Text Value Wrapper.
		/// 		
		/// </returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// In the Delete perspective, both keys give an empty-string wrapper rather than null.
			// Every other key or perspective gives null.
			IValueWrapper<string> placeholderValue = null;
			switch (Model.CurrentPerspective)
			{
				case SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete:
				if (key == "Title")
				{
					placeholderValue = new StringValueWrapper("");
				}
				else if (key == "GridTitle")
				{
					placeholderValue = new StringValueWrapper("");
				}
				break;
				case SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Default:
				default:
				break;
			}

			return placeholderValue;
		}

		/// <summary>
		/// 			Initializes the perspective place holder tool tip.
		/// 		
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>
		/// 			The Tool Tip Value Wrapper.
		/// 		
		/// </returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Same structure as the help text method: empty wrappers for Title and GridTitle in
			// Delete, and null otherwise.
			IValueWrapper<string> placeholderValue = null;
			switch (Model.CurrentPerspective)
			{
				case SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete:
				if (key == "Title")
				{
					placeholderValue = new StringValueWrapper("");
				}
				else if (key == "GridTitle")
				{
					placeholderValue = new StringValueWrapper("");
				}
				break;
				case SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Default:
				default:
				break;
			}

			return placeholderValue;
		}
	}

}
