/*
 * Converts a UserModel from the MVC layer into a UserUpdateDataContract for the community user
 * service. Only fields whose wrappers report HasValue are copied, so the update carries just the
 * values the model supplied. Nested parts go to other adapters: contact and disabilities to
 * CommonModelsAdapter.Transform, the ID card to a Transform overload in this partial class, and
 * the access list to TransformToCUDList. A null model yields null, and any field left unset keeps
 * whatever the contract's constructor gives it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Common.Models;
namespace AlneDex.Mvc.Community.Users.Models{
	public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// Uses no state beyond its argument and the adapters it calls, and builds a fresh contract
		/// on each call.
		/// </summary>
		public static UserUpdateDataContract TransformToUpdate(UserModel model)
		{
            // Stays null when model is null, so callers must check the result before sending it
            // on.
            UserUpdateDataContract result = null;
            if(model != null)
            {
              result = new UserUpdateDataContract();

              // Has no braces, so it guards only the InternalUID assignment; every check below it
              // runs under the outer null check alone.
              if(null != model)
                result.InternalUID = model.InternalUID;
                // Each field below follows the same rule: a null wrapper, or one whose HasValue is
                // false, is skipped and the contract's field is left untouched. For example, a
                // model whose CAT wrapper exists but has HasValue false produces a contract whose
                // CAT keeps its initial value.
                if(model.CAT != null && model.CAT.HasValue)
                {
                  result.CAT = model.CAT.Value;
                }
                if(model.CompleteName != null && model.CompleteName.HasValue)
                {
                  result.CompleteName = model.CompleteName.Value;
                }
                if(model.DisplayName != null && model.DisplayName.HasValue)
                {
                  result.DisplayName = model.DisplayName.Value;
                }
                if(model.EmployeeNumber != null && model.EmployeeNumber.HasValue)
                {
                  result.EmployeeNumber = model.EmployeeNumber.Value;
                }
                if(model.Title != null && model.Title.HasValue)
                {
                  // Here and in the other fields read as Value.Value (Type, Gender, IsDeleted, Id
                  // and so on), the wrapper holds a value that itself exposes Value, and only that
                  // inner value reaches the contract.
                  result.Title = model.Title.Value.Value;
                }
                if(model.JobTitle != null && model.JobTitle.HasValue)
                {
                  result.JobTitle = model.JobTitle.Value;
                }
                if(model.Type != null && model.Type.HasValue)
                {
                  result.Type = model.Type.Value.Value;
                }
                if(model.Gender != null && model.Gender.HasValue)
                {
                  result.Gender = model.Gender.Value.Value;
                }
                if(model.SelectedSecurityQuestion != null && model.SelectedSecurityQuestion.HasValue)
                {
                  // The selected question is read through the inner Value, while SecurityQuestion
                  // and SecurityAnswer below are copied directly from the wrapper's Value.
                  result.SelectedSecurityQuestion = model.SelectedSecurityQuestion.Value.Value;
                }
                if(model.SecurityQuestion != null && model.SecurityQuestion.HasValue)
                {
                  result.SecurityQuestion = model.SecurityQuestion.Value;
                }
                if(model.SecurityAnswer != null && model.SecurityAnswer.HasValue)
                {
                  result.SecurityAnswer = model.SecurityAnswer.Value;
                }
                if(model.LanguageCode != null && model.LanguageCode.HasValue)
                {
                  result.LanguageCode = model.LanguageCode.Value;
                }
                if(model.CultureCode != null && model.CultureCode.HasValue)
                {
                  result.CultureCode = model.CultureCode.Value;
                }
                if(model.DefaultApplicationUserProfileName != null && model.DefaultApplicationUserProfileName.HasValue)
                {
                  result.DefaultApplicationUserProfileName = model.DefaultApplicationUserProfileName.Value;
                }
                if(model.IndependentWork != null && model.IndependentWork.HasValue)
                {
                  result.IndependentWork = model.IndependentWork.Value.Value;
                }
                if(model.InHighContrastMode != null && model.InHighContrastMode.HasValue)
                {
                  result.InHighContrastMode = model.InHighContrastMode.Value.Value;
                }
                if(model.OldId != null && model.OldId.HasValue)
                {
                  result.OldId = model.OldId.Value;
                }
                if(model.Contact != null && model.Contact.HasValue)
                {
                  // The contract receives the object returned by CommonModelsAdapter.Transform,
                  // not the model's own contact value.
                  result.Contact = CommonModelsAdapter.Transform(model.Contact.Value);
                }
                if(model.IDCard != null && model.IDCard.HasValue)
                {
                  // Calls a Transform overload of this partial class that takes the ID card value;
                  // that overload decides how the card is converted.
                  result.IDCard = Transform(model.IDCard.Value);
                }
                if(model.IsFirstLogin != null && model.IsFirstLogin.HasValue)
                {
                  result.IsFirstLogin = model.IsFirstLogin.Value;
                }
                if(model.WasCreatedByOthers != null && model.WasCreatedByOthers.HasValue)
                {
                  result.WasCreatedByOthers = model.WasCreatedByOthers.Value;
                }
				// Unlike the other fields, the access list is tested only for null, with no
				// HasValue check, and is handed whole to TransformToCUDList, which builds the
				// contract's list.
				if(model.UsersAccess != null)
				{
					 result.UsersAccess = TransformToCUDList(model.UsersAccess);
				}
                // The photo file id and the image fields that follow are copied independently, so
                // a model may supply any subset of them.
                if(model.UserPhotoFileId != null && model.UserPhotoFileId.HasValue)
                {
                  result.UserPhotoFileId = model.UserPhotoFileId.Value;
                }
                if(model.UserImage != null && model.UserImage.HasValue)
                {
                  result.UserImage = model.UserImage.Value;
                }
                if(model.UserImageDataCrop != null && model.UserImageDataCrop.HasValue)
                {
                  result.UserImageDataCrop = model.UserImageDataCrop.Value;
                }
                if(model.UserCulture != null && model.UserCulture.HasValue)
                {
                  result.UserCulture = model.UserCulture.Value;
                }
                // The lower-case name is used as it stands on both the model and the contract; the
                // value is read through the inner Value.
                if(model.isCompanyDefaultSettings != null && model.isCompanyDefaultSettings.HasValue)
                {
                  result.isCompanyDefaultSettings = model.isCompanyDefaultSettings.Value.Value;
                }
                if(model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue)
                {
                  result.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value;
                }
                if(model.IsDraft != null && model.IsDraft.HasValue)
                {
                  result.IsDraft = model.IsDraft.Value;
                }
                if(model.IsDeleted != null && model.IsDeleted.HasValue)
                {
                  result.IsDeleted = model.IsDeleted.Value.Value;
                }
                if(model.RegistrationDate != null && model.RegistrationDate.HasValue)
                {
                  result.RegistrationDate = model.RegistrationDate.Value;
                }
                if(model.Surname != null && model.Surname.HasValue)
                {
                  result.Surname = model.Surname.Value;
                }
                // IsBlocked is copied directly from the wrapper's Value, but BlockingReason below
                // is read through its inner Value, so the two can be supplied separately.
                if(model.IsBlocked != null && model.IsBlocked.HasValue)
                {
                  result.IsBlocked = model.IsBlocked.Value;
                }
                if(model.BlockingReason != null && model.BlockingReason.HasValue)
                {
                  result.BlockingReason = model.BlockingReason.Value.Value;
                }
                // The unlock date is copied only when supplied, independently of IsBlocked.
                if(model.AccessUnlockDate != null && model.AccessUnlockDate.HasValue)
                {
                  result.AccessUnlockDate = model.AccessUnlockDate.Value;
                }
                if(model.HasAccessToAllProcedures != null && model.HasAccessToAllProcedures.HasValue)
                {
                  result.HasAccessToAllProcedures = model.HasAccessToAllProcedures.Value;
                }
                if(model.EducationalLevel != null && model.EducationalLevel.HasValue)
                {
                  result.EducationalLevel = model.EducationalLevel.Value.Value;
                }
                if(model.BirthDate != null && model.BirthDate.HasValue)
                {
                  result.BirthDate = model.BirthDate.Value;
                }
                if(model.SocialStratum != null && model.SocialStratum.HasValue)
                {
                  result.SocialStratum = model.SocialStratum.Value.Value;
                }
                // HasDisabilities and the Disabilities value are checked separately, so one can be
                // sent without the other.
                if(model.HasDisabilities != null && model.HasDisabilities.HasValue)
                {
                  result.HasDisabilities = model.HasDisabilities.Value;
                }
                if(model.Disabilities != null && model.Disabilities.HasValue)
                {
                  // Goes through the same CommonModelsAdapter.Transform used for Contact, written
                  // here with its full namespace.
                  result.Disabilities = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.Disabilities.Value);
                }
                // Id is copied only when supplied, so a model without an Id leaves the contract's
                // Id at its initial value.
                if(model.Id != null && model.Id.HasValue)
                {
                  result.Id = model.Id.Value.Value;
                }
                if(model.ActivationState != null && model.ActivationState.HasValue)
                {
                  result.ActivationState = model.ActivationState.Value.Value;
                }
                // The three country fields are copied one by one, each under its own HasValue
                // test.
                if(model.CountryCode != null && model.CountryCode.HasValue)
                {
                  result.CountryCode = model.CountryCode.Value;
                }
                if(model.CountryVersion != null && model.CountryVersion.HasValue)
                {
                  result.CountryVersion = model.CountryVersion.Value;
                }
                if(model.CountryNorm != null && model.CountryNorm.HasValue)
                {
                  result.CountryNorm = model.CountryNorm.Value;
                }
                if(model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue)
                {
                  result.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;
                }
                if(model.Code != null && model.Code.HasValue)
                {
                  result.Code = model.Code.Value;
                }
                // VersionNumber is read through the inner Value like Id and ActivationState.
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                  result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            // Returns the new contract, or null when model was null.
            return result;
		}
	}
}
