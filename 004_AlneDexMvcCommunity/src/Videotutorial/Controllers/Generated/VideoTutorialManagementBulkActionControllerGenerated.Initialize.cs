//@CodeCopy
//MdStart
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Attributes;
using AlneDex.Mvc.Community.Videotutorial.Models;

//MdEnd
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementBulkActionModel>
    {
		#region Initialize
		
		//@CodeCopy
		//MdStart
		/// <summary>
		/// Initialize VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
		{
			// The null check makes creation lazy and one-time per controller instance. A second
			// call leaves the existing button untouched, so its OnClick trigger is not appended
			// twice. The Deactivate, Delete and Close methods below follow the same guard with
			// their own fields.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
			{
				// The same wrapper instance is assigned to both Text and HelpText, so the caption
				// and the tooltip text both read "Activate", and changing one wrapper changes
				// both.
				var _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText = new StringValueWrapper("Activate");
				VideoTutorialManagementBulkActionControllerGenerated _parent = this;
                 // ParentElement copies whatever the bottom-buttons container field holds at this
                 // moment. That container therefore has to be initialized before this method runs,
                 // or the button is built with no parent.
                 _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(
						delegate()
						{
							// Visibility is a delegate evaluated each time it is read, not a fixed
							// value. The button follows the model's perspective at render time: it
							// shows only while CurrentPerspective equals Activate and hides under
							// Deactivate or Delete.
							return object.Equals(this.Model.CurrentPerspective, VideoTutorialManagementBulkActionPerspectiveEnum.Activate);
						}
					),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText,
					Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivateText
				};
				
				// The exported values come only from a format-style caption. With a plain caption
				// this block is skipped and no data-sentencevalues attribute is added.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					
					// The cast cannot fail here because the type test just above guarantees it.
					var textButton = ((StringFormatValueWrapper) _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text);
					
					foreach (var value in textButton.Values) {
						// A placeholder with no value becomes an empty string, so the list keeps
						// one entry per placeholder. For example, values "3" and none produce
						// [{type:"",value:"3"},{type:"",value:""}].
						var initialValue = value.HasValue ? value.Value : string.Empty;
                        values.Add(new { type = string.Empty, value = initialValue });	
					}
					
					// The list is serialized through the HTML-attribute helper so the JSON can sit
					// inside the attribute value for client script to read.
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			// Clicking posts by Ajax to ActivateVideoTutorials and blocks the form while the
			// request runs. It sends the multi-row selection of the result grid, the perspective
			// and the init action. Perspective and InitAction are converted to strings when the
			// button is built, not when it is clicked, so they reflect the model as it was at
			// initialization.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{
                        AreaName = AREA_NAME,
						ControllerName = "VideoTutorialManagementBulkAction",
						ActionName = "ActivateVideoTutorials",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue()
							{
								GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true
							}
						},new MVCViewArgument()
						{
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						})
					});
				// The key passed here pairs the controller name with the same action name the
				// trigger posts to. If the action is renamed, both strings must change together.
				this.GetServiceActionConfiguration(new string[] {"VideoTutorialManagementBulkAction.ActivateVideoTutorials"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			}
		}
		//MdEnd
		//@CodeCopy
		//MdStart
		/// <summary>
		/// Initialize VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
		{
			// The same one-time guard as the Activate button applies, using the Deactivate field.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
			{
				var _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText = new StringValueWrapper("Deactivate");
				VideoTutorialManagementBulkActionControllerGenerated _parent = this;
                 _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(
						delegate()
						{
							// The button is visible only while the current perspective is
							// Deactivate. Because the perspectives are exclusive, at most one of
							// the Activate, Deactivate and Delete buttons shows at a time.
							return object.Equals(this.Model.CurrentPerspective, VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate);
						}
					),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText,
					Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivateText
				};
				
				// As with Activate, sentence values are exported only if the caption is a format
				// wrapper.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					
					var textButton = ((StringFormatValueWrapper) _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text);
					
					foreach (var value in textButton.Values) {
						// A missing placeholder value becomes an empty string so positions line up
						// with the placeholders.
						var initialValue = value.HasValue ? value.Value : string.Empty;
                        values.Add(new { type = string.Empty, value = initialValue });	
					}
					
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			// This trigger posts the grid's multi-selection, the perspective and the init action
			// to DeactivateVideoTutorials, with the form blocked during the Ajax call. It differs
			// from the Activate trigger only in ActionName.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{
                        AreaName = AREA_NAME,
						ControllerName = "VideoTutorialManagementBulkAction",
						ActionName = "DeactivateVideoTutorials",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue()
							{
								GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true
							}
						},new MVCViewArgument()
						{
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						})
					});
				// The service action key must match the DeactivateVideoTutorials action named in
				// the trigger above.
				this.GetServiceActionConfiguration(new string[] {"VideoTutorialManagementBulkAction.DeactivateVideoTutorials"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
			}
		}
		//MdEnd
		//@CodeCopy
		//MdStart
		/// <summary>
		/// Initialize VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			// The same lazy, one-time creation applies to the Delete button.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				var _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteText = new StringValueWrapper("Delete");
				VideoTutorialManagementBulkActionControllerGenerated _parent = this;
                 _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(
						delegate()
						{
							// The button shows only under the Delete perspective, evaluated on
							// each read of IsVisible.
							return object.Equals(this.Model.CurrentPerspective, VideoTutorialManagementBulkActionPerspectiveEnum.Delete);
						}
					),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteText,
					Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteText
				};
				
				// Format-caption values are exported to data-sentencevalues just as for the other
				// buttons.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					
					var textButton = ((StringFormatValueWrapper) _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text);
					
					foreach (var value in textButton.Values) {
						// Empty placeholders become empty strings rather than being dropped.
						var initialValue = value.HasValue ? value.Value : string.Empty;
                        values.Add(new { type = string.Empty, value = initialValue });	
					}
					
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			// The selected grid rows, the perspective and the init action are posted by Ajax to
			// DeleteVideoTutorials. The perspective and init action strings are fixed when this
			// trigger is created.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{
                        AreaName = AREA_NAME,
						ControllerName = "VideoTutorialManagementBulkAction",
						ActionName = "DeleteVideoTutorials",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue()
							{
								GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true
							}
						},new MVCViewArgument()
						{
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						})
					});
				// This key has to stay paired with the DeleteVideoTutorials action used by the
				// trigger.
				this.GetServiceActionConfiguration(new string[] {"VideoTutorialManagementBulkAction.DeleteVideoTutorials"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}
		//MdEnd
				
		//@CodeCopy
		//MdStart
		/// <summary>
		/// Initialize VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			// The close button follows the same create-once guard.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				// The caption and help text share the "Close" wrapper.
				var _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpText = new StringValueWrapper("Close");
				VideoTutorialManagementBulkActionControllerGenerated _parent = this;
                 // Unlike the three action buttons, this one sets no CssClass, and its visibility
                 // does not depend on the perspective.
                 _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(
						delegate()
						{
							// The button shows when the view is displayed as a popup, or whenever
							// this controller runs as a support controller regardless of the popup
							// flag. The first Value unwraps the model's wrapper and the second
							// unwraps the nullable bool.
							return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
						}
					),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpText,
					Text = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpText
				};
				
				// The format-caption export is identical to the other buttons.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					
					var textButton = ((StringFormatValueWrapper) _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text);
					
					foreach (var value in textButton.Values) {
						// A placeholder with no value maps to an empty string.
						var initialValue = value.HasValue ? value.Value : string.Empty;
                        values.Add(new { type = string.Empty, value = initialValue });	
					}
					
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			// Clicking calls the client-side CloseModalSupportView function. No server action is
			// requested, so no selection, perspective or service configuration is attached.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(
				new MVCViewElementJavascriptMethodCallTrigger()
				{
						MethodName = "CloseModalSupportView"
					});
			}
		}
		//MdEnd
		#endregion
    }
}
