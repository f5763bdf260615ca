/*
 * Loads an ad campaign edit model from an init response, builds the matching init request, and
 * supplies helpers for the tool bar, folder labels and the campaign target select. FillModel
 * copies response data into the model, then calls OnAfterFillModel.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts.Messages;
	using AlneDex.Mvc.Community.Advertising.Models;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Advertising;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.Translator.Mvc;
	
	
	public abstract partial class AdCampaignEditControllerGenerated : CommunityControllerBase<AdCampaignEditModel>
	{

		/// <summary>
		/// Each field is copied only when the response carries it, so a null value, empty list or
		/// unset target type leaves the model field as it was. After copying, OriginalValue is set
		/// equal to Value. OnAfterFillModel runs last, after every field is filled.
		/// </summary>
		protected virtual void FillModel(InitAdCampaignEditModelResponseMessage resp)
		{
			if (resp.CurrentCampaign != null)
			{
				// The model's current value is passed to Transform along with the response data,
				// which returns the value stored back into the model.
				Model.CurrentCampaign.Value = Models.AdvertisingModelsAdapter.Transform(Model.CurrentCampaign.Value, resp.CurrentCampaign);
				Model.CurrentCampaign.OriginalValue = Model.CurrentCampaign.Value;
			}
			if (resp.ActiveCompanies != null && resp.ActiveCompanies.Count > 0) 
			{
				Model.ActiveCompanies.Value = Models.AdvertisingModelsAdapter.Transform(Model.ActiveCompanies.Value, resp.ActiveCompanies);
				Model.ActiveCompanies.OriginalValue = Model.ActiveCompanies.Value;
			}
			if (resp.CampaignTargetTypes != null && resp.CampaignTargetTypes.Count > 0) 
			{
				Model.CampaignTargetTypes.Value = Models.AdvertisingModelsAdapter.Transform(Model.CampaignTargetTypes.Value, resp.CampaignTargetTypes);
				Model.CampaignTargetTypes.OriginalValue = Model.CampaignTargetTypes.Value;
			}
			if (resp.SelectedTargetType.HasValue)
			{
				Model.SelectedTargetType.Value = resp.SelectedTargetType;
				Model.SelectedTargetType.OriginalValue = Model.SelectedTargetType.Value;
			}
			if (resp.OwnerName != null)
			{
				Model.OwnerName.Value = resp.OwnerName;
				Model.OwnerName.OriginalValue = Model.OwnerName.Value;
			}
			OnAfterFillModel();
		}
		
		/// <summary>
		/// Only the Update init action adds the campaign id from _updateId and the action name; for
		/// any other action the request is left unchanged.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitAdCampaignEditModelRequestMessage req)
		{
			if (Model.InitAction == AdCampaignEditInitActionEnum.Update)
			{
				req.CampaignId = _updateId;
				req.ControllerInitActionName = AdCampaignEditInitActionEnum.Update.ToString();
			}
		}
		
		protected enum ToolBarEnum
		{
			Back,
			TopSave,
			TopSaveAndReturn,
			ClosePopUp
		}

		private ToolBarEnum? GetSelectedToolBarItem()
		{
			return GetToolBarSelectedItem();
		}

		private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		/// <summary>
		/// Model.CurrentCampaign.Value must be set before this is called, because it is
		/// dereferenced without a check.
		/// </summary>
		private INode GetTargetNode()
		{
			return Model.CurrentCampaign.Value.Target;
		}

		/// <summary>
		/// Each enum member becomes one option. The option's value is the member's integer as text,
		/// so a member numbered 3 yields "3". The option is selected only when the campaign target
		/// has a value equal to this member.
		/// </summary>
		private MVCViewOption CreateTargetOption(AdCampaignTargetTypeValueNode itemTarget)
		{
			return new MVCViewOption("Community.Advertising.AdCampaignTargetType."+
			itemTarget.Value.ToString())
			{Text= new StringValueWrapper(itemTarget.Value.ToString()),
			Value= new StringValueWrapper( ((int)itemTarget.Value).ToString()),
			Selected=this.Model.CurrentCampaign.Value.Target
			.HasValue && this.Model.CurrentCampaign.Value.Target.Value.Equals(itemTarget.Value)};
		}
		private MVCViewElement GetTargetSelect()
		{
			return _selTarget;
		}

		private static IValueWrapper<string> GetFolderLabelText(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

	}
}
