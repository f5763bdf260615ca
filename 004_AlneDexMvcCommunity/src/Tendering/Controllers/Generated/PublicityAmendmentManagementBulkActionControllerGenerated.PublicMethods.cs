/*
 * Builds four buttons for the bottom button bar of a bulk-action view, each created once on first
 * call and stored in its own backing field. The Activate, Deactivate and Delete buttons are each
 * visible only in the matching perspective of the model. On click they post three things to the
 * same-named controller's action over Ajax: the rows selected in the result grid, the current
 * perspective and the init action. The Close button runs a client-side JavaScript method instead.
 * Each initializer reads the button-bar div field as ParentElement at construction, so that field
 * should be initialized first or the button gets a null parent.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Parameters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.Diagnostics;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
#region PublicityAmendmentManagementBulkActionControllerGenerated
public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
{
	#region Public Methods

	#region Element Initializers

	/// <summary>
	/// Sets up the Activate button that posts the grid selection to ActivatePublicityAmendments;
	/// the other three initializers follow the same steps with different text, visibility rule and
	/// click behaviour.
	/// </summary>
	public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
	{
		StringValueWrapper helpText;
		List<object> argumentsValues;
		StringFormatValueWrapper stringFormatValue;
		// The null guard makes repeated calls harmless: only the first call builds the button, and
		// later calls keep the existing instance and any changes made to it.
		if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
		{
			// One wrapper serves as both HelpText and Text, so the tooltip and the label show the
			// same string.
			helpText = new StringValueWrapper("Activate");
			// The IsVisible lambda reads Model.CurrentPerspective when the wrapper is evaluated,
			// not now, so visibility follows later perspective changes and is true only for the
			// Activate perspective.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
			{
				Controller = this,
				Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
				CssClass = "btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate)),
				ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
				HelpText = helpText,
				Text = helpText
			};
			// Text holds whatever was assigned above, so this block runs only when that object is
			// a StringFormatValueWrapper; it exposes the format arguments to the client as a
			// data-sentencevalues attribute.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
			{	
				argumentsValues = new List<object>();
				stringFormatValue = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> value in stringFormatValue.Values)
				{
					// Each format value becomes an entry with an empty Key, and an unset value
					// becomes an empty string; for values "3" and unset, the list is
					// [{Key:"",Value:"3"},{Key:"",Value:""}].
					argumentsValues.Add(new { Key = "", Value = value.HasValue ? value.Value : "" });
				}
				// The list is serialized through JsonHelper.SerializeToHtmlAttribute before it
				// goes into the attribute value.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsValues);
			}
			// The posted perspective and initAction are turned into strings here, at
			// initialization, unlike IsVisible. If the model's perspective changes after this
			// runs, the button still posts the old value. The grid argument uses MultiSelection so
			// every selected row is sent, and BlockForm is set on the POST trigger.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "PublicityAmendmentManagementBulkAction",
				ActionName="ActivatePublicityAmendments",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection(
				new List<MVCViewArgument>() {
				new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection" , Value = new MVCViewSelectionArgumentValue(){GridId= GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}},new MVCViewArgument(){Name = "perspective" , Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument(){Name = "initAction" , Value = new StringValueWrapper(this.Model.InitAction.ToString())}
				})
			});
			// Passes the button to GetServiceActionConfiguration together with the key of the
			// service action its click calls.
			GetServiceActionConfiguration(new List<string>()
			{
				"PublicityAmendmentManagementBulkAction.ActivatePublicityAmendments"
			}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
		}
	}

	/// <summary>
	/// Builds the Deactivate button in the same way as Activate; it differs only in its label, its
	/// perspective check and its target action.
	/// </summary>
	public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
	{
		StringValueWrapper helpText;
		List<object> argumentsValues;
		StringFormatValueWrapper stringFormatValue;
		// Same lazy one-time construction as the other initializers; a second call returns without
		// touching the existing button.
		if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
		{
			helpText = new StringValueWrapper("Deactivate");
			// Visible only while Model.CurrentPerspective equals Deactivate, and the check runs
			// each time visibility is evaluated.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
			{
				Controller = this,
				Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
				CssClass = "btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate)),
				ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
				HelpText = helpText,
				Text = helpText
			};
			// Runs only if Text is a StringFormatValueWrapper; it then writes the format values,
			// with unset ones as empty strings, into data-sentencevalues.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
			{	
				argumentsValues = new List<object>();
				stringFormatValue = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> value in stringFormatValue.Values)
				{
					argumentsValues.Add(new { Key = "", Value = value.HasValue ? value.Value : "" });
				}
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsValues);
			}
			// Posts the multi-row grid selection with the perspective and init action to
			// DeactivatePublicityAmendments. Those two strings are fixed at the values they had
			// when this method ran.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "PublicityAmendmentManagementBulkAction",
				ActionName="DeactivatePublicityAmendments",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection(
				new List<MVCViewArgument>() {
				new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection" , Value = new MVCViewSelectionArgumentValue(){GridId= GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}},new MVCViewArgument(){Name = "perspective" , Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument(){Name = "initAction" , Value = new StringValueWrapper(this.Model.InitAction.ToString())}
				})
			});
			// Registers the key of the Deactivate action for this button.
			GetServiceActionConfiguration(new List<string>()
			{
				"PublicityAmendmentManagementBulkAction.DeactivatePublicityAmendments"
			}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
		}
	}

	/// <summary>
	/// Builds the Delete button in the same way as Activate, shown only in the Delete perspective
	/// and targeting DeletePublicityAmendments.
	/// </summary>
	public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
	{
		StringValueWrapper helpText;
		List<object> argumentsValues;
		StringFormatValueWrapper stringFormatValue;
		if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
		{
			helpText = new StringValueWrapper("Delete");
			// Label and tooltip share the "Delete" wrapper; visibility follows the Delete
			// perspective at evaluation time.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
			{
				Controller = this,
				Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
				CssClass = "btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete)),
				ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
				HelpText = helpText,
				Text = helpText
			};
			// Same data-sentencevalues export, taken only when Text is a StringFormatValueWrapper.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
			{	
				argumentsValues = new List<object>();
				stringFormatValue = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> value in stringFormatValue.Values)
				{
					argumentsValues.Add(new { Key = "", Value = value.HasValue ? value.Value : "" });
				}
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsValues);
			}
			// Sends the selected grid rows, the perspective and initAction, as captured now, to
			// DeletePublicityAmendments over an Ajax POST.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "PublicityAmendmentManagementBulkAction",
				ActionName="DeletePublicityAmendments",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection(
				new List<MVCViewArgument>() {
				new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection" , Value = new MVCViewSelectionArgumentValue(){GridId= GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}},new MVCViewArgument(){Name = "perspective" , Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument(){Name = "initAction" , Value = new StringValueWrapper(this.Model.InitAction.ToString())}
				})
			});
			// Associates the button with the DeletePublicityAmendments service action key.
			GetServiceActionConfiguration(new List<string>()
			{
				"PublicityAmendmentManagementBulkAction.DeletePublicityAmendments"
			}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
		}
	}

	/// <summary>
	/// Builds the Close button, which differs from the other three: it has no CssClass, no
	/// perspective check and no server call.
	/// </summary>
	public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
	{
		StringValueWrapper helpText;
		List<object> argumentsValues;
		StringFormatValueWrapper stringFormatValue;
		if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
		{
			helpText = new StringValueWrapper("Close");
			// Visible when the model's DisplayViewAsPopup flag is true or the controller is a
			// support controller; with the flag true, IsSupportController is not read, because the
			// || short-circuits.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
			{
				Controller = this,
				Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
				ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
				HelpText = helpText,
				Text = helpText
			};
			// Same optional data-sentencevalues export as the other buttons.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
			{	
				argumentsValues = new List<object>();
				stringFormatValue = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> value in stringFormatValue.Values)
				{
					argumentsValues.Add(new { Key = "", Value = value.HasValue ? value.Value : "" });
				}
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentsValues);
			}
			// A click only calls the client-side CloseModalSupportView function, so no selection,
			// perspective or request is sent and GetServiceActionConfiguration is not called for
			// this button.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "CloseModalSupportView"
			});
		}
	}
	#endregion
	#endregion
}
#endregion
}
