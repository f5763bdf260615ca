/*
 * Builds the bottom-row controls of the page-redirection bulk-action screen and ties their
 * visibility and labels to the model's current perspective. Each Initialize method creates one
 * control into a controller field, but only while that field is still null, and attaches it to the
 * bottom buttons container. Delete and Cancel post the grid's multi-selection plus perspective and
 * initAction to a controller action by AJAX, Close calls a client-side function, and the Back link
 * returns to the previous context URL. InitializeElements runs base setup and the main form first,
 * applies search and grid state, then fixes the visibility of the top-row and bottom-row Delete
 * and Cancel buttons before the after-initialize hook. Two placeholder methods map the perspective
 * and a key to title text, help text and translation sentence codes.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;

	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.ReferenceData.Mvc.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common.Services;
	using Fenlalio.CommonLibrary.Common.Services.Contracts;
	using System.ServiceModel;
	using System.Linq.Expressions;
	using RecType = AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementBulkActionModel;
        
    using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.Translator;

	using Fenlalio.CommonLibrary.Collections;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Services;
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecType>
	{
		#region InitializeChildren

		#region MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_GO_Trigger_SQLTable_ControllerAction
		/// <summary>
		/// <para><b>MainTable.TrRowBottom.Cell1.TbDivBottomButtonsDiv.DelCmd.Single.GO</b> control representing button.</para>
		///
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			// The trigger collection is only assigned when the button is built; on a repeat call
			// the null check below skips everything, so the button and its triggers are created
			// once per controller instance.
			MVCViewElementTriggerCollection _onClickTrigger = null;
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				// One wrapper instance serves as both the help text and the visible text, so both
				// show the same "Delete" label.
				var DeleteValueWrapper = new StringValueWrapper("Delete");
				var generatedController = this;

				// The constructor argument is the sentence code used to look up the translated
				// label, while Id is the HTML id that scripts and triggers refer to. IsVisible is
				// a delegate, so the perspective is read whenever visibility is evaluated, but
				// InitializeElements later replaces it with a fixed value.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(Model.CurrentPerspective, PageRedirectionManagementBulkActionPerspectiveEnum.Delete))),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = DeleteValueWrapper
				};
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text = DeleteValueWrapper;
				// Only formatted texts carry placeholder values; for those, the values are written
				// to the element as a JSON array in the data-sentencevalues attribute, so the
				// client side can refill the placeholders.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper _str = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper);
					foreach (var _item in _str.Values)
					{
					// Each entry gets an empty Key and the item's value, or an empty string when
					// the item has none, so the array has one entry per format value, in order.
					// For values "3" and none, the attribute holds two entries with values "3" and
					// "".
					_sentenceValues.Add(new { Key = string.Empty, Value = _item.HasValue ? _item.Value : string.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				// OnClick is used as an existing collection; adding the trigger to it is what
				// makes the click call the action.
				_onClickTrigger = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick;

				MVCViewElementCallActionTrigger _onClickTriggerControllerAction = new MVCViewElementCallActionTrigger();

				_onClickTriggerControllerAction.AreaName =AREA_NAME;
				_onClickTriggerControllerAction.ControllerName ="PageRedirectionManagementBulkAction";
				_onClickTriggerControllerAction.ActionName ="DeletePageRedirections";
				// UseAjax together with BlockForm posts in the background while the form is
				// blocked, so the delete can't be submitted again while the request runs.
				_onClickTriggerControllerAction.UseAjax = true;
				_onClickTriggerControllerAction.BlockForm = true;
				_onClickTriggerControllerAction.Method = System.Web.Mvc.HttpVerbs.Post;
				// The first argument sends the selected rows of the result grid, with several rows
				// allowed. Perspective and initAction are turned into strings now, so the click
				// sends the values the model held when the button was built, not at click time.
				_onClickTriggerControllerAction.Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
				                                                                      {
				                                                                      	
				                                                                      	new MVCViewArgument{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue{GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
				                                                                      	
				                                                                      	new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
				                                                                      	
				                                                                      	new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
				                                                                      });

				_onClickTrigger.Add(_onClickTriggerControllerAction);
				// The button is passed with the key
				// "PageRedirectionManagementBulkAction.DeletePageRedirections", which matches the
				// controller and action set above, so any configuration held for that service
				// action is applied to this button.
				this.GetServiceActionConfiguration(new List<string>{"PageRedirectionManagementBulkAction.DeletePageRedirections"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}
		#endregion MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_GO_Trigger_SQLTable_ControllerAction

		#region MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_CA_Trigger_SQLTable_ControllerAction
		/// <summary>
		/// <para><b>MainTable.TrRowBottom.Cell1.TbDivBottomButtonsDiv.DelCmd.Single.CA</b> control representing button.</para>
		///
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopCancelElement()
		{
			// Same construction as the Delete button, with the Cancel label, the Cancel
			// perspective for visibility and the CancelPageRedirections action; the two methods
			// and the visibility rules in InitializeElements must be kept in step.
			MVCViewElementTriggerCollection _onClickTrigger = null;
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel == null)
			{
				var CancelValueWrapper = new StringValueWrapper("Cancel");
				var generatedController = this;

				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel = new MVCViewButton("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopCancel",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(Model.CurrentPerspective, PageRedirectionManagementBulkActionPerspectiveEnum.Cancel))),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = CancelValueWrapper
				};
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.Text = CancelValueWrapper;
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper _str = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.Text as StringFormatValueWrapper);
					foreach (var _item in _str.Values)
					{
					_sentenceValues.Add(new { Key = string.Empty, Value = _item.HasValue ? _item.Value : string.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
				_onClickTrigger = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.OnClick;

				MVCViewElementCallActionTrigger _onClickTriggerControllerAction = new MVCViewElementCallActionTrigger();

				_onClickTriggerControllerAction.AreaName =AREA_NAME;
				_onClickTriggerControllerAction.ControllerName ="PageRedirectionManagementBulkAction";
				_onClickTriggerControllerAction.ActionName ="CancelPageRedirections";
				_onClickTriggerControllerAction.UseAjax = true;
				_onClickTriggerControllerAction.BlockForm = true;
				_onClickTriggerControllerAction.Method = System.Web.Mvc.HttpVerbs.Post;
				// The argument names match the Delete button's, so the delete and cancel actions
				// receive the selection, perspective and initAction under the same names.
				_onClickTriggerControllerAction.Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
				                                                                      {
				                                                                      	
				                                                                      	new MVCViewArgument{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue{GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
				                                                                      	
				                                                                      	new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
				                                                                      	
				                                                                      	new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
				                                                                      });

				_onClickTrigger.Add(_onClickTriggerControllerAction);
				this.GetServiceActionConfiguration(new List<string>{"PageRedirectionManagementBulkAction.CancelPageRedirections"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel);
			}
		}
		#endregion MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_CA_Trigger_SQLTable_ControllerAction

		#region MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_BtnClosePopUp_Trigger_Javascript
		/// <summary>
		/// <para><b>MainTable.TrRowBottom.Cell1.TbDivBottomButtonsDiv.BtnClosePopUp</b> control representing button.</para>
		///
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			// No server trigger is built for this button, so there is no trigger collection
			// variable and no service action configuration is applied.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				var CloseValueWrapper = new StringValueWrapper("Close");
				var generatedController = this;

				// Shown whenever the view is displayed as a popup or the controller is a support
				// controller; IsSupportController is read only when the popup flag is false. No
				// CssClass is set, unlike on the Delete and Cancel buttons.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController)),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = CloseValueWrapper
				};
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text = CloseValueWrapper;
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper _str = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (var _item in _str.Values)
					{
					_sentenceValues.Add(new { Key = string.Empty, Value = _item.HasValue ? _item.Value : string.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}

				// The click runs the client-side CloseModalSupportView function instead of calling
				// the server.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add
				(
					new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName = "CloseModalSupportView",
					}
				);
			}
		}
		#endregion

		#region MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_BtnBack_Trigger_Javascript
		/// <summary>
		/// <para><b>MainTable.TrRowBottom.Cell1.TbDivBottomButtonsDiv.BtnBack</b> control representing link.</para>
		/// <para>Link for Cancel</para>
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			MVCViewElementTriggerCollection _onClickTrigger = null;

			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{

				// The text is set in the initializer and no help text is given. The link never
				// opens in a new window, since its delegate always returns false.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Tendering.PageRedirectionManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>(false))
				};

				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> _sentenceValues = new List<object>();
					StringFormatValueWrapper _str = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper);
					foreach (var _item in _str.Values)
					{
					_sentenceValues.Add(new { Key = string.Empty, Value = _item.HasValue ? _item.Value : string.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}

				_onClickTrigger = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick;


				// The link goes back to where the user came from; Referer is a delegate, so
				// PreviousContextUrl is read when the redirect is produced, not while the link is
				// built.
				MVCViewElementRedirectToRefererTrigger _onClickTriggerControllerRefererToAction = new MVCViewElementRedirectToRefererTrigger();
				_onClickTriggerControllerRefererToAction.Controller = this;
				_onClickTriggerControllerRefererToAction.Referer = () => (Model.PreviousContextUrl);
				// The fallback redirect targets the Index action of the PageRedirectionManagement
				// controller in the same area, not this bulk-action controller.
				_onClickTriggerControllerRefererToAction.FallBackAction = new MVCViewElementRedirectToActionTrigger{ Controller = this, AreaName =AREA_NAME, ControllerName = "PageRedirectionManagement",ActionName = "Index"};

				_onClickTrigger.Add(_onClickTriggerControllerRefererToAction);
				// The action key names the fallback's controller and action, so that service
				// action's configuration is what gets applied to the link.
				this.GetServiceActionConfiguration(new List<string>{"PageRedirectionManagement.Index"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}
		#endregion
		#endregion InitializeChildren

		// OVERRIDEABLE
		public override void InitializeElements()
		{
			// Base initialization runs first and the main form next, so the fields used below are
			// expected to exist by then; a field still null at its assignment below would throw a
			// NullReferenceException.
			base.InitializeElements();
			InitializeMainFormElement();


			
			
			

			#region MainTable_TrRowMiddle_Cell1_TblForm_Tr_WidgetRow_Cell1_Search_Widget_GridResult_Singleton_Trigger_Javascript
			
			// Advanced search is switched only when the model holds a value; with none, the widget
			// keeps its own setting.
			if (Model.DisplayAdvancedParams.Value != null)
			{
					// The cast unwraps the stored object to a bool after the null check above.
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool)Model.DisplayAdvancedParams.Value;
			}
			this.SetGridState();
			#endregion MainTable_TrRowMiddle_Cell1_TblForm_Tr_WidgetRow_Cell1_Search_Widget_GridResult_Singleton_Trigger_Javascript

			#region MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_GO_BindableProperty_Visible
			// These four assignments replace the delegate-based visibility set when the buttons
			// were built with a boolean computed once from the current perspective, so a later
			// change of perspective won't show or hide them. In the Delete perspective, both
			// Delete buttons show and both Cancel buttons hide; Default hides all four.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Delete);
			#endregion MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_GO_BindableProperty_Visible

			#region MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_CA_BindableProperty_Visible
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Cancel);
			#endregion MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_CA_BindableProperty_Visible

			#region MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_GO_BindableProperty_Visible
			// The top-row buttons follow the same rule as the bottom row, so each row shows at
			// most one of Delete and Cancel.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Delete);
			#endregion MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_GO_BindableProperty_Visible

			#region MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_CA_BindableProperty_Visible
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Cancel);
			#endregion MainTable_TrRowBottom_Cell1_TbDivBottomButtonsDiv_DelCmd_Single_CA_BindableProperty_Visible
			// Runs last so that overriding code sees every element fully set up and its visibility
			// already decided.
			OnAfterInitializeElements();
		}

		#region [code placeholder perspectives]
		/// <summary>
		/// <para>This method returns placeholder text  for element.</para>
		/// </summary>
		/// <param name="key">COntrols which element</param>
		/// <param name="element">Element children</param>
		/// <returns>Value wrapper for element</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Null is returned for the Default perspective, any other perspective value, and any
			// key other than "Title" or "GridTitle"; callers must handle a null wrapper.
			IValueWrapper<string> valueWrapper = null;
			switch (Model.CurrentPerspective)
			{
				case PageRedirectionManagementBulkActionPerspectiveEnum.Delete:
					// Keys are compared with ordinary string equality, which is case-sensitive, so
					// "title" matches nothing and yields null.
					if (key == "Title")
					{
						valueWrapper = new StringValueWrapper("Delete");
						// The sentence code is set only when an element is given; with a null
						// element the text is still returned.
						if (element != null) element.SetSentenceCode("Community.Tendering.PageRedirectionManagementBulkAction.Delete_Title");
					}
					else if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("Delete");
						if (element != null) element.SetSentenceCode("Community.Tendering.PageRedirectionManagementBulkAction.Delete_GridTitle");
					}
					break;
				case PageRedirectionManagementBulkActionPerspectiveEnum.Cancel:
					if (key == "Title")
					{
						valueWrapper = new StringValueWrapper("Cancel");
						if (element != null) element.SetSentenceCode("Community.Tendering.PageRedirectionManagementBulkAction.Cancel_Title");
					}
					else if (key == "GridTitle")
					{
						// Example: with the Cancel perspective and key "GridTitle", the result is
						// a wrapper holding "Cancel", and the element gets the sentence code
						// Community.Tendering.PageRedirectionManagementBulkAction.Cancel_GridTitle.
						valueWrapper = new StringValueWrapper("Cancel");
						if (element != null) element.SetSentenceCode("Community.Tendering.PageRedirectionManagementBulkAction.Cancel_GridTitle");
					}
					break;
				case PageRedirectionManagementBulkActionPerspectiveEnum.Default:
					break;
				default:
					break;
			}

			return valueWrapper;
		}

		/// <summary>
		/// <para>This method returns placeholder hepText for element.</para>
		/// </summary>
		/// <param name="key">COntrols which element</param>
		/// <returns>Value wrapper for element</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Same switch as the value method but without sentence codes. Delete and Cancel with
			// "Title" or "GridTitle" get a wrapper holding empty text, while Default, other
			// perspectives or other keys get null, so callers can tell an empty help text from no
			// placeholder at all.
			IValueWrapper<string> valueWrapper = null;
			switch (Model.CurrentPerspective)
			{
				case PageRedirectionManagementBulkActionPerspectiveEnum.Delete:
					if (key == "Title")
					{
						valueWrapper = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("");
					}
					break;
				case PageRedirectionManagementBulkActionPerspectiveEnum.Cancel:
					if (key == "Title")
					{
						valueWrapper = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						valueWrapper = new StringValueWrapper("");
					}
					break;
				case PageRedirectionManagementBulkActionPerspectiveEnum.Default:
					break;
				default:
					break;
			}

			// The result is never null for a matched perspective and key, since each matched
			// branch always creates a wrapper.
			return valueWrapper;
		}
		#endregion [code placeholder perspectives]
	}

}
