/*
 * Converts an administration skin model, whose properties are value nodes that may be absent or
 * empty, into the SkinDataContract used by the service layer. The single-model Transform copies
 * each populated node field by field. It rebuilds the multi-language login HTML as a new
 * collection and ends with the shared audit helper. The list overload walks the child nodes of a
 * model tree and passes each child's value through the single-model Transform, so every list item
 * follows the same copying rules as a single skin.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Administration;
using CommonLibraryMvcLibModels = Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    ///     Adapter for the model's properties
    /// </summary>
	public static partial class AdministrationModelsAdapter
	{
		// Skin
		public static SkinDataContract Transform(SkinModel model)
        {
            // A null model yields a null contract rather than an empty one, so callers must check
            // the result before using it.
            SkinDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new SkinDataContract();

                // InternalUID is copied whenever the model exists, without the node and HasValue
                // test that guards every field below it.
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // Each node-backed field is copied only when the node exists and reports HasValue.
                // Otherwise the contract keeps whatever its constructor set. For example, a model
                // whose Name node is null leaves dataContract.Name at its default, while a set
                // Code node is still copied.
                if (model.Code != null && model.Code.HasValue)
                    dataContract.Code = model.Code.Value;
                if (model.Name != null && model.Name.HasValue)
                    dataContract.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    dataContract.Description = model.Description.Value;
                if (model.LogoFileId != null && model.LogoFileId.HasValue)
                    dataContract.LogoFileId = model.LogoFileId.Value;
                if (model.LogoImage != null && model.LogoImage.HasValue)
                    dataContract.LogoImage = model.LogoImage.Value;
                if (model.LogoCropData != null && model.LogoCropData.HasValue)
                    dataContract.LogoCropData = model.LogoCropData.Value;
                if (model.HCLogoFileId != null && model.HCLogoFileId.HasValue)
                    dataContract.HCLogoFileId = model.HCLogoFileId.Value;
                if (model.HCLogoImage != null && model.HCLogoImage.HasValue)
                    dataContract.HCLogoImage = model.HCLogoImage.Value;
                if (model.HCLogoCropData != null && model.HCLogoCropData.HasValue)
                    dataContract.HCLogoCropData = model.HCLogoCropData.Value;
                if (model.HTMLLoginCode != null && model.HTMLLoginCode.HasValue)
                {
                    // The login HTML is copied language by language into a collection the contract
                    // owns. A model holding values for two languages yields two
                    // MultiLanguageDataContractValue items with the same Language and Value pairs,
                    // in the order GetAllValues returns them. When the node is missing or empty,
                    // HTMLLoginCode is left at its default rather than set to an empty collection.
                    dataContract.HTMLLoginCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var value in model.HTMLLoginCode.GetAllValues())
                        dataContract.HTMLLoginCode.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = value.Language,
                            Value = value.Value
                        });
                }
                if (model.StandardMenu != null && model.StandardMenu.HasValue)
                    dataContract.StandardMenu = model.StandardMenu.Value;
                if (model.StandardFooter != null && model.StandardFooter.HasValue)
                    dataContract.StandardFooter = model.StandardFooter.Value;
                if (model.HeaderStyle != null && model.HeaderStyle.HasValue)
                    dataContract.HeaderStyle = model.HeaderStyle.Value.Value;
                if (model.HeaderLabelsStyle != null && model.HeaderLabelsStyle.HasValue)
                    dataContract.HeaderLabelsStyle = model.HeaderLabelsStyle.Value.Value;
                if (model.MenuStyle != null && model.MenuStyle.HasValue)
                    dataContract.MenuStyle = model.MenuStyle.Value.Value;
                if (model.IWantToStyle != null && model.IWantToStyle.HasValue)
                    dataContract.IWantToStyle = model.IWantToStyle.Value.Value;
                if (model.IsDeleted != null && model.IsDeleted.HasValue)
                    dataContract.IsDeleted = model.IsDeleted.Value;
                if (model.IsToHideFieldsetClientCertificate != null && model.IsToHideFieldsetClientCertificate.HasValue)
                    dataContract.IsToHideFieldsetClientCertificate = model.IsToHideFieldsetClientCertificate.Value;
                if (model.IsToShowRegisterButton != null && model.IsToShowRegisterButton.HasValue)
                    dataContract.IsToShowRegisterButton = model.IsToShowRegisterButton.Value;
                if (model.HeaderBackgroundColor != null && model.HeaderBackgroundColor.HasValue)
                    dataContract.HeaderBackgroundColor = model.HeaderBackgroundColor.Value;
                if (model.HeaderLabelsColor != null && model.HeaderLabelsColor.HasValue)
                    dataContract.HeaderLabelsColor = model.HeaderLabelsColor.Value;
                if (model.MenuBackgroundColor != null && model.MenuBackgroundColor.HasValue)
                    dataContract.MenuBackgroundColor = model.MenuBackgroundColor.Value;
                if (model.MenuItemsColor != null && model.MenuItemsColor.HasValue)
                    dataContract.MenuItemsColor = model.MenuItemsColor.Value;
                if (model.IWantToBackgroundColor != null && model.IWantToBackgroundColor.HasValue)
                    dataContract.IWantToBackgroundColor = model.IWantToBackgroundColor.Value;
                if (model.IWantToColor != null && model.IWantToColor.HasValue)
                    dataContract.IWantToColor = model.IWantToColor.Value;
                if (model.HeaderClockUTCColor != null && model.HeaderClockUTCColor.HasValue)
                    dataContract.HeaderClockUTCColor = model.HeaderClockUTCColor.Value;
                if (model.HeaderClockHoursColor != null && model.HeaderClockHoursColor.HasValue)
                    dataContract.HeaderClockHoursColor = model.HeaderClockHoursColor.Value;
                if (model.HeaderDetailBottomColor != null && model.HeaderDetailBottomColor.HasValue)
                    dataContract.HeaderDetailBottomColor = model.HeaderDetailBottomColor.Value;
                if (model.DataLoaded != null && model.DataLoaded.HasValue)
                    dataContract.DataLoaded = model.DataLoaded.Value;
                if (model.ShouldIgnoreWaterfallSteps != null && model.ShouldIgnoreWaterfallSteps.HasValue)
                    dataContract.ShouldIgnoreWaterfallSteps = model.ShouldIgnoreWaterfallSteps.Value;
                if (model.ExtraQueryParams != null && model.ExtraQueryParams.HasValue)
                    dataContract.ExtraQueryParams = model.ExtraQueryParams.Value;
                if (model.PreOrPostLogin != null && model.PreOrPostLogin.HasValue)
                    dataContract.PreOrPostLogin = model.PreOrPostLogin.Value.Value;
                if (model.IsLocked != null && model.IsLocked.HasValue)
                    dataContract.IsLocked = model.IsLocked.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                if (model.SkinContactsSkinId != null && model.SkinContactsSkinId.HasValue)
                    dataContract.SkinContactsSkinId = model.SkinContactsSkinId.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;

                // Audit data is filled only for a non-null model, after every skin field has been
                // copied, with both the contract and the source model passed in.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Maps a whole model tree into a list contract by running the single-model Transform on
        /// the value of each child node.
        /// </summary>
        public static CustomListDataContract<SkinDataContract> Transform(NodeBase<SkinModelValueNode> models)
        {
            CustomListDataContract<SkinDataContract> list = null;
            // A null tree, or one with no child nodes, returns null rather than an empty list. To
            // the caller, an empty tree and a missing one therefore look the same.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<SkinDataContract>();
                // Items has to exist before the loop because Add is called on it directly.
                list.Items = new CustomList<SkinDataContract>();
                // Children are added in ChildNodes enumeration order, one entry per child. For
                // example, three children give three items. A child whose Value is null adds a
                // null entry, because the single-model Transform returns null for a null model.
                foreach (var model in models.ChildNodes)
                    list.Items.Add(Transform(model.Value));
            }

            return list;
        }
	}
}
