/*
 * Builds three controls for the bottom button bar of the TSAProvider bulk-action page: a Set
 * Default Provider button, a Close button and a Cancel link. It also wires what each one does when
 * clicked. Each of the three element initializers creates its element only while its backing field
 * is still null, so repeated calls keep the first instance and its triggers. InitializeElements
 * calls the base initializer and then the main form initializer. It then applies the
 * advanced-search flag and grid state, sets button visibility from Model.CurrentPerspective, and
 * finally calls OnAfterInitializeElements. Two lookup methods map the current perspective and a
 * "Title" or "GridTitle" key to default display text, and the title lookup also sets a sentence
 * code on the element.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using System.Web.UI;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Communication;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// TSAProviderManagementBulkAction generated base controller
	/// </summary>
	public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionModel>
	{ 
	
		/// <summary>
		/// Method that initializes the DivBottomButtonsDivTopSetDefault element
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopSetDefaultElement()
		{    
			// The null guard makes the method do nothing once the button field is set, so OnClick
			// never receives a second copy of the trigger added below.
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault == null){ 
				MVCViewButton temp = new MVCViewButton("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopSetDefault");
				temp.Controller = this;
				// One wrapper instance is shared by HelpText and Text, so the button's help text
				// and label always carry the same string.
				var text = new StringValueWrapper("Set Default Provider"); 
				temp.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopSetDefault";
				#region display
				temp.CssClass = "btn btn-secondary btn-sm";
				// Visibility is a delegate, so it is recomputed from Model.CurrentPerspective each
				// time it is read and is true only for SetDefault. InitializeElements assigns a
				// fixed BooleanValueWrapper to this same property, which replaces this delegate.
				temp.IsVisible = new DelegateValueWrapper<bool?>(() => true == (object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.SetDefault)));
				#endregion
				// The container field is read at this moment, so the button's parent is whatever
				// that field holds now, null if the container has not been created yet.
				temp.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				temp.HelpText = text;
				temp.Text = text; 
				// Storing the button in the field before the next two regions lets them work on
				// the stored element; temp and the field refer to the same object.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault = temp; 
				#region Javascript sentence values
				// This block runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes a pair of an empty string and the value, or an empty string when
				// HasValue is false. For example, values "a" and one without a value give [("",
				// "a"), ("", "")], serialized into the data-sentencevalues HTML attribute.
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues =
						new List<object>();
					StringFormatValueWrapper sentenceFormatter =
						this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> stringWrapper in
						sentenceFormatter.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(String.Empty,
									   stringWrapper.HasValue
										   ? stringWrapper.Value
										   : String.Empty));
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.Attributes["data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion
				#region Actions/triggers
				// A click posts via AJAX to SetDefaultTSAProviders in this area and blocks the
				// form during the call. It sends three arguments: the multi-selection of the
				// result grid, whose id is resolved through GetId, and the perspective and
				// initAction as strings. Those two strings are computed once here, so perspective
				// SetDefault is sent as "SetDefault" even if the model changes after
				// initialization.
				temp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger{ AreaName=AREA_NAME, ControllerName="TSAProviderManagementBulkAction", ActionName="SetDefaultTSAProviders", UseAjax=true, BlockForm=true, Method=HttpVerbs.Post, Arguments=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue(){GridId=this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}}, new MVCViewArgument() {Name="perspective", Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument() {Name="initAction", Value=new StringValueWrapper(this.Model.InitAction.ToString())}})});
				// The service action key passed with the button names the same action that the
				// click trigger posts to.
				this.GetServiceActionConfiguration(new string[] { "TSAProviderManagementBulkAction.SetDefaultTSAProviders" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault);
				#endregion
			}
		}


		/// <summary>
		/// Method that initializes the DivBottomButtonsDivClosePopUp element
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{    
			// The same null guard applies: a second call leaves the existing Close button and its
			// single trigger untouched.
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null){ 
				MVCViewButton temp = new MVCViewButton("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
				temp.Controller = this;
				var text = new StringValueWrapper("Close"); 
				temp.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp";
				#region display
				// The delegate is evaluated on each read, and || short-circuits, so
				// IsSupportController is read only when the popup flag is false.
				// DisplayViewAsPopup is unwrapped with two .Value calls, so its inner nullable
				// must hold a value whenever visibility is read.
				temp.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
				#endregion
				temp.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				temp.HelpText = text;
				temp.Text = text; 
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = temp; 
				#region Javascript sentence values
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues =
						new List<object>();
					StringFormatValueWrapper sentenceFormatter =
						this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> stringWrapper in
						sentenceFormatter.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(String.Empty,
									   stringWrapper.HasValue
										   ? stringWrapper.Value
										   : String.Empty));
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion
				#region Actions/triggers
				// Clicking calls the client-side JavaScript function CloseModalSupportView instead
				// of a controller action.
				temp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger{ MethodName="CloseModalSupportView" });
				#endregion
			}
		}


		/// <summary>
		/// Method that initializes the DivBottomButtonsDivBack element
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{    
			// The guard keeps the first link instance, so the redirect trigger is added only once.
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null){ 
				// The link is built in one object initializer; OpenInNewWindow is a delegate that
				// always returns false, and the link gets the LinkBack CSS class and the text
				// Cancel.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Tsaproxy.TSAProviderManagementBulkAction.nullCancel"){ Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, CssClass="LinkBack", Text=new StringValueWrapper("Cancel"), OpenInNewWindow= new DelegateValueWrapper<bool>(() => false)};
				
				#region Javascript sentence values
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues =
						new List<object>();
					StringFormatValueWrapper sentenceFormatter =
						this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> stringWrapper in
						sentenceFormatter.Values)
					{
						sentenceValues.Add(new Tuple<string, string>(String.Empty,
									   stringWrapper.HasValue
										   ? stringWrapper.Value
										   : String.Empty));
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				#endregion
				#region Actions/triggers
				// The referer is a delegate, so Model.PreviousContextUrl is read when the trigger
				// uses it, not here. A redirect to the Index action of TSAProviderManagement is
				// given as the fallback action.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer=() => this.Model.PreviousContextUrl, FallBackAction=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger{ Controller=this, AreaName=AREA_NAME, ControllerName="TSAProviderManagement", ActionName="Index"} });
				// The configuration key is TSAProviderManagement.Index, the fallback target of the
				// redirect, not an action of this controller.
				this.GetServiceActionConfiguration(new string[] { "TSAProviderManagement.Index" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				#endregion
			}
		}

		/// <summary>
		/// The order of steps matters: the base first, then the main form, the search flag, the
		/// grid state, perspective visibility, and last the OnAfterInitializeElements hook, so an
		/// override of that hook sees the final visibility values.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement(); 
			#region
			bool? temp;
			// DisplayAdvancedParams.Value is a bool?; when it is null, ShowAdvancedSearch keeps
			// its current value. The search widget field must already be set here, or the
			// assignment throws.
			temp = this.Model.DisplayAdvancedParams.Value;
			if (temp.HasValue)
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			#endregion
			this.SetGridState();
			#region Display settings
			// Each of the five perspectives Activate, Deactivate, Delete, Print and SetDefault
			// controls a pair of buttons, one in the bottom bar and one in the top perspective
			// folders. Each flag is a fixed BooleanValueWrapper computed now, so at most one pair
			// is visible, and none if the perspective is another value. All ten fields must be
			// non-null here, or a NullReferenceException is thrown.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Activate);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Activate);
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Deactivate);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Deactivate);
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Delete);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Delete);
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Print);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Print);
			// This replaces the SetDefault bottom button's delegate-based visibility with the
			// value at this moment, so a later change to CurrentPerspective no longer affects that
			// button.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.SetDefault);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.SetDefault);
			#endregion
			// The hook runs after all visibility flags are assigned, so it can read or override
			// them.
			OnAfterInitializeElements();
		}
	 

		/// <summary>
		/// Method that initializes the title ViewElement based on the current perspective
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// locWrapper stays null for any key other than "Title" or "GridTitle" and for a
			// perspective with no case below, so callers receive null in those cases.
			IValueWrapper<string> locWrapper = null;
			// Each case uses the same pattern: the key picks the default text, and for a non-null
			// element a sentence code built from the perspective name and the key.
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Activate:
				{

					#region Title
					// Keys are compared with string ==, which is ordinal and case-sensitive, so
					// "title" gives null.
					if (key == "Title")
					{
						// For example, Activate with key "Title" returns "Activate TSAProviders"
						// and gives the element the code ending in Activate_Title. With a null
						// element, only the text is returned.
						locWrapper =
							new StringValueWrapper("Activate TSAProviders");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagementBulkAction.Activate_Title");
						}
					}
					else
					#endregion

					#region GridTitle
					if (key == "GridTitle")
					{
						// The grid title is chosen only when the key is not "Title", because this
						// if is attached to the else of the title check.
						locWrapper =
							new StringValueWrapper("TSAPROVIDERS AVAILABLE FOR ACTIVATION");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagementBulkAction.Activate_GridTitle");
						}
					}
					#endregion
					
					break;
				}
				case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Deactivate:
				{

					#region Title
					if (key == "Title")
					{
						locWrapper =
							new StringValueWrapper("Deactivate TSAProviders");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagementBulkAction.Deactivate_Title");
						}
					}
					else
					#endregion

					#region GridTitle
					if (key == "GridTitle")
					{
						locWrapper =
							new StringValueWrapper("TSAPROVIDERS AVAILABLE FOR DEACTIVATION");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagementBulkAction.Deactivate_GridTitle");
						}
					}
					#endregion
					
					break;
				}
				case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Delete:
				{

					#region Title
					if (key == "Title")
					{
						locWrapper =
							new StringValueWrapper("Delete TSAProviders");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagementBulkAction.Delete_Title");
						}
					}
					else
					#endregion

					#region GridTitle
					if (key == "GridTitle")
					{
						// For example, Delete with key "GridTitle" returns "TSAPROVIDERS THAT CAN
						// BE DELETED" and sets the code ending in Delete_GridTitle on a non-null
						// element.
						locWrapper =
							new StringValueWrapper("TSAPROVIDERS THAT CAN BE DELETED");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagementBulkAction.Delete_GridTitle");
						}
					}
					#endregion
					
					break;
				}
				case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Print:
				{

					#region Title
					if (key == "Title")
					{
						locWrapper =
							new StringValueWrapper("Print TSAProviders");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagementBulkAction.Print_Title");
						}
					}
					else
					#endregion

					#region GridTitle
					if (key == "GridTitle")
					{
						locWrapper =
							new StringValueWrapper("TSAPROVIDERS THAT CAN BE PRINTED");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagementBulkAction.Print_GridTitle");
						}
					}
					#endregion
					
					break;
				}
				case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.SetDefault:
				{

					#region Title
					if (key == "Title")
					{
						// This title text equals the label of the Set Default Provider button, so
						// the page title and the button read alike in this perspective.
						locWrapper =
							new StringValueWrapper("Set Default Provider");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagementBulkAction.SetDefault_Title");
						}
					}
					else
					#endregion

					#region GridTitle
					if (key == "GridTitle")
					{
						locWrapper =
							new StringValueWrapper("TSAPROVIDERS AVAILABLE");
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderManagementBulkAction.SetDefault_GridTitle");
						}
					}
					#endregion
					
					break;
				}
				
			}
			// The wrapper is returned as built in the matching case, or null when no case and key
			// matched.
			return locWrapper;
		}


		/// <summary>
		/// Method that initializes the placeholder help text based on the current perspective
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// For both keys and each of the five listed perspectives, this returns a wrapper with
			// an empty text and sets no sentence code. Other keys or perspectives give null, so a
			// null result and an empty help text mark different cases.
			IValueWrapper<string> locWrapper = null;
			// The cases and keys match those of InitializePerspectivePlaceholderValue, so a key
			// with a title also gets a help text wrapper.
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Activate:
				{

					#region Title
					if (key == "Title")
					{
						locWrapper =
							new StringValueWrapper("");
					}
					else
					#endregion

					#region GridTitle
					if (key == "GridTitle")
					{
						locWrapper =
							new StringValueWrapper("");
					}
					#endregion
					
					break;
				}
				case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Deactivate:
				{

					#region Title
					if (key == "Title")
					{
						locWrapper =
							new StringValueWrapper("");
					}
					else
					#endregion

					#region GridTitle
					if (key == "GridTitle")
					{
						locWrapper =
							new StringValueWrapper("");
					}
					#endregion
					
					break;
				}
				case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Delete:
				{

					#region Title
					if (key == "Title")
					{
						locWrapper =
							new StringValueWrapper("");
					}
					else
					#endregion

					#region GridTitle
					if (key == "GridTitle")
					{
						locWrapper =
							new StringValueWrapper("");
					}
					#endregion
					
					break;
				}
				case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.Print:
				{

					#region Title
					if (key == "Title")
					{
						locWrapper =
							new StringValueWrapper("");
					}
					else
					#endregion

					#region GridTitle
					if (key == "GridTitle")
					{
						locWrapper =
							new StringValueWrapper("");
					}
					#endregion
					
					break;
				}
				case AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionPerspectiveEnum.SetDefault:
				{

					#region Title
					if (key == "Title")
					{
						locWrapper =
							new StringValueWrapper("");
					}
					else
					#endregion

					#region GridTitle
					if (key == "GridTitle")
					{
						locWrapper =
							new StringValueWrapper("");
					}
					#endregion
					
					break;
				}
				
			}
			// The result is null unless one of the five perspectives matched together with one of
			// the two keys.
			return locWrapper;
		}
	} 
} 
