/*
 * Builds, on first call only, the buttons of the top toolbar row in the bulk-action view for ad
 * campaigns. Three of them post a bulk action (activate, deactivate, delete) for the rows selected
 * in the result grid, and the fourth calls a client-side script to close a modal view. Each method
 * checks its backing field, creates an MVCViewButton under the shared toolbar element, stores it,
 * copies any format values into a data attribute and attaches a click trigger. The toolbar field
 * is read as the parent when each method runs, so it should be initialized before these methods
 * are called.
 */
#pragma warning disable
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class  AdCampaignManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
	{
		/// <summary>
       /// Generated method for Activate element
       /// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
		{
			// The null check makes repeated calls do nothing, so the button is not rebuilt and a
			// second OnClick trigger is never added to the same button.
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
				// title and caption always show the same string.
				StringValueWrapper tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText = new StringValueWrapper("Activate");
				// The constructor key is the dotted, view-qualified name, while Id is the
				// underscore form used as the element id. IsVisible is a delegate, so the model's
				// CurrentPerspective is checked each time visibility is read, and the button shows
				// only when the perspective is Activate.
				var tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateElement = new MVCViewButton("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
					CssClass="btn btn-secondary btn-sm",
					IsVisible= new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Activate)),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText,
					Title=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText,
					Text=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateText
				};
				
				// The button is stored in the field before the attribute and trigger steps,
				// because both of them go through the field.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivateElement;
				// This block runs only when the text is a format wrapper. Each format value
				// becomes a pair with an empty Callback, and a value without HasValue becomes an
				// empty string. For example, values "3" and an unset one give
				// [{Callback:"",Value:"3"},{Callback:"",Value:""}].
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();
					var listWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
					foreach (var value in listWrapper.Values)
					{
						data.Add(new { Callback = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					// The pairs are serialized with the HTML-attribute helper into
					// data-sentencevalues, where client code can read them.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
				// Clicking posts to ActivateAdCampaigns over Ajax and blocks the form while the
				// call runs. It sends three things: the result grid's multi-row selection, located
				// through GetId, and the perspective and initAction. Those last two are turned
				// into strings at initialization time, not at click time, unlike IsVisible, which
				// is read again later.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "AdCampaignManagementBulkAction",
						ActionName = "ActivateAdCampaigns",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{Name = "perspective",Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{Name = "initAction",Value = new StringValueWrapper(this.Model.InitAction.ToString())}})
					});
				//EndOfElementAdditionalInformation:_AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate
				
				GetServiceActionConfiguration(new List<string>() { "AdCampaignManagementBulkAction.ActivateAdCampaigns" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				
				
			}
		}
			
		/// <summary>
       /// Generated method for Deactivate element
       /// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
		{
			// Same guard as for Activate: once the field is set, a later call changes nothing and
			// adds no second click trigger.
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
			{
				// The one "Deactivate" wrapper is used for the caption, title and help text alike.
				StringValueWrapper tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivateText = new StringValueWrapper("Deactivate");
				// Visible only while CurrentPerspective equals the Deactivate value, which is
				// checked lazily through the delegate.
				var tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivateElement = new MVCViewButton("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
					CssClass="btn btn-secondary btn-sm",
					IsVisible= new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Deactivate)),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivateText,
					Title=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivateText,
					Text=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivateText
				};
				
				// Assigned first so that the optional data attribute and the click trigger below
				// both attach to the stored button.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivateElement;
				// Missing format values become empty strings, so the serialized list keeps one
				// entry per value, in order.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();
					var listWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
					foreach (var value in listWrapper.Values)
					{
						data.Add(new { Callback = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
				// Posts the selected grid rows to DeactivateAdCampaigns with Ajax and a blocked
				// form. Perspective and initAction are the values the model held when this method
				// ran.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "AdCampaignManagementBulkAction",
						ActionName = "DeactivateAdCampaigns",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{Name = "perspective",Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{Name = "initAction",Value = new StringValueWrapper(this.Model.InitAction.ToString())}})
					});
				//EndOfElementAdditionalInformation:_AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate
				
				GetServiceActionConfiguration(new List<string>() { "AdCampaignManagementBulkAction.DeactivateAdCampaigns" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				
				
			}
		}
			
		/// <summary>
       /// Generated method for Delete element
       /// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
		{
			// Built once, so the delete trigger is registered a single time however often
			// initialization is called.
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{
				// A single "Delete" wrapper serves as caption, title and help text.
				StringValueWrapper tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteText = new StringValueWrapper("Delete");
				// Shown only when CurrentPerspective equals Delete. Within each perspective, the
				// action button whose value matches it is shown.
				var tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteElement = new MVCViewButton("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
					CssClass="btn btn-secondary btn-sm",
					IsVisible= new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Delete)),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteText,
					Title=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteText,
					Text=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteText
				};
				
				// The field holds the only reference to the new button that the later steps use.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteElement;
				// Same conversion as the other buttons: each format value becomes a pair with an
				// empty Callback, and unset values become empty strings.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();
					var listWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
					foreach (var value in listWrapper.Values)
					{
						data.Add(new { Callback = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
				// Sends the multi-row grid selection, the perspective and initAction to
				// DeleteAdCampaigns by Ajax POST, with the form blocked until the call returns.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "AdCampaignManagementBulkAction",
						ActionName = "DeleteAdCampaigns",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{Name = "perspective",Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
{Name = "initAction",Value = new StringValueWrapper(this.Model.InitAction.ToString())}})
					});
				//EndOfElementAdditionalInformation:_AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete
				
				GetServiceActionConfiguration(new List<string>() { "AdCampaignManagementBulkAction.DeleteAdCampaigns" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				
				
			}
		}
			
		/// <summary>
       /// Generated method for ClosePopUp element
       /// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			// Same one-time guard: the script trigger is attached once per controller instance.
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				// The caption, title and help text all read "Close".
				StringValueWrapper tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText = new StringValueWrapper("Close");
				// No CssClass is set here, unlike the action buttons. Visibility evaluates the
				// popup flag first, and IsSupportController is read only when that flag is false,
				// so the button appears in a popup view or under a support controller.
				var tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpElement = new MVCViewButton("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible= new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText,
					Title=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText,
					Text=tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText
				};
				
				// Stored before the attribute and trigger steps, as with the other buttons.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpElement;
				// The same format-value handling is kept here, although the caption is a plain
				// string wrapper.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();
					var listWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in listWrapper.Values)
					{
						data.Add(new { Callback = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
				// This trigger calls the client-side CloseModalSupportView method instead of a
				// controller action, so no request is sent and no service action configuration is
				// fetched for this button.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName = "CloseModalSupportView"
					});
				
			}
		}
			
		
	}
}
#pragma warning restore
