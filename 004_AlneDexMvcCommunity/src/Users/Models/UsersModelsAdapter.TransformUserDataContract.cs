/*
 * Copies a user data contract into a UserModel whose fields are wrappers holding a Value and an
 * OriginalValue, and sets both to the same value for every field it copies. The single Transform
 * overload creates the model when none is given, copies scalar fields, and hands nested contact,
 * disability, ID card and access data to other Transform overloads. It finishes by filling audit
 * fields through ModelAdapterHelper. Most fields are skipped when null in the contract, so an
 * existing model keeps its earlier values for them, while a few are always copied and so can be
 * overwritten with null or defaults.
 */
namespace AlneDex.Mvc.Community.Users.Models {
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;


    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Services.Community.Contracts.Users;

    public static partial class UsersModelsAdapter {

        /// <summary>
        /// Returns the filled model, or the argument unchanged when dc is null, so Transform(null,
        /// null) returns null and Transform(m, null) returns m untouched. When dc is given but
        /// model is null, a new UserModel is built and filled; otherwise the caller's instance is
        /// updated in place and returned.
        /// </summary>
        public static UserModel Transform(UserModel model, UserDataContract dc) {
            if (dc != null) {
                if (model == null)
                    model = new UserModel();

                // InternalUID is a plain property with no OriginalValue, so it is assigned
                // directly and unconditionally.
                model.InternalUID = dc.InternalUID;
                // Id is copied without a null check, and this relies on the model already holding
                // its field wrappers, since reading or writing Value on a null wrapper would throw
                // NullReferenceException.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the wrapper's Value, not from dc, so both halves
                // agree with whatever the wrapper stored.
                model.Id.OriginalValue = model.Id.Value;
                // Guarded copy: when dc.CAT is null both Value and OriginalValue keep what the
                // model had before, which on a freshly created model is whatever its constructor
                // set.
                if (dc.CAT != null) {
                    model.CAT.Value = dc.CAT;
                    model.CAT.OriginalValue = model.CAT.Value;
                }
                if (dc.CompleteName != null) {
                    model.CompleteName.Value = dc.CompleteName;
                    model.CompleteName.OriginalValue = model.CompleteName.Value;
                }
                // DisplayName is copied with no guard, so a null in the contract clears a name
                // already held by the model.
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                if (dc.EmployeeNumber != null) {
                    model.EmployeeNumber.Value = dc.EmployeeNumber;
                    model.EmployeeNumber.OriginalValue = model.EmployeeNumber.Value;
                }
                // Title is a nullable value type; HasValue is the same test as the null checks
                // used for reference fields, e.g. a contract with no title leaves model.Title as
                // it was.
                if (dc.Title.HasValue) {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                }
                if (dc.JobTitle != null) {
                    model.JobTitle.Value = dc.JobTitle;
                    model.JobTitle.OriginalValue = model.JobTitle.Value;
                }
                if (dc.Type.HasValue) {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }
                if (dc.Gender.HasValue) {
                    model.Gender.Value = dc.Gender;
                    model.Gender.OriginalValue = model.Gender.Value;
                }
                // SelectedSecurityQuestion is copied unconditionally, while the question text and
                // answer below are copied only when present.
                model.SelectedSecurityQuestion.Value = dc.SelectedSecurityQuestion;
                model.SelectedSecurityQuestion.OriginalValue = model.SelectedSecurityQuestion.Value;
                if (dc.SecurityQuestion != null) {
                    model.SecurityQuestion.Value = dc.SecurityQuestion;
                    model.SecurityQuestion.OriginalValue = model.SecurityQuestion.Value;
                }
                if (dc.SecurityAnswer != null) {
                    model.SecurityAnswer.Value = dc.SecurityAnswer;
                    model.SecurityAnswer.OriginalValue = model.SecurityAnswer.Value;
                }
                if (dc.LanguageCode != null) {
                    model.LanguageCode.Value = dc.LanguageCode;
                    model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                }
                if (dc.CultureCode != null) {
                    model.CultureCode.Value = dc.CultureCode;
                    model.CultureCode.OriginalValue = model.CultureCode.Value;
                }
                if (dc.DefaultApplicationUserProfileName != null) {
                    model.DefaultApplicationUserProfileName.Value = dc.DefaultApplicationUserProfileName;
                    model.DefaultApplicationUserProfileName.OriginalValue = model.DefaultApplicationUserProfileName.Value;
                }
                // IndependentWork and InHighContrastMode are always copied, so the contract's
                // value, including any default, replaces the model's.
                model.IndependentWork.Value = dc.IndependentWork;
                model.IndependentWork.OriginalValue = model.IndependentWork.Value;
                model.InHighContrastMode.Value = dc.InHighContrastMode;
                model.InHighContrastMode.OriginalValue = model.InHighContrastMode.Value;
                if (dc.OldId != null) {
                    model.OldId.Value = dc.OldId;
                    model.OldId.OriginalValue = model.OldId.Value;
                }
                if (dc.Contact != null) {
                    // The existing nested contact value is passed in so CommonModelsAdapter can
                    // update it or build a new one; the returned object then becomes both Value
                    // and OriginalValue.
                    model.Contact.Value = CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
                    model.Contact.OriginalValue = model.Contact.Value;
                }
                // dc.IDCard goes to the IDCard overload even when null, and its result always
                // replaces IDCard.Value, so the behavior for a missing ID card is whatever that
                // overload returns for a null contract.
                model.IDCard.Value = Transform(model.IDCard.Value, dc.IDCard);
                model.IDCard.OriginalValue = model.IDCard.Value;
                if (dc.IsFirstLogin != null) {
                    model.IsFirstLogin.Value = dc.IsFirstLogin;
                    model.IsFirstLogin.OriginalValue = model.IsFirstLogin.Value;
                }
                if (dc.WasCreatedByOthers != null) {
                    model.WasCreatedByOthers.Value = dc.WasCreatedByOthers;
                    model.WasCreatedByOthers.OriginalValue = model.WasCreatedByOthers.Value;
                }
                // Same pattern as IDCard: UsersAccess is always replaced by the result of its
                // overload, with no null check here.
                model.UsersAccess.Value = Transform(model.UsersAccess.Value, dc.UsersAccess);
                model.UsersAccess.OriginalValue = model.UsersAccess.Value;
                if (dc.UserPhotoFileId != null) {
                    model.UserPhotoFileId.Value = dc.UserPhotoFileId;
                    model.UserPhotoFileId.OriginalValue = model.UserPhotoFileId.Value;
                }
                if (dc.UserImage != null) {
                    model.UserImage.Value = dc.UserImage;
                    model.UserImage.OriginalValue = model.UserImage.Value;
                }
                if (dc.UserImageDataCrop != null) {
                    model.UserImageDataCrop.Value = dc.UserImageDataCrop;
                    model.UserImageDataCrop.OriginalValue = model.UserImageDataCrop.Value;
                }
                if (dc.UserCulture != null) {
                    model.UserCulture.Value = dc.UserCulture;
                    model.UserCulture.OriginalValue = model.UserCulture.Value;
                }
                // isCompanyDefaultSettings and DefaultMarketplaceConfiguration are both copied
                // without guards and overwrite any earlier model values.
                model.isCompanyDefaultSettings.Value = dc.isCompanyDefaultSettings;
                model.isCompanyDefaultSettings.OriginalValue = model.isCompanyDefaultSettings.Value;
                model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
                model.DefaultMarketplaceConfiguration.OriginalValue = model.DefaultMarketplaceConfiguration.Value;
                if (dc.IsDraft != null) {
                    model.IsDraft.Value = dc.IsDraft;
                    model.IsDraft.OriginalValue = model.IsDraft.Value;
                }
                // IsDeleted is always copied, unlike IsDraft just above, which keeps the old value
                // when the contract's is null.
                model.IsDeleted.Value = dc.IsDeleted;
                model.IsDeleted.OriginalValue = model.IsDeleted.Value;
                if (dc.RegistrationDate != null) {
                    model.RegistrationDate.Value = dc.RegistrationDate;
                    model.RegistrationDate.OriginalValue = model.RegistrationDate.Value;
                }
                if (dc.Surname != null) {
                    model.Surname.Value = dc.Surname;
                    model.Surname.OriginalValue = model.Surname.Value;
                }
                if (dc.IsBlocked != null) {
                    model.IsBlocked.Value = dc.IsBlocked;
                    model.IsBlocked.OriginalValue = model.IsBlocked.Value;
                }
                if (dc.BlockingReason != null) {
                    model.BlockingReason.Value = dc.BlockingReason;
                    model.BlockingReason.OriginalValue = model.BlockingReason.Value;
                }
                if (dc.AccessUnlockDate != null) {
                    model.AccessUnlockDate.Value = dc.AccessUnlockDate;
                    model.AccessUnlockDate.OriginalValue = model.AccessUnlockDate.Value;
                }
                if (dc.HasAccessToAllProcedures != null) {
                    model.HasAccessToAllProcedures.Value = dc.HasAccessToAllProcedures;
                    model.HasAccessToAllProcedures.OriginalValue = model.HasAccessToAllProcedures.Value;
                }
                if (dc.EducationalLevel != null) {
                    model.EducationalLevel.Value = dc.EducationalLevel;
                    model.EducationalLevel.OriginalValue = model.EducationalLevel.Value;
                }
                if (dc.BirthDate != null) {
                    model.BirthDate.Value = dc.BirthDate;
                    model.BirthDate.OriginalValue = model.BirthDate.Value;
                }
                if (dc.SocialStratum != null) {
                    model.SocialStratum.Value = dc.SocialStratum;
                    model.SocialStratum.OriginalValue = model.SocialStratum.Value;
                }
                if (dc.HasDisabilities != null) {
                    model.HasDisabilities.Value = dc.HasDisabilities;
                    model.HasDisabilities.OriginalValue = model.HasDisabilities.Value;
                }
                if (dc.Disabilities != null) {
                    // Disabilities are converted by CommonModelsAdapter only when present, so a
                    // null list leaves the model's previous disability data in place.
                    model.Disabilities.Value = CommonModelsAdapter.Transform(model.Disabilities.Value, dc.Disabilities);
                    model.Disabilities.OriginalValue = model.Disabilities.Value;
                }
                // ActivationState is copied unconditionally, between guarded blocks.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.CountryCode != null) {
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                if (dc.CountryVersion != null) {
                    model.CountryVersion.Value = dc.CountryVersion;
                    model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                }
                if (dc.CountryNorm != null) {
                    model.CountryNorm.Value = dc.CountryNorm;
                    model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                }
                if (dc.TimeZoneRefDataCode != null) {
                    model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
                    model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;
                }
                // Code is the last guarded field; any new field added to the contract needs its
                // own Value and OriginalValue pair here to take part in the copy.
                if (dc.Code != null) {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                // Audit fields are filled last from dc viewed as an EntityDataContract, so they
                // are applied after all user-specific fields; the cast throws InvalidCastException
                // if dc is not one.
                ModelAdapterHelper.FillModelAudit(model, (EntityDataContract)dc);
            }
            // The same reference is returned in all cases, which lets callers write model =
            // Transform(model, dc) whether or not model started as null.
            return model;
        }
    }
}
