/*
 * Copies a SkinCreateDataContract onto a SkinModel, creating the model only when there is a
 * contract to copy, and returns the model. Each wrapped field gets its Value and then the same
 * value in its OriginalValue, so the two start equal. Many optional fields are copied only when
 * the contract holds a non-null value; the others are always overwritten. Localized login HTML is
 * merged language by language. With a null contract the model passed in comes back untouched, and
 * that may be null.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using Common;
	using AlneDex.Services.Community.Contracts.Administration;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Base;

    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// When a non-null model is passed, the same instance is filled and returned, so this can
        /// overlay contract values onto a model that already holds data; fields the contract leaves
        /// null keep their earlier values.
        /// </summary>
        public static SkinModel Transform(SkinModel model, SkinCreateDataContract dc)
        {
            // A null contract skips every assignment below, so the caller gets back exactly the
            // model argument, including null.
            if (dc != null)
            {
                if (model == null)
                {
                    // The lines below dereference model.Id, model.Code and the other wrapper
                    // properties without checks, so each must already be non-null on a new or
                    // passed-in model.
                    model = new SkinModel();
                }
                // InternalUID is assigned directly and has no OriginalValue pair, unlike the
                // wrapped fields that follow.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value rather than from dc, so the pair is always
                // equal after this step; for Code "A1" both become "A1", and a later comparison of
                // the two finds no difference for data loaded here.
                model.Id.OriginalValue = model.Id.Value;
                // Id, Code, Name and Description are copied without a null check, so a null in the
                // contract replaces whatever an existing model held.
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // From here on, a null contract field leaves the model's Value and OriginalValue
                // as they were; for example, an existing model with LogoFileId 7 and a contract
                // LogoFileId of null still ends with 7.
                if (dc.LogoFileId != null)
                {
                    model.LogoFileId.Value = dc.LogoFileId;
                    model.LogoFileId.OriginalValue = model.LogoFileId.Value;
                }

                if (dc.LogoImage != null)
                {
                    model.LogoImage.Value = dc.LogoImage;
                    model.LogoImage.OriginalValue = model.LogoImage.Value;
                }

                if (dc.LogoCropData != null)
                {
                    model.LogoCropData.Value = dc.LogoCropData;
                    model.LogoCropData.OriginalValue = model.LogoCropData.Value;
                }
                if (dc.HCLogoFileId != null)
                {
                    model.HCLogoFileId.Value = dc.HCLogoFileId;
                    model.HCLogoFileId.OriginalValue = model.HCLogoFileId.Value;
                }

                if (dc.HCLogoImage != null)
                {
                    model.HCLogoImage.Value = dc.HCLogoImage;
                    model.HCLogoImage.OriginalValue = model.HCLogoImage.Value;
                }

                if (dc.HCLogoCropData != null)
                {
                    model.HCLogoCropData.Value = dc.HCLogoCropData;
                    model.HCLogoCropData.OriginalValue = model.HCLogoCropData.Value;
                }
                // Each language entry is passed to SetValueFromCulture in list order. Languages
                // absent from the list are not touched, and no OriginalValue is set for this field
                // here. If a language appears twice, the later entry is the last one passed.
                if (dc.HTMLLoginCode != null)
                {
                    foreach (var languageValue in dc.HTMLLoginCode)
                    {
                        model.HTMLLoginCode.SetValueFromCulture(languageValue.Language, languageValue.Value);
                    }
                }
                if (dc.StandardMenu != null)
                {
                    model.StandardMenu.Value = dc.StandardMenu;
                    model.StandardMenu.OriginalValue = model.StandardMenu.Value;
                }

                if (dc.StandardFooter != null)
                {
                    model.StandardFooter.Value = dc.StandardFooter;
                    model.StandardFooter.OriginalValue = model.StandardFooter.Value;
                }

                if (dc.HeaderStyle != null)
                {
                    model.HeaderStyle.Value = dc.HeaderStyle;
                    model.HeaderStyle.OriginalValue = model.HeaderStyle.Value;
                }

                if (dc.HeaderLabelsStyle != null)
                {
                    model.HeaderLabelsStyle.Value = dc.HeaderLabelsStyle;
                    model.HeaderLabelsStyle.OriginalValue = model.HeaderLabelsStyle.Value;
                }

                if (dc.MenuStyle != null)
                {
                    model.MenuStyle.Value = dc.MenuStyle;
                    model.MenuStyle.OriginalValue = model.MenuStyle.Value;
                }
                if (dc.IWantToStyle != null)
                {
                    model.IWantToStyle.Value = dc.IWantToStyle;
                    model.IWantToStyle.OriginalValue = model.IWantToStyle.Value;
                }

                // The flags from here down are compared with null, so in the contract they can be
                // absent as well as true or false; only a present value replaces the model's.
                if (dc.IsDeleted != null)
                {
                    model.IsDeleted.Value = dc.IsDeleted;
                    model.IsDeleted.OriginalValue = model.IsDeleted.Value;
                }
                if (dc.IsToHideFieldsetClientCertificate != null)
                {
                    model.IsToHideFieldsetClientCertificate.Value = dc.IsToHideFieldsetClientCertificate;
                    model.IsToHideFieldsetClientCertificate.OriginalValue = model.IsToHideFieldsetClientCertificate.Value;
                }

                if (dc.IsToShowRegisterButton != null)
                {
                    model.IsToShowRegisterButton.Value = dc.IsToShowRegisterButton;
                    model.IsToShowRegisterButton.OriginalValue = model.IsToShowRegisterButton.Value;
                }
                if (dc.HeaderBackgroundColor != null)
                {
                    model.HeaderBackgroundColor.Value = dc.HeaderBackgroundColor;
                    model.HeaderBackgroundColor.OriginalValue = model.HeaderBackgroundColor.Value;
                }
                if (dc.HeaderLabelsColor != null)
                {
                    model.HeaderLabelsColor.Value = dc.HeaderLabelsColor;
                    model.HeaderLabelsColor.OriginalValue = model.HeaderLabelsColor.Value;
                }

                if (dc.MenuBackgroundColor != null)
                {
                    model.MenuBackgroundColor.Value = dc.MenuBackgroundColor;
                    model.MenuBackgroundColor.OriginalValue = model.MenuBackgroundColor.Value;
                }
                if (dc.MenuItemsColor != null)
                {
                    model.MenuItemsColor.Value = dc.MenuItemsColor;
                    model.MenuItemsColor.OriginalValue = model.MenuItemsColor.Value;
                }
                if (dc.IWantToBackgroundColor != null)
                {
                    model.IWantToBackgroundColor.Value = dc.IWantToBackgroundColor;
                    model.IWantToBackgroundColor.OriginalValue = model.IWantToBackgroundColor.Value;
                }
                if (dc.IWantToColor != null)
                {
                    model.IWantToColor.Value = dc.IWantToColor;
                    model.IWantToColor.OriginalValue = model.IWantToColor.Value;
                }
                if (dc.HeaderClockUTCColor != null)
                {
                    model.HeaderClockUTCColor.Value = dc.HeaderClockUTCColor;
                    model.HeaderClockUTCColor.OriginalValue = model.HeaderClockUTCColor.Value;
                }
                if (dc.HeaderClockHoursColor != null)
                {
                    model.HeaderClockHoursColor.Value = dc.HeaderClockHoursColor;
                    model.HeaderClockHoursColor.OriginalValue = model.HeaderClockHoursColor.Value;
                }
                if (dc.HeaderDetailBottomColor != null)
                {
                    model.HeaderDetailBottomColor.Value = dc.HeaderDetailBottomColor;
                    model.HeaderDetailBottomColor.OriginalValue = model.HeaderDetailBottomColor.Value;
                }
                // DataLoaded follows the same rule: an absent value leaves any earlier model value
                // unchanged.
                if (dc.DataLoaded != null)
                {
                    model.DataLoaded.Value = dc.DataLoaded;
                    model.DataLoaded.OriginalValue = model.DataLoaded.Value;
                }

                if (dc.ShouldIgnoreWaterfallSteps != null)
                {
                    model.ShouldIgnoreWaterfallSteps.Value = dc.ShouldIgnoreWaterfallSteps;
                    model.ShouldIgnoreWaterfallSteps.OriginalValue = model.ShouldIgnoreWaterfallSteps.Value;
                }

                // ExtraQueryParams is copied as a whole when present; a null leaves the model's
                // earlier value in place rather than clearing it.
                if (dc.ExtraQueryParams != null)
                {
                    model.ExtraQueryParams.Value = dc.ExtraQueryParams;
                    model.ExtraQueryParams.OriginalValue = model.ExtraQueryParams.Value;
                }
                // PreOrPostLogin, IsLocked and ActivationState have no null guard, so they always
                // take the contract's value, overwriting any earlier model value even when the
                // contract carries a default.
                model.PreOrPostLogin.Value = dc.PreOrPostLogin;
                model.PreOrPostLogin.OriginalValue = model.PreOrPostLogin.Value;
                model.IsLocked.Value = dc.IsLocked;
                model.IsLocked.OriginalValue = model.IsLocked.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // SkinContactsSkinId is guarded like the optional fields above, so an absent value
                // keeps the model's previous link.
                if (dc.SkinContactsSkinId != null)
                {
                    model.SkinContactsSkinId.Value = dc.SkinContactsSkinId;
                    model.SkinContactsSkinId.OriginalValue = model.SkinContactsSkinId.Value;
                }
                // DefaultLanguage is assigned unconditionally, so it always reflects the contract,
                // even when that value is null or empty.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            // The same instance that was filled, or the one created above, is returned; with a
            // null contract this is just the model argument.
            return model;
        }
    }
}
