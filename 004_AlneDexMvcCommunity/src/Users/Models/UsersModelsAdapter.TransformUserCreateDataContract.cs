/*
 * Copies a user-creation data contract into a UserModel whose fields are Value/OriginalValue
 * pairs, creating the model when none is passed in. For each field copied, Value is set from the
 * contract and OriginalValue is then read back from that Value, so the pair starts out equal and
 * the model shows no pending edit. Most fields are copied only when the contract value is
 * non-null, which lets the call merge into an existing model without erasing what it already
 * holds; some fields are copied unconditionally. Contact and disabilities go through
 * CommonModelsAdapter.Transform, while ID card and user access go through other Transform
 * overloads of this class.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {

        /// <summary>
        /// Returns the model it was given, or a new one. With a null dc nothing is touched and the
        /// input model comes back as is, even if that is null; with a non-null dc and a null model,
        /// a fresh UserModel is created and filled.
        /// </summary>
        public static UserModel Transform(UserModel model, UserCreateDataContract dc)
        {
            // Every copy below depends on this check, so a null contract never creates a model.
            if (dc != null)
            {
                if (model == null) model = new UserModel();
                // InternalUID is a plain property, not a Value/OriginalValue pair, so no original
                // value is kept for it.
                model.InternalUID = dc.InternalUID;
                // Id is copied without a null check, so the contract's Id always replaces whatever
                // the model held.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value rather than taken from dc, so the two
                // match after this line, and the same holds for every pair below.
                model.Id.OriginalValue = (long?)model.Id.Value;
                // Guarded copy: when dc.CAT is null, both Value and OriginalValue keep their
                // earlier contents. For example, a model holding "A" keeps "A" after merging a
                // contract whose CAT is null.
                if (dc.CAT != null)
                {
                    model.CAT.Value = dc.CAT;
                    model.CAT.OriginalValue = (string)model.CAT.Value;
                }
                if (dc.CompleteName != null)
                {
                    model.CompleteName.Value = dc.CompleteName;
                    model.CompleteName.OriginalValue = (string)model.CompleteName.Value;
                }
                // DisplayName has no null guard, so a null DisplayName in the contract clears any
                // existing value on the model.
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = (string)model.DisplayName.Value;
                if (dc.EmployeeNumber != null)
                {
                    model.EmployeeNumber.Value = dc.EmployeeNumber;
                    model.EmployeeNumber.OriginalValue = (string)model.EmployeeNumber.Value;
                }
                if (dc.Title != null)
                {
                    model.Title.Value = dc.Title;
                    // Nullable enum-like contract values such as Title are checked against null
                    // the same way as strings, so an absent title leaves the model's title as it
                    // was.
                    model.Title.OriginalValue = (TitlesDataContract?)model.Title.Value;
                }
                if (dc.JobTitle != null)
                {
                    model.JobTitle.Value = dc.JobTitle;
                    model.JobTitle.OriginalValue = (string)model.JobTitle.Value;
                }
                if (dc.Type != null)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = (UserTypeDataContract?)model.Type.Value;
                }
                if (dc.Gender != null)
                {
                    model.Gender.Value = dc.Gender;
                    model.Gender.OriginalValue = (GendersDataContract?)model.Gender.Value;
                }
                // SelectedSecurityQuestion is copied unconditionally, unlike the free-text
                // SecurityQuestion and SecurityAnswer below, which are copied only when present.
                model.SelectedSecurityQuestion.Value = dc.SelectedSecurityQuestion;
                model.SelectedSecurityQuestion.OriginalValue = (Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract?)model.SelectedSecurityQuestion.Value;
                if (dc.SecurityQuestion != null)
                {
                    model.SecurityQuestion.Value = dc.SecurityQuestion;
                    model.SecurityQuestion.OriginalValue = (string)model.SecurityQuestion.Value;
                }
                if (dc.SecurityAnswer != null)
                {
                    model.SecurityAnswer.Value = dc.SecurityAnswer;
                    model.SecurityAnswer.OriginalValue = (string)model.SecurityAnswer.Value;
                }
                if (dc.LanguageCode != null)
                {
                    model.LanguageCode.Value = dc.LanguageCode;
                    model.LanguageCode.OriginalValue = (string)model.LanguageCode.Value;
                }
                if (dc.CultureCode != null)
                {
                    model.CultureCode.Value = dc.CultureCode;
                    model.CultureCode.OriginalValue = (string)model.CultureCode.Value;
                }
                if (dc.DefaultApplicationUserProfileName != null)
                {
                    model.DefaultApplicationUserProfileName.Value = dc.DefaultApplicationUserProfileName;
                    model.DefaultApplicationUserProfileName.OriginalValue = (string)model.DefaultApplicationUserProfileName.Value;
                }
                // IndependentWork and InHighContrastMode are copied unconditionally, so a null in
                // the contract overwrites a true or false already on the model.
                model.IndependentWork.Value = dc.IndependentWork;
                model.IndependentWork.OriginalValue = (bool?)model.IndependentWork.Value;
                model.InHighContrastMode.Value = dc.InHighContrastMode;
                model.InHighContrastMode.OriginalValue = (bool?)model.InHighContrastMode.Value;
                if (dc.OldId != null)
                {
                    model.OldId.Value = dc.OldId;
                    model.OldId.OriginalValue = (string)model.OldId.Value;
                }
                // The current contact model is passed in together with dc.Contact, and the result
                // replaces Value. When dc.Contact is null the whole step is skipped and the
                // existing contact stays.
                if (dc.Contact != null) { 
                    model.Contact.Value = CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
                    model.Contact.OriginalValue = (ContactModel)model.Contact.Value;
                }
                // Unlike Contact, the ID card has no null guard here: dc.IDCard is handed to the
                // Transform overload as it is, and whatever that call returns becomes both Value
                // and OriginalValue.
                model.IDCard.Value = Transform(model.IDCard.Value, dc.IDCard);
                model.IDCard.OriginalValue = (IDCardModel)model.IDCard.Value;
                if (dc.IsFirstLogin != null)
                {
                    model.IsFirstLogin.Value = dc.IsFirstLogin;
                    model.IsFirstLogin.OriginalValue = (bool?)model.IsFirstLogin.Value;
                }
                if (dc.WasCreatedByOthers != null)
                {
                    model.WasCreatedByOthers.Value = dc.WasCreatedByOthers;
                    model.WasCreatedByOthers.OriginalValue = (bool?)model.WasCreatedByOthers.Value;
                }
                // UsersAccess follows the same unguarded pattern as IDCard, and its OriginalValue
                // is assigned straight from Value without a cast.
                model.UsersAccess.Value = Transform(model.UsersAccess.Value, dc.UsersAccess);
                model.UsersAccess.OriginalValue = model.UsersAccess.Value;
                if (dc.UserPhotoFileId != null)
                {
                    model.UserPhotoFileId.Value = dc.UserPhotoFileId;
                    model.UserPhotoFileId.OriginalValue = (string)model.UserPhotoFileId.Value;
                }
                if (dc.UserImage != null)
                {
                    model.UserImage.Value = dc.UserImage;
                    model.UserImage.OriginalValue = (string)model.UserImage.Value;
                }
                if (dc.UserImageDataCrop != null)
                {
                    model.UserImageDataCrop.Value = dc.UserImageDataCrop;
                    model.UserImageDataCrop.OriginalValue = (string)model.UserImageDataCrop.Value;
                }
                if (dc.UserCulture != null)
                {
                    model.UserCulture.Value = dc.UserCulture;
                    model.UserCulture.OriginalValue = (string)model.UserCulture.Value;
                }
                // Both isCompanyDefaultSettings and DefaultMarketplaceConfiguration are copied
                // unconditionally, so nulls in the contract replace existing model values.
                model.isCompanyDefaultSettings.Value = dc.isCompanyDefaultSettings;
                model.isCompanyDefaultSettings.OriginalValue = (bool?)model.isCompanyDefaultSettings.Value;
                model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
                model.DefaultMarketplaceConfiguration.OriginalValue = (string)model.DefaultMarketplaceConfiguration.Value;
                if (dc.IsDraft != null)
                {
                    model.IsDraft.Value = dc.IsDraft;
                    model.IsDraft.OriginalValue = (bool?)model.IsDraft.Value;
                }
                // IsDeleted is always overwritten, whereas IsDraft just above and IsBlocked below
                // change only when the contract carries a value.
                model.IsDeleted.Value = dc.IsDeleted;
                model.IsDeleted.OriginalValue = (bool?)model.IsDeleted.Value;
                // The date fields are nullable and guarded, so an unset registration date in the
                // contract leaves any date already on the model in place.
                if (dc.RegistrationDate != null)
                {
                    model.RegistrationDate.Value = dc.RegistrationDate;
                    model.RegistrationDate.OriginalValue = (DateTime?)model.RegistrationDate.Value;
                }
                if (dc.Surname != null)
                {
                    model.Surname.Value = dc.Surname;
                    model.Surname.OriginalValue = (string)model.Surname.Value;
                }
                if (dc.IsBlocked != null)
                {
                    model.IsBlocked.Value = dc.IsBlocked;
                    model.IsBlocked.OriginalValue = (bool?)model.IsBlocked.Value;
                }
                if (dc.BlockingReason != null)
                {
                    model.BlockingReason.Value = dc.BlockingReason;
                    // BlockingReason is copied only when present, independently of IsBlocked, so
                    // the model can end up with a reason from this contract and a blocked flag
                    // from earlier data.
                    model.BlockingReason.OriginalValue = (UserBlockReasonDataContract?)model.BlockingReason.Value;
                }
                if (dc.AccessUnlockDate != null)
                {
                    model.AccessUnlockDate.Value = dc.AccessUnlockDate;
                    model.AccessUnlockDate.OriginalValue = (DateTime?)model.AccessUnlockDate.Value;
                }
                if (dc.HasAccessToAllProcedures != null)
                {
                    model.HasAccessToAllProcedures.Value = dc.HasAccessToAllProcedures;
                    model.HasAccessToAllProcedures.OriginalValue = (bool?)model.HasAccessToAllProcedures.Value;
                }
                if (dc.EducationalLevel != null)
                {
                    model.EducationalLevel.Value = dc.EducationalLevel;
                    model.EducationalLevel.OriginalValue = (EducationalLevelTypeDataContract?)model.EducationalLevel.Value;
                }
                if (dc.BirthDate != null)
                {
                    model.BirthDate.Value = dc.BirthDate;
                    model.BirthDate.OriginalValue = (DateTime?)model.BirthDate.Value;
                }
                if (dc.SocialStratum != null)
                {
                    model.SocialStratum.Value = dc.SocialStratum;
                    model.SocialStratum.OriginalValue = (SocialStratumTypeDataContract?)model.SocialStratum.Value;
                }
                if (dc.HasDisabilities != null)
                {
                    model.HasDisabilities.Value = dc.HasDisabilities;
                    model.HasDisabilities.OriginalValue = (bool?)model.HasDisabilities.Value;
                }
                // Same merge pattern as Contact: the existing disabilities model is passed in with
                // dc.Disabilities and replaced by the result, or left alone when dc.Disabilities
                // is null.
                if (dc.Disabilities != null) { 
                    model.Disabilities.Value = CommonModelsAdapter.Transform(model.Disabilities.Value, dc.Disabilities);
                    model.Disabilities.OriginalValue = (DisabilitiesModel)model.Disabilities.Value;
                }
                // ActivationState is copied unconditionally, so the contract's state always
                // replaces the model's.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)model.ActivationState.Value;
                // CountryCode, CountryVersion and CountryNorm are guarded one by one, so a
                // contract may update some of them and leave the others as they were.
                if (dc.CountryCode != null)
                {
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = (string)model.CountryCode.Value;
                }
                if (dc.CountryVersion != null)
                {
                    model.CountryVersion.Value = dc.CountryVersion;
                    model.CountryVersion.OriginalValue = (string)model.CountryVersion.Value;
                }
                if (dc.CountryNorm != null)
                {
                    model.CountryNorm.Value = dc.CountryNorm;
                    model.CountryNorm.OriginalValue = (string)model.CountryNorm.Value;
                }
                if (dc.TimeZoneRefDataCode != null)
                {
                    model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
                    model.TimeZoneRefDataCode.OriginalValue = (string)model.TimeZoneRefDataCode.Value;
                }
                // Code is the last guarded copy, and after it every pair touched in this call has
                // OriginalValue equal to Value.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = (string)model.Code.Value;
                }

            }
            // With a non-null dc this is never null, because the model was created above if
            // needed.
            return model;
        }
    }
}
