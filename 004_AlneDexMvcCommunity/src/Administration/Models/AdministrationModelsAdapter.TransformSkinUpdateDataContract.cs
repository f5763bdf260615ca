/*
 * Copies a skin update data contract from the service layer into a SkinModel, creating the model
 * when none is passed in. Each copied field gets the same value written to both Value and
 * OriginalValue, so after the call each copied field's baseline matches what the contract carried.
 * Most optional fields are copied only when the contract actually carries them, so anything absent
 * leaves the model's existing value and baseline in place. A few identity, state and version
 * fields are always overwritten, even with null. Culture-specific login HTML goes through the
 * model's per-culture setter instead of Value/OriginalValue.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.Translator.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.ReferenceData.Mvc.Client.Models;

    public static partial class AdministrationModelsAdapter
    {

        /// <summary>
        /// Mutates and returns the model it was given, or a new one; when dc is null nothing is
        /// touched and the passed model is returned as is, so Transform(null, null) returns null.
        /// </summary>
        public static SkinModel Transform(SkinModel model, AlneDex.Services.Community.Contracts.Administration.SkinUpdateDataContract dc)
        {
            if (dc != null)
            {
                // A model is only created once there is a contract to read, which is why a null
                // contract can still yield a null result.
                if (model == null)
                    model = new SkinModel();

                // InternalUID is a plain assignment with no Value/OriginalValue pair, unlike every
                // other field copied here.
                model.InternalUID = dc.InternalUID;
                // Id, Code, Name and Description are copied without a null check, so a contract
                // that omits them clears the model's values rather than keeping the old ones.
                model.Id.Value = (long?)dc.Id;
                // OriginalValue is read back from Value right after the assignment, so both sides
                // always hold the same already-cast value.
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = (string)dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = (string)dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = (string)dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // Logo fields are guarded by a null check: if the model already holds a LogoFileId
                // and the contract's is null, the model keeps its old value and old OriginalValue.
                if (dc.LogoFileId != null) { 
                    model.LogoFileId.Value = (string)dc.LogoFileId;
                    model.LogoFileId.OriginalValue = model.LogoFileId.Value;
                }
                if (dc.LogoImage != null) { 
                    model.LogoImage.Value = (string)dc.LogoImage;
                    model.LogoImage.OriginalValue = model.LogoImage.Value;
                }
                if (dc.LogoCropData != null) { 
                    model.LogoCropData.Value = (string)dc.LogoCropData;
                    model.LogoCropData.OriginalValue = model.LogoCropData.Value;
                }
                // The HC logo fields follow the same rule as the plain logo fields, each of the
                // three copied or skipped on its own.
                if (dc.HCLogoFileId != null) { 
                    model.HCLogoFileId.Value = (string)dc.HCLogoFileId;
                    model.HCLogoFileId.OriginalValue = model.HCLogoFileId.Value;
                }
                if (dc.HCLogoImage != null) { 
                    model.HCLogoImage.Value = (string)dc.HCLogoImage;
                    model.HCLogoImage.OriginalValue = model.HCLogoImage.Value;
                }
                if (dc.HCLogoCropData != null) { 
                    model.HCLogoCropData.Value = (string)dc.HCLogoCropData;
                    model.HCLogoCropData.OriginalValue = model.HCLogoCropData.Value;
                }
                // The login HTML is a list of language/value pairs; each entry is pushed into the
                // model in list order, and cultures the list does not mention are left as they
                // were.
                if (dc.HTMLLoginCode != null && dc.HTMLLoginCode != null)
                {
                    foreach (MultiLanguageDataContractValue<string> str in dc.HTMLLoginCode)
                    {
                        // No OriginalValue is set for this field here; the culture setter is the
                        // only thing that records these values.
                        model.HTMLLoginCode.SetValueFromCulture(str.Language, str.Value);
                    }
                }
                // Nullable flags and styles are guarded with HasValue, so a contract that leaves
                // StandardMenu unset keeps whatever the model had, including its baseline.
                if (dc.StandardMenu.HasValue)
                {
                    model.StandardMenu.Value = (bool?)dc.StandardMenu;
                    model.StandardMenu.OriginalValue = model.StandardMenu.Value;
                }
                if (dc.StandardFooter.HasValue)
                {
                    model.StandardFooter.Value = (bool?)dc.StandardFooter;
                    model.StandardFooter.OriginalValue = model.StandardFooter.Value;
                }
                if (dc.HeaderStyle.HasValue)
                {
                    // The style fields are cast to the nullable StyleDefinitionDataContract so
                    // they fit the model's nullable Value, and they are only copied when present.
                    model.HeaderStyle.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract?)dc.HeaderStyle;
                    model.HeaderStyle.OriginalValue = model.HeaderStyle.Value;
                }
                if (dc.HeaderLabelsStyle.HasValue)
                {
                    model.HeaderLabelsStyle.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract?)dc.HeaderLabelsStyle;
                    model.HeaderLabelsStyle.OriginalValue = model.HeaderLabelsStyle.Value;
                }
                if (dc.MenuStyle.HasValue)
                {
                    model.MenuStyle.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract?)dc.MenuStyle;
                    model.MenuStyle.OriginalValue = model.MenuStyle.Value;
                }
                if (dc.IWantToStyle.HasValue)
                {
                    model.IWantToStyle.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.StyleDefinitionDataContract?)dc.IWantToStyle;
                    model.IWantToStyle.OriginalValue = model.IWantToStyle.Value;
                }
                // IsDeleted is treated as optional here, so an update that does not mention it
                // cannot clear the model's deleted flag.
                if (dc.IsDeleted.HasValue)
                {
                    model.IsDeleted.Value = (bool?)dc.IsDeleted;
                    model.IsDeleted.OriginalValue = model.IsDeleted.Value;
                }
                if (dc.IsToHideFieldsetClientCertificate.HasValue)
                {
                    model.IsToHideFieldsetClientCertificate.Value = (bool?)dc.IsToHideFieldsetClientCertificate;
                    model.IsToHideFieldsetClientCertificate.OriginalValue = model.IsToHideFieldsetClientCertificate.Value;
                }
                if (dc.IsToShowRegisterButton.HasValue)
                {
                    model.IsToShowRegisterButton.Value = (bool?)dc.IsToShowRegisterButton;
                    model.IsToShowRegisterButton.OriginalValue = model.IsToShowRegisterButton.Value;
                }
                // The colour strings are copied only when non-null; an empty string is not null
                // and therefore does overwrite the model.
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
                // The three header clock and detail colours follow the same null-guarded rule as
                // the other colour fields.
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
                // DataLoaded and ShouldIgnoreWaterfallSteps are optional flags that keep the
                // model's existing value when the contract leaves them unset.
                if (dc.DataLoaded.HasValue)
                {
                    model.DataLoaded.Value = (bool?)dc.DataLoaded;
                    model.DataLoaded.OriginalValue = model.DataLoaded.Value;
                }
                if (dc.ShouldIgnoreWaterfallSteps.HasValue)
                {
                    model.ShouldIgnoreWaterfallSteps.Value = (bool?)dc.ShouldIgnoreWaterfallSteps;
                    model.ShouldIgnoreWaterfallSteps.OriginalValue = model.ShouldIgnoreWaterfallSteps.Value;
                }
                // ExtraQueryParams is copied only when the contract supplies a non-null string.
                if (dc.ExtraQueryParams != null)
                {
                    model.ExtraQueryParams.Value = (string)dc.ExtraQueryParams;
                    model.ExtraQueryParams.OriginalValue = model.ExtraQueryParams.Value;
                }
                // PreOrPostLogin, IsLocked and ActivationState have no guard, so an unset value in
                // the contract becomes null on the model and in its baseline.
                model.PreOrPostLogin.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.PreOrPostLoginDataContract?)dc.PreOrPostLogin;
                model.PreOrPostLogin.OriginalValue = model.PreOrPostLogin.Value;
                model.IsLocked.Value = (bool?)dc.IsLocked;
                model.IsLocked.OriginalValue = model.IsLocked.Value;
                model.ActivationState.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // SkinContactsSkinId is the only optional numeric id and keeps the model's value
                // when absent.
                if (dc.SkinContactsSkinId.HasValue)
                {
                    model.SkinContactsSkinId.Value = (long?)dc.SkinContactsSkinId;
                    model.SkinContactsSkinId.OriginalValue = model.SkinContactsSkinId.Value;
                }
                // DefaultLanguage and VersionNumber are always overwritten, so a null in the
                // contract clears them on the model.
                model.DefaultLanguage.Value = (string)dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = (int?)dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            // The same instance that was passed in is returned when one was given, so callers
            // holding that reference see the changes without using the return value.
            return model;
        }
    }

}
