/*
 * Converts skin models held in the MVC tree model into service data contracts, one shape for
 * updates and a smaller one for drop-down lists. Each single-model method checks every value node
 * and copies a field only when the node exists and reports HasValue. The list overloads walk the
 * child nodes of a tree node and call the matching single-model method for each child. A null
 * model, or a list node with no children, yields null rather than an empty contract.
 */
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Administration.Models 
{
    public static partial class AdministrationModelsAdapter
    {
		/// <summary>
		/// Builds the update contract one field at a time. Each model property is a value node, and
		/// a field is copied only when its node is non-null and HasValue is true. Any field whose
		/// node is missing or empty keeps whatever the newly constructed contract already holds, so
		/// a partly filled model gives a partly filled contract.
		/// </summary>
		public static SkinUpdateDataContract TransformToUpdate(AlneDex.Mvc.Community.Administration.Models.SkinModel model)
		{
		
			// Stays null when the model is null, so callers must check for null rather than expect
			// an empty contract.
			SkinUpdateDataContract result = null;

			if (model != null)
			{
				result = new SkinUpdateDataContract();
				// InternalUID is read straight from the model with no node or HasValue check, so
				// it is copied whenever a model is given.
				if(model != null)	result.InternalUID = model.InternalUID;
				if(model.Code != null && model.Code.HasValue)	result.Code = model.Code.Value;
				if(model.Name != null && model.Name.HasValue)	result.Name = model.Name.Value;
				if(model.Description != null && model.Description.HasValue)	result.Description = model.Description.Value;
				if(model.LogoFileId != null && model.LogoFileId.HasValue)	result.LogoFileId = model.LogoFileId.Value;
				if(model.LogoImage != null && model.LogoImage.HasValue)	result.LogoImage = model.LogoImage.Value;
				if(model.LogoCropData != null && model.LogoCropData.HasValue)	result.LogoCropData = model.LogoCropData.Value;
				if(model.HCLogoFileId != null && model.HCLogoFileId.HasValue)	result.HCLogoFileId = model.HCLogoFileId.Value;
				if(model.HCLogoImage != null && model.HCLogoImage.HasValue)	result.HCLogoImage = model.HCLogoImage.Value;
				if(model.HCLogoCropData != null && model.HCLogoCropData.HasValue)	result.HCLogoCropData = model.HCLogoCropData.Value;
				// HTMLLoginCode is localized, so a fresh collection is built instead of copying a
				// single value. If the node is missing or empty, the contract's HTMLLoginCode is
				// left unassigned rather than set to an empty collection.
				if(model.HTMLLoginCode != null && model.HTMLLoginCode.HasValue) 
				{	
					result.HTMLLoginCode = new MultiLanguageDataContractValueCollection<string>();

					// Each value from GetAllValues becomes one collection entry, pairing its
					// Language with its Value. For example, two language values give two entries
					// in the order GetAllValues returns them.
					foreach(LocalizedStringValueNode value in model.HTMLLoginCode.GetAllValues())
					{
						result.HTMLLoginCode.Add(new MultiLanguageDataContractValue<string>() { Language = value.Language, Value = value.Value });
					}
				}

				if(model.StandardMenu != null && model.StandardMenu.HasValue)	result.StandardMenu = model.StandardMenu.Value;
				if(model.StandardFooter != null && model.StandardFooter.HasValue)	result.StandardFooter = model.StandardFooter.Value;
				// The style fields read Value.Value, unwrapping the node's value a second time to
				// reach the type the contract property takes. The plain fields above and below
				// read Value only once.
				if(model.HeaderStyle != null && model.HeaderStyle.HasValue)	result.HeaderStyle = model.HeaderStyle.Value.Value;
				if(model.HeaderLabelsStyle != null && model.HeaderLabelsStyle.HasValue)	result.HeaderLabelsStyle = model.HeaderLabelsStyle.Value.Value;
				if(model.MenuStyle != null && model.MenuStyle.HasValue)	result.MenuStyle = model.MenuStyle.Value.Value;
				if(model.IWantToStyle != null && model.IWantToStyle.HasValue)	result.IWantToStyle = model.IWantToStyle.Value.Value;
				if(model.IsDeleted != null && model.IsDeleted.HasValue)	result.IsDeleted = model.IsDeleted.Value;
				if(model.IsToHideFieldsetClientCertificate != null && model.IsToHideFieldsetClientCertificate.HasValue)	result.IsToHideFieldsetClientCertificate = model.IsToHideFieldsetClientCertificate.Value;
				if(model.IsToShowRegisterButton != null && model.IsToShowRegisterButton.HasValue)	result.IsToShowRegisterButton = model.IsToShowRegisterButton.Value;
				if(model.HeaderBackgroundColor != null && model.HeaderBackgroundColor.HasValue)	result.HeaderBackgroundColor = model.HeaderBackgroundColor.Value;
				if(model.HeaderLabelsColor != null && model.HeaderLabelsColor.HasValue)	result.HeaderLabelsColor = model.HeaderLabelsColor.Value;
				if(model.MenuBackgroundColor != null && model.MenuBackgroundColor.HasValue)	result.MenuBackgroundColor = model.MenuBackgroundColor.Value;
				if(model.MenuItemsColor != null && model.MenuItemsColor.HasValue)	result.MenuItemsColor = model.MenuItemsColor.Value;
				if(model.IWantToBackgroundColor != null && model.IWantToBackgroundColor.HasValue)	result.IWantToBackgroundColor = model.IWantToBackgroundColor.Value;
				if(model.IWantToColor != null && model.IWantToColor.HasValue)	result.IWantToColor = model.IWantToColor.Value;
				if(model.HeaderClockUTCColor != null && model.HeaderClockUTCColor.HasValue)	result.HeaderClockUTCColor = model.HeaderClockUTCColor.Value;
				if(model.HeaderClockHoursColor != null && model.HeaderClockHoursColor.HasValue)	result.HeaderClockHoursColor = model.HeaderClockHoursColor.Value;
				if(model.HeaderDetailBottomColor != null && model.HeaderDetailBottomColor.HasValue)	result.HeaderDetailBottomColor = model.HeaderDetailBottomColor.Value;
				if(model.DataLoaded != null && model.DataLoaded.HasValue)	result.DataLoaded = model.DataLoaded.Value;
				if(model.ShouldIgnoreWaterfallSteps != null && model.ShouldIgnoreWaterfallSteps.HasValue)	result.ShouldIgnoreWaterfallSteps = model.ShouldIgnoreWaterfallSteps.Value;
				if(model.ExtraQueryParams != null && model.ExtraQueryParams.HasValue)	result.ExtraQueryParams = model.ExtraQueryParams.Value;
				// PreOrPostLogin, IsLocked, Id, ActivationState and VersionNumber follow the same
				// double unwrap as the style fields.
				if(model.PreOrPostLogin != null && model.PreOrPostLogin.HasValue)	result.PreOrPostLogin = model.PreOrPostLogin.Value.Value;
				if(model.IsLocked != null && model.IsLocked.HasValue)	result.IsLocked = model.IsLocked.Value.Value;
				if(model.Id != null && model.Id.HasValue)	result.Id = model.Id.Value.Value;
				if(model.ActivationState != null && model.ActivationState.HasValue)	result.ActivationState = model.ActivationState.Value.Value;
				if(model.SkinContactsSkinId != null && model.SkinContactsSkinId.HasValue)	result.SkinContactsSkinId = model.SkinContactsSkinId.Value;
				if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)	result.DefaultLanguage = model.DefaultLanguage.Value;
				if(model.VersionNumber != null && model.VersionNumber.HasValue)	result.VersionNumber = model.VersionNumber.Value.Value;
			}

			return result;
		}

		/// <summary>
		/// Returns null when models is null or has no child nodes, so an empty tree gives null
		/// rather than an empty list. Otherwise Items gets one entry per child, in ChildNodes
		/// order. Because child.Value goes to the single-model overload, a child whose Value is
		/// null adds a null entry to the list.
		/// </summary>
		public static CustomListDataContract<SkinUpdateDataContract> TransformToUpdate(NodeBase<SkinModelValueNode> models)
		{
			CustomListDataContract<SkinUpdateDataContract> result = null;

			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<SkinUpdateDataContract>();
				result.Items = new CustomList<SkinUpdateDataContract>();
				foreach (SkinModelValueNode child in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(child.Value));
				}
			}
			return result;
		}
		/// <summary>
		/// Copies only the fields a drop-down needs: InternalUID, Id, Code, Name and
		/// DefaultLanguage. It uses the same presence rule as the update transform, and Id is again
		/// unwrapped twice.
		/// </summary>
		public static SkinDropDownDataContract TransformToDropDown(AlneDex.Mvc.Community.Administration.Models.SkinModel model)
		{
		
			SkinDropDownDataContract result = null;

			if (model != null)
			{
				result = new SkinDropDownDataContract();
				if(model != null)	result.InternalUID = model.InternalUID;
				if(model.Id != null && model.Id.HasValue)	result.Id = model.Id.Value.Value;
				if(model.Code != null && model.Code.HasValue)	result.Code = model.Code.Value;
				if(model.Name != null && model.Name.HasValue)	result.Name = model.Name.Value;
				if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)	result.DefaultLanguage = model.DefaultLanguage.Value;
			}

			return result;
		}

		/// <summary>
		/// Mirrors the update list overload. It gives null for a null or childless node, and
		/// otherwise one drop-down entry per child, in order.
		/// </summary>
		public static CustomListDataContract<SkinDropDownDataContract> TransformToDropDown(NodeBase<SkinModelValueNode> models)
		{
			CustomListDataContract<SkinDropDownDataContract> result = null;

			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<SkinDropDownDataContract>();
				result.Items = new CustomList<SkinDropDownDataContract>();
				foreach (SkinModelValueNode child in models.ChildNodes)
				{
					result.Items.Add(TransformToDropDown(child.Value));
				}
			}
			return result;
		}
	}
}
