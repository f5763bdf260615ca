/*
 * Copies a skin data contract from the service layer into a SkinModel and returns that model. Each
 * copied field gets its Value and its OriginalValue set to the same value, so the two agree right
 * after the copy. Most optional fields are copied only when the contract holds a non-null value,
 * so a model passed in keeps what it already had for those fields. A few fields are copied
 * unconditionally and are overwritten even with null. Audit data is filled last by a shared
 * helper.
 */
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Fills the given model in place, or a new one when null is passed, and returns it. A
        /// caller holding the passed model therefore sees the changes without using the return
        /// value.
        /// </summary>
        public static SkinModel Transform(SkinModel model, SkinDataContract dc)
        {
            // With no contract nothing is copied and the argument is handed back as is, so passing
            // null for both returns null.
            if (dc == null)
            {
                return model;
            }
            // Passing null for the model gives a fresh SkinModel filled only from the contract.
            if (model == null)
            {
                model = new SkinModel();
            }
            // InternalUID is assigned directly and, unlike the wrapped fields below, has no
            // OriginalValue to keep in step.
            model.InternalUID = dc.InternalUID;
            // Id, Code, Name and Description are copied without a null check, so a null in the
            // contract clears them. For example, a model with Name "A" and a contract Name of null
            // ends with Name.Value and Name.OriginalValue both null.
            model.Id.Value = (System.Nullable<long>)dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.Code.Value = (string)dc.Code;
            model.Code.OriginalValue = model.Code.Value;
            model.Name.Value = (string)dc.Name;
            model.Name.OriginalValue = model.Name.Value;
            model.Description.Value = (string)dc.Description;
            model.Description.OriginalValue = model.Description.Value;
            // From here on most fields are guarded. With a null LogoFileId in the contract, the
            // model keeps both its earlier Value and its earlier OriginalValue for that field.
            if (dc.LogoFileId != null)
            {
                model.LogoFileId.Value = (string)dc.LogoFileId;
                model.LogoFileId.OriginalValue = model.LogoFileId.Value;
            }
            if (dc.LogoImage != null)
            {
                model.LogoImage.Value = (string)dc.LogoImage;
                model.LogoImage.OriginalValue = model.LogoImage.Value;
            }
            if (dc.LogoCropData != null)
            {
                model.LogoCropData.Value = (string)dc.LogoCropData;
                model.LogoCropData.OriginalValue = model.LogoCropData.Value;
            }
            if (dc.HCLogoFileId != null)
            {
                model.HCLogoFileId.Value = (string)dc.HCLogoFileId;
                model.HCLogoFileId.OriginalValue = model.HCLogoFileId.Value;
            }
            if (dc.HCLogoImage != null)
            {
                model.HCLogoImage.Value = (string)dc.HCLogoImage;
                model.HCLogoImage.OriginalValue = model.HCLogoImage.Value;
            }
            if (dc.HCLogoCropData != null)
            {
                model.HCLogoCropData.Value = (string)dc.HCLogoCropData;
                model.HCLogoCropData.OriginalValue = model.HCLogoCropData.Value;
            }
            // HTMLLoginCode holds one value per language. Each contract entry is applied through
            // SetValueFromCulture in list order, and no OriginalValue is set here. Languages
            // missing from the contract keep what the model already held.
            if (dc.HTMLLoginCode != null)
            {
                if (dc.HTMLLoginCode != null)
                {
                    foreach (var mlsv in dc.HTMLLoginCode)
                    {
                        model.HTMLLoginCode.SetValueFromCulture(mlsv.Language, mlsv.Value);
                    }
                }
            }
            if (dc.StandardMenu != null)
            {
                model.StandardMenu.Value = (System.Nullable<bool>)dc.StandardMenu;
                model.StandardMenu.OriginalValue = model.StandardMenu.Value;
            }
            if (dc.StandardFooter != null)
            {
                model.StandardFooter.Value = (System.Nullable<bool>)dc.StandardFooter;
                model.StandardFooter.OriginalValue = model.StandardFooter.Value;
            }
            if (dc.HeaderStyle != null)
            {
                // The style contract is cast to System.Nullable, so StyleDefinitionDataContract
                // must be a value type. The model therefore gets a copy, not a shared reference.
                model.HeaderStyle.Value = (System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract>)dc.HeaderStyle;
                model.HeaderStyle.OriginalValue = model.HeaderStyle.Value;
            }
            if (dc.HeaderLabelsStyle != null)
            {
                model.HeaderLabelsStyle.Value = (System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract>)dc.HeaderLabelsStyle;
                model.HeaderLabelsStyle.OriginalValue = model.HeaderLabelsStyle.Value;
            }
            if (dc.MenuStyle != null)
            {
                model.MenuStyle.Value = (System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract>)dc.MenuStyle;
                model.MenuStyle.OriginalValue = model.MenuStyle.Value;
            }
            if (dc.IWantToStyle != null)
            {
                model.IWantToStyle.Value = (System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract>)dc.IWantToStyle;
                model.IWantToStyle.OriginalValue = model.IWantToStyle.Value;
            }
            // The boolean flags follow the same pattern: a null in the contract means leave the
            // model's flag alone, not set it to false.
            if (dc.IsDeleted != null)
            {
                model.IsDeleted.Value = (System.Nullable<bool>)dc.IsDeleted;
                model.IsDeleted.OriginalValue = model.IsDeleted.Value;
            }
            if (dc.IsToHideFieldsetClientCertificate != null)
            {
                model.IsToHideFieldsetClientCertificate.Value = (System.Nullable<bool>)dc.IsToHideFieldsetClientCertificate;
                model.IsToHideFieldsetClientCertificate.OriginalValue = model.IsToHideFieldsetClientCertificate.Value;
            }
            if (dc.IsToShowRegisterButton != null)
            {
                model.IsToShowRegisterButton.Value = (System.Nullable<bool>)dc.IsToShowRegisterButton;
                model.IsToShowRegisterButton.OriginalValue = model.IsToShowRegisterButton.Value;
            }
            // Colour strings are copied as given, with no format check. An empty string is not
            // null, so it does overwrite the model value.
            if (dc.HeaderBackgroundColor != null)
            {
                model.HeaderBackgroundColor.Value = (string)dc.HeaderBackgroundColor;
                model.HeaderBackgroundColor.OriginalValue = model.HeaderBackgroundColor.Value;
            }
            if (dc.HeaderLabelsColor != null)
            {
                model.HeaderLabelsColor.Value = (string)dc.HeaderLabelsColor;
                model.HeaderLabelsColor.OriginalValue = model.HeaderLabelsColor.Value;
            }
            if (dc.MenuBackgroundColor != null)
            {
                model.MenuBackgroundColor.Value = (string)dc.MenuBackgroundColor;
                model.MenuBackgroundColor.OriginalValue = model.MenuBackgroundColor.Value;
            }
            if (dc.MenuItemsColor != null)
            {
                model.MenuItemsColor.Value = (string)dc.MenuItemsColor;
                model.MenuItemsColor.OriginalValue = model.MenuItemsColor.Value;
            }
            if (dc.IWantToBackgroundColor != null)
            {
                model.IWantToBackgroundColor.Value = (string)dc.IWantToBackgroundColor;
                model.IWantToBackgroundColor.OriginalValue = model.IWantToBackgroundColor.Value;
            }
            if (dc.IWantToColor != null)
            {
                model.IWantToColor.Value = (string)dc.IWantToColor;
                model.IWantToColor.OriginalValue = model.IWantToColor.Value;
            }
            if (dc.HeaderClockUTCColor != null)
            {
                model.HeaderClockUTCColor.Value = (string)dc.HeaderClockUTCColor;
                model.HeaderClockUTCColor.OriginalValue = model.HeaderClockUTCColor.Value;
            }
            if (dc.HeaderClockHoursColor != null)
            {
                model.HeaderClockHoursColor.Value = (string)dc.HeaderClockHoursColor;
                model.HeaderClockHoursColor.OriginalValue = model.HeaderClockHoursColor.Value;
            }
            if (dc.HeaderDetailBottomColor != null)
            {
                model.HeaderDetailBottomColor.Value = (string)dc.HeaderDetailBottomColor;
                model.HeaderDetailBottomColor.OriginalValue = model.HeaderDetailBottomColor.Value;
            }
            // DataLoaded and ShouldIgnoreWaterfallSteps are guarded like the other flags, so a
            // contract without them does not reset a model that already has them.
            if (dc.DataLoaded != null)
            {
                model.DataLoaded.Value = (System.Nullable<bool>)dc.DataLoaded;
                model.DataLoaded.OriginalValue = model.DataLoaded.Value;
            }
            if (dc.ShouldIgnoreWaterfallSteps != null)
            {
                model.ShouldIgnoreWaterfallSteps.Value = (System.Nullable<bool>)dc.ShouldIgnoreWaterfallSteps;
                model.ShouldIgnoreWaterfallSteps.OriginalValue = model.ShouldIgnoreWaterfallSteps.Value;
            }
            // ExtraQueryParams is taken as one raw string and is not parsed or merged with any
            // value the model already holds.
            if (dc.ExtraQueryParams != null)
            {
                model.ExtraQueryParams.Value = (string)dc.ExtraQueryParams;
                model.ExtraQueryParams.OriginalValue = model.ExtraQueryParams.Value;
            }
            // PreOrPostLogin, IsLocked and ActivationState have no null guard, so a null in the
            // contract clears them in the model. The nullable casts mean the two enum-like
            // contract types are value types as well.
            model.PreOrPostLogin.Value = (System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.PreOrPostLoginDataContract>)dc.PreOrPostLogin;
            model.PreOrPostLogin.OriginalValue = model.PreOrPostLogin.Value;
            model.IsLocked.Value = (System.Nullable<bool>)dc.IsLocked;
            model.IsLocked.OriginalValue = model.IsLocked.Value;
            model.ActivationState.Value = (System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>)dc.ActivationState;
            model.ActivationState.OriginalValue = model.ActivationState.Value;
            // SkinContactsSkinId is guarded, unlike Id, so a model keeps its earlier link when the
            // contract has none.
            if (dc.SkinContactsSkinId != null)
            {
                model.SkinContactsSkinId.Value = (System.Nullable<long>)dc.SkinContactsSkinId;
                model.SkinContactsSkinId.OriginalValue = model.SkinContactsSkinId.Value;
            }
            // DefaultLanguage is copied unconditionally, so a null in the contract clears it.
            model.DefaultLanguage.Value = (string)dc.DefaultLanguage;
            model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            // Audit data is filled after every other field, from the same contract, by the shared
            // helper that works on any model and contract pair.
            ModelAdapterHelper.FillModelAudit(model, dc);
            return model;
        }
    }
}
