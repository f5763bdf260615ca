/*
 * Copies a UserUpdateDataContract into a UserModel, where each model property is a wrapper holding
 * a Value and an OriginalValue. Every field that gets copied also has its OriginalValue set to the
 * new Value, so that field holds no pending change afterwards. Most fields are copied only when
 * the contract value is non-null, which lets a partial contract update a model without wiping the
 * data it leaves out. Some fields are copied unconditionally, and nested parts are delegated:
 * Contact and Disabilities go to CommonModelsAdapter.Transform, and IDCard and UsersAccess go to
 * other Transform overloads of this partial class.
 */
using System;
using AlneDex.Mvc.Community.Actors.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Organizations.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Merges dc into model and returns the instance that was filled, which is the caller's
        /// model or a new one. Callers should use the return value, because the object is replaced
        /// when model is null.
        /// </summary>
        public static UserModel Transform(UserModel model, UserUpdateDataContract dc)
        {
            // With no contract there is nothing to merge, so model comes back as passed in. That
            // is null when both arguments are null.
            if (dc == null)
            {
                return model;
            }

            // The code below dereferences wrappers such as model.Id and model.CAT without checks,
            // so it relies on a new UserModel already having every wrapper instantiated.
            if (model == null)
            {
                model = new UserModel();
            }

            // InternalUID is a plain property rather than a Value/OriginalValue wrapper, so it has
            // no original to reset.
            model.InternalUID = dc.InternalUID;
                  model.Id.Value = dc.Id;
      // Syncing OriginalValue to the value just written makes the field count as unchanged. Every
      // field below repeats this same two-step pattern.
      model.Id.OriginalValue = model.Id.Value;
                // A null in the contract skips both assignments. For example, if the model holds
                // CAT "A" with a different OriginalValue and dc.CAT is null, CAT stays "A" and its
                // earlier OriginalValue survives, so an unsaved edit stays pending.
                if (dc.CAT != null)
      {
                                                model.CAT.Value = dc.CAT;
      model.CAT.OriginalValue = model.CAT.Value;
                  }

                if (dc.CompleteName != null)
      {
                                    model.CompleteName.Value = dc.CompleteName;
      model.CompleteName.OriginalValue = model.CompleteName.Value;
                  }

      // DisplayName has no null check, so a null in the contract overwrites whatever the model
      // held and also becomes the original.
      model.DisplayName.Value = dc.DisplayName;
      model.DisplayName.OriginalValue = model.DisplayName.Value;
                if (dc.EmployeeNumber != null)
      {
                                                model.EmployeeNumber.Value = dc.EmployeeNumber;
      model.EmployeeNumber.OriginalValue = model.EmployeeNumber.Value;
                  }

                if (dc.Title != null)
      {
                                                model.Title.Value = dc.Title;
      model.Title.OriginalValue = model.Title.Value;
                  }

                if (dc.JobTitle != null)
      {
                                                model.JobTitle.Value = dc.JobTitle;
      model.JobTitle.OriginalValue = model.JobTitle.Value;
                  }

                if (dc.Type != null)
      {
                                                model.Type.Value = dc.Type;
      model.Type.OriginalValue = model.Type.Value;
                  }

                if (dc.Gender != null)
      {
                                                model.Gender.Value = dc.Gender;
      model.Gender.OriginalValue = model.Gender.Value;
                  }

                                      // SelectedSecurityQuestion is copied unconditionally.
                                      // SecurityQuestion and SecurityAnswer below are copied only
                                      // when non-null, so the selection can change while the old
                                      // question text stays.
                                      model.SelectedSecurityQuestion.Value = dc.SelectedSecurityQuestion;
      model.SelectedSecurityQuestion.OriginalValue = model.SelectedSecurityQuestion.Value;
                if (dc.SecurityQuestion != null)
      {
                                                model.SecurityQuestion.Value = dc.SecurityQuestion;
      model.SecurityQuestion.OriginalValue = model.SecurityQuestion.Value;
                  }

                if (dc.SecurityAnswer != null)
      {
                                                model.SecurityAnswer.Value = dc.SecurityAnswer;
      model.SecurityAnswer.OriginalValue = model.SecurityAnswer.Value;
                  }

                if (dc.LanguageCode != null)
      {
                                                model.LanguageCode.Value = dc.LanguageCode;
      model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                  }

                if (dc.CultureCode != null)
      {
                                                model.CultureCode.Value = dc.CultureCode;
      model.CultureCode.OriginalValue = model.CultureCode.Value;
                  }

                if (dc.DefaultApplicationUserProfileName != null)
      {
                                                model.DefaultApplicationUserProfileName.Value = dc.DefaultApplicationUserProfileName;
      model.DefaultApplicationUserProfileName.OriginalValue = model.DefaultApplicationUserProfileName.Value;
                  }

                          // IndependentWork and InHighContrastMode are taken from the contract as
                          // they are, with no null check.
                          model.IndependentWork.Value = dc.IndependentWork;
      model.IndependentWork.OriginalValue = model.IndependentWork.Value;
                          model.InHighContrastMode.Value = dc.InHighContrastMode;
      model.InHighContrastMode.OriginalValue = model.InHighContrastMode.Value;
                if (dc.OldId != null)
      {
                                                model.OldId.Value = dc.OldId;
      model.OldId.OriginalValue = model.OldId.Value;
                  }

                // The model's current Contact is passed in so CommonModelsAdapter.Transform can
                // merge into it instead of starting fresh. Skipping this block on a null contact
                // keeps the existing contact and its original.
                if(dc.Contact!=null)
      { 
          model.Contact.Value = CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
      model.Contact.OriginalValue = model.Contact.Value;
      }
                    // IDCard is not null-checked here, so dc.IDCard may reach the overload as
                    // null. Whatever that overload returns in that case becomes both Value and
                    // OriginalValue.
                    model.IDCard.Value = Transform(model.IDCard.Value, dc.IDCard);
      model.IDCard.OriginalValue = model.IDCard.Value;
                // IsFirstLogin is null-checked, so it is presumably a nullable flag. A missing
                // value keeps the model's current state.
                if (dc.IsFirstLogin != null)
      {
                                            model.IsFirstLogin.Value = dc.IsFirstLogin;
      model.IsFirstLogin.OriginalValue = model.IsFirstLogin.Value;
        }
                if (dc.WasCreatedByOthers != null)
      {
                                            model.WasCreatedByOthers.Value = dc.WasCreatedByOthers;
      model.WasCreatedByOthers.OriginalValue = model.WasCreatedByOthers.Value;
        }
                // UsersAccess follows the same pattern as IDCard: the current value and the
                // contract part both go to an overload in this class, with no null guard at this
                // level.
                model.UsersAccess.Value = Transform(model.UsersAccess.Value, dc.UsersAccess);
      model.UsersAccess.OriginalValue = model.UsersAccess.Value;
                if (dc.UserPhotoFileId != null)
      {
                                                model.UserPhotoFileId.Value = dc.UserPhotoFileId;
      model.UserPhotoFileId.OriginalValue = model.UserPhotoFileId.Value;
                  }

                // UserImage and UserImageDataCrop are checked separately, so a contract can
                // replace the image without sending crop data and keep the old crop.
                if (dc.UserImage != null)
      {
                                                model.UserImage.Value = dc.UserImage;
      model.UserImage.OriginalValue = model.UserImage.Value;
                  }

                if (dc.UserImageDataCrop != null)
      {
                                                model.UserImageDataCrop.Value = dc.UserImageDataCrop;
      model.UserImageDataCrop.OriginalValue = model.UserImageDataCrop.Value;
                  }

                if (dc.UserCulture != null)
      {
                                                model.UserCulture.Value = dc.UserCulture;
      model.UserCulture.OriginalValue = model.UserCulture.Value;
                  }

                          // isCompanyDefaultSettings and DefaultMarketplaceConfiguration are
                          // always copied, so a contract that omits them still overwrites them.
                          model.isCompanyDefaultSettings.Value = dc.isCompanyDefaultSettings;
      model.isCompanyDefaultSettings.OriginalValue = model.isCompanyDefaultSettings.Value;
                      model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
      model.DefaultMarketplaceConfiguration.OriginalValue = model.DefaultMarketplaceConfiguration.Value;
                if (dc.IsDraft != null)
      {
                                            model.IsDraft.Value = dc.IsDraft;
      model.IsDraft.OriginalValue = model.IsDraft.Value;
        }
                          // IsDeleted is copied without a check, unlike IsDraft and IsBlocked
                          // around it, so the contract always decides it.
                          model.IsDeleted.Value = dc.IsDeleted;
      model.IsDeleted.OriginalValue = model.IsDeleted.Value;
                if (dc.RegistrationDate != null)
      {
                                            model.RegistrationDate.Value = dc.RegistrationDate;
      model.RegistrationDate.OriginalValue = model.RegistrationDate.Value;
        }
                if (dc.Surname != null)
      {
                                                model.Surname.Value = dc.Surname;
      model.Surname.OriginalValue = model.Surname.Value;
                  }

                if (dc.IsBlocked != null)
      {
                                            model.IsBlocked.Value = dc.IsBlocked;
      model.IsBlocked.OriginalValue = model.IsBlocked.Value;
        }
                // BlockingReason and AccessUnlockDate are guarded independently of IsBlocked.
                // Unblocking through IsBlocked alone leaves any earlier reason and unlock date in
                // place.
                if (dc.BlockingReason != null)
      {
                                            model.BlockingReason.Value = dc.BlockingReason;
      model.BlockingReason.OriginalValue = model.BlockingReason.Value;
        }
                if (dc.AccessUnlockDate != null)
      {
                                            model.AccessUnlockDate.Value = dc.AccessUnlockDate;
      model.AccessUnlockDate.OriginalValue = model.AccessUnlockDate.Value;
        }
                if (dc.HasAccessToAllProcedures != null)
      {
                                            model.HasAccessToAllProcedures.Value = dc.HasAccessToAllProcedures;
      model.HasAccessToAllProcedures.OriginalValue = model.HasAccessToAllProcedures.Value;
        }
                if (dc.EducationalLevel != null)
      {
                                            model.EducationalLevel.Value = dc.EducationalLevel;
      model.EducationalLevel.OriginalValue = model.EducationalLevel.Value;
        }
                if (dc.BirthDate != null)
      {
                                            model.BirthDate.Value = dc.BirthDate;
      model.BirthDate.OriginalValue = model.BirthDate.Value;
        }
                if (dc.SocialStratum != null)
      {
                                            model.SocialStratum.Value = dc.SocialStratum;
      model.SocialStratum.OriginalValue = model.SocialStratum.Value;
        }
                if (dc.HasDisabilities != null)
      {
                                            model.HasDisabilities.Value = dc.HasDisabilities;
      model.HasDisabilities.OriginalValue = model.HasDisabilities.Value;
        }
                // Disabilities is merged into the existing value through
                // CommonModelsAdapter.Transform, the same way Contact is, and only when the
                // contract supplies it.
                if(dc.Disabilities!=null)
      { 
          model.Disabilities.Value = CommonModelsAdapter.Transform(model.Disabilities.Value, dc.Disabilities);
      model.Disabilities.OriginalValue = model.Disabilities.Value;
      }
                      // ActivationState is always overwritten from the contract.
                      model.ActivationState.Value = dc.ActivationState;
      model.ActivationState.OriginalValue = model.ActivationState.Value;
                // CountryCode, CountryVersion and CountryNorm are each guarded on their own, so a
                // contract can update one without clearing the others.
                if (dc.CountryCode != null)
      {
                                                model.CountryCode.Value = dc.CountryCode;
      model.CountryCode.OriginalValue = model.CountryCode.Value;
                  }

                if (dc.CountryVersion != null)
      {
                                                model.CountryVersion.Value = dc.CountryVersion;
      model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                  }

                if (dc.CountryNorm != null)
      {
                                                model.CountryNorm.Value = dc.CountryNorm;
      model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                  }

                if (dc.TimeZoneRefDataCode != null)
      {
                                                model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
      model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;
                  }

                if (dc.Code != null)
      {
                                                model.Code.Value = dc.Code;
      model.Code.OriginalValue = model.Code.Value;
                  }

                          // VersionNumber is copied unconditionally, so after the merge the model
                          // carries the contract's version even when most other fields were
                          // skipped.
                          model.VersionNumber.Value = dc.VersionNumber;
      model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                  // Returns the same instance that was filled: the argument when one was given,
                  // otherwise the UserModel created above.
                  return model;
        }
    }
}
