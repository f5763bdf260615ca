/*
 * Builds the view elements of a page that activates, deactivates or deletes evaluation systems in
 * bulk: a close-popup button and a cancel link in the bottom button bar, plus titles that depend
 * on the current perspective. Elements live in backing fields and are created lazily, so each
 * initializer does nothing while its field is set; CleanElements clears every field so that later
 * calls build fresh elements. InitializeElements runs base and form setup, then applies model
 * flags and grid state, then shows only the action buttons that match Model.CurrentPerspective,
 * and calls OnAfterInitializeElements last. The placeholder methods map the perspective and a key
 * to text wrappers.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;

	using AlneDex.EvaluationManagement.Diagnostics;
	using AlneDex.EvaluationManagement.EntityContracts.Common;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.CustomElements;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.Translator.ServiceAgent;
	using Fenlalio.Translator.ServiceAgent.Elements;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
	
	public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
	{
		/// <summary>
		/// Builds the close-popup button once. Clicking it runs a client-side script function and
		/// does not post back to the server.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			// Lazy creation: a second call leaves the existing button alone, so its click trigger
			// is added only once per instance.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				// One wrapper instance serves as both the visible text and the help text, so both
				// show the same string.
				var placeHolder = new StringValueWrapper("Close");
				// IsVisible is a delegate, so it reads the model when the value is read, not here.
				// The button shows when the model asks for popup display or when
				// IsSupportController is true.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = placeHolder,
					Text = placeHolder,
				};

				// Runs only when Text is a StringFormatValueWrapper. It passes the format values
				// to the page as a JSON data attribute, one object per value.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in sentenceText.Values)
					{
						// A value without HasValue becomes an empty string. For example, values
						// "A" and an unset one become [{Name:"",Text:"A"},{Name:"",Text:""}], with
						// Name always empty.
						sentenceValues.Add(new { Name = string.Empty, Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}

					// The JSON is serialized for use inside an HTML attribute, not as raw script.
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Clicking calls the client-side function CloseModalSupportView.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}
		
		/// <summary>
		/// Builds the Cancel link once, with the same lazy null check and the same sentence-value
		/// handling as the close button. Clicking it navigates away instead of calling a script.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				// OpenInNewWindow always returns false, so navigation stays in the current window.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in sentenceText.Values)
					{
						sentenceValues.Add(new { Name = string.Empty, Text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}


				// The redirect goes to Model.PreviousContextUrl, read through a delegate when the
				// trigger needs it. If that referer cannot be used, the fallback sends the user to
				// the Index action of the EvaluationSystemManagement controller in this area.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "EvaluationSystemManagement",				
						ActionName = "Index",
					}
				});

				// Links the Cancel link to the "EvaluationSystemManagement.Index" service action,
				// the same target as the fallback redirect.
				GetServiceActionConfiguration(new string[] { "EvaluationSystemManagement.Index" }, (MVCViewElement)_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}

		/// <summary>
		/// Sets up the whole page in a fixed order. Base setup and form setup come first because
		/// the later steps read fields that this method does not create.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			
			// The steps below use the search widget and the six action buttons with no null
			// checks. They depend on those fields being set by this point, or they throw
			// NullReferenceException.
			InitializeMainFormElement();

			// The model overrides the widget's advanced-search flag only when it holds a value.
			// Otherwise the widget keeps its own setting.
			if (Model.DisplayAdvancedParams.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			
			SetGridState();
			
			// Each action has two buttons, one in the top perspective bar and one in the bottom
			// bar, and both show only under the matching perspective. For example, in the Delete
			// perspective only the two Delete buttons are visible, and under Default none of the
			// six are. Unlike the close button's delegate, these wrappers hold a fixed bool
			// computed now.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Activate);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Activate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Delete);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EvaluationSystemManagementBulkActionPerspectiveEnum.Delete);
			
			// Runs after every visibility rule above, so an override can still change what this
			// method set.
			this.OnAfterInitializeElements();
			}

		/// <summary>
		/// Returns the display text for a perspective and key, and sets a matching translation
		/// sentence code on the element when one is passed. For example, Delete with "GridTitle"
		/// returns "EVALUATIONSYSTEMS THAT CAN BE DELETED" and sets the code ending in
		/// Delete_GridTitle.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Stays null for any key other than "Title" or "GridTitle", for the Default
			// perspective, and for any perspective without a case. Callers must handle a null
			// result.
			IValueWrapper<string> returnValue = null;
			switch (Model.CurrentPerspective)
			{
				case EvaluationSystemManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						returnValue = new StringValueWrapper("Activate EvaluationSystems");
						// A null element is allowed: the text is still returned, but no sentence
						// code is set.
						if (element != null)
						{
							element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.Activate_Title");
						}
					}
					else if (key == "GridTitle")
					{
						returnValue = new StringValueWrapper("EVALUATIONSYSTEMS AVAILABLE FOR ACTIVATION");
						if (element != null)
						{
							element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.Activate_GridTitle");
						}
					}

					break;

				case EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate:
					if (key == "Title")
					{
						returnValue = new StringValueWrapper("Deactivate EvaluationSystems");
						if (element != null)
						{
							element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.Deactivate_Title");
						}
					}
					else if (key == "GridTitle")
					{
						returnValue = new StringValueWrapper("EVALUATIONSYSTEMS AVAILABLE FOR DEACTIVATION");
						if (element != null)
						{
							element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.Deactivate_GridTitle");
						}
					}

					break;

				case EvaluationSystemManagementBulkActionPerspectiveEnum.Delete:
					if (key == "Title")
					{
						returnValue = new StringValueWrapper("Delete EvaluationSystems");
						if (element != null)
						{
							element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.Delete_Title");
						}
					}
					else if (key == "GridTitle")
					{
						returnValue = new StringValueWrapper("EVALUATIONSYSTEMS THAT CAN BE DELETED");
						if (element != null)
						{
							element.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.Delete_GridTitle");
						}
					}

					break;

				case EvaluationSystemManagementBulkActionPerspectiveEnum.Default:
					break;
			}

			return returnValue;
		}

		/// <summary>
		/// For "Title" and "GridTitle" under Activate, Deactivate or Delete, returns a wrapper
		/// around an empty string. Under Default or any other key it returns null, so callers can
		/// tell "no help text" from "no placeholder".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> returnValue = null;
			switch (Model.CurrentPerspective)
			{
				case EvaluationSystemManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						returnValue = new StringValueWrapper("");
					}

					break;

				case EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate:
					if (key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						returnValue = new StringValueWrapper("");
					}

					break;

				case EvaluationSystemManagementBulkActionPerspectiveEnum.Delete:
					if (key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						returnValue = new StringValueWrapper("");
					}

					break;

				case EvaluationSystemManagementBulkActionPerspectiveEnum.Default:
					break;
			}

			return returnValue;
		}

		/// <summary>
		/// Follows the same rules as the help-text method: an empty-string wrapper for the two
		/// known keys under the three action perspectives, and null otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> returnValue = null;
			switch (Model.CurrentPerspective)
			{
				case EvaluationSystemManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						returnValue = new StringValueWrapper("");
					}

					break;

				case EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate:
					if (key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						returnValue = new StringValueWrapper("");
					}

					break;

				case EvaluationSystemManagementBulkActionPerspectiveEnum.Delete:
					if (key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						returnValue = new StringValueWrapper("");
					}

					break;

				case EvaluationSystemManagementBulkActionPerspectiveEnum.Default:
					break;
			}

			return returnValue;
		}
		
		/// <summary>
		/// Resets every element backing field to null. Because each initializer builds only when
		/// its field is null, this is what lets the next initialization create new elements instead
		/// of keeping the current ones with their triggers and settings.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtTemplateName = null;
			_txtDescription = null;
			_selTemplateSharingType = null;
			_txtAssociatedMarketCode = null;
			_selState = null;
			_btnGoButton = null;
			_btnSearchButton = null;
			_lnkCollapseFields = null;
			_lnkAdvancedSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}

	}
}
