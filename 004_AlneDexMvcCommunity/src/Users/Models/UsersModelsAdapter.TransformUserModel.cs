/*
 * Converts a user view model into the service-layer user data contract, and converts a tree of
 * user model nodes into a list of such contracts. The single-user conversion copies a field only
 * when its wrapper exists and reports HasValue. It hands nested parts (contact, ID card,
 * disabilities, access list) to other adapter methods, and fills audit data last. The tree
 * conversion feeds each direct child's value through that same single-user method and gathers the
 * results in child order.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. For any other model, each field whose wrapper is null or
        /// has no value is left untouched, so the contract keeps its own default for that field
        /// instead of receiving an empty value.
        /// </summary>
        public static UserDataContract Transform(UserModel model)
        {
            // Stays null only when the model is null, which is what callers receive in that case.
            UserDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new UserDataContract();

                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                // Both checks are needed: the null check guards the HasValue call, and HasValue
                // false means the field was not set. For example, a CAT wrapper that exists but
                // has no value is skipped exactly like a missing one.
                if (model.CAT != null && model.CAT.HasValue)
                    dataContract.CAT = model.CAT.Value;

                if (model.CompleteName != null && model.CompleteName.HasValue)
                    dataContract.CompleteName = model.CompleteName.Value;

                if (model.DisplayName != null && model.DisplayName.HasValue)
                    dataContract.DisplayName = model.DisplayName.Value;

                if (model.EmployeeNumber != null && model.EmployeeNumber.HasValue)
                    dataContract.EmployeeNumber = model.EmployeeNumber.Value;

                // Title unwraps twice: the wrapper's Value has its own Value, and only that inner
                // value is assigned to the contract. The same double unwrap applies to every field
                // below that reads .Value.Value.
                if (model.Title != null && model.Title.HasValue)
                    dataContract.Title = model.Title.Value.Value;

                if (model.JobTitle != null && model.JobTitle.HasValue)
                    dataContract.JobTitle = model.JobTitle.Value;

                if (model.Type != null && model.Type.HasValue)
                    dataContract.Type = model.Type.Value.Value;

                if (model.Gender != null && model.Gender.HasValue)
                    dataContract.Gender = model.Gender.Value.Value;

                if (model.SelectedSecurityQuestion != null && model.SelectedSecurityQuestion.HasValue)
                    dataContract.SelectedSecurityQuestion = model.SelectedSecurityQuestion.Value.Value;

                if (model.SecurityQuestion != null && model.SecurityQuestion.HasValue)
                    dataContract.SecurityQuestion = model.SecurityQuestion.Value;

                if (model.SecurityAnswer != null && model.SecurityAnswer.HasValue)
                    dataContract.SecurityAnswer = model.SecurityAnswer.Value;

                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                    dataContract.LanguageCode = model.LanguageCode.Value;

                if (model.CultureCode != null && model.CultureCode.HasValue)
                    dataContract.CultureCode = model.CultureCode.Value;

                if (model.DefaultApplicationUserProfileName != null && model.DefaultApplicationUserProfileName.HasValue)
                    dataContract.DefaultApplicationUserProfileName = model.DefaultApplicationUserProfileName.Value;

                if (model.IndependentWork != null && model.IndependentWork.HasValue)
                    dataContract.IndependentWork = model.IndependentWork.Value.Value;

                if (model.InHighContrastMode != null && model.InHighContrastMode.HasValue)
                    dataContract.InHighContrastMode = model.InHighContrastMode.Value.Value;

                if (model.OldId != null && model.OldId.HasValue)
                    dataContract.OldId = model.OldId.Value;

                // The contact is converted through CommonModelsAdapter.Transform rather than
                // assigned directly, so the contract receives a contract-side object built from
                // the model's contact.
                if (model.Contact != null && model.Contact.HasValue)
                    dataContract.Contact = Common.Models.CommonModelsAdapter.Transform(model.Contact.Value);

                // This calls another Transform overload of this partial class, chosen by the type
                // of IDCard.Value, not this method recursively.
                if (model.IDCard != null && model.IDCard.HasValue)
                    dataContract.IDCard = Transform(model.IDCard.Value);

                if (model.IsFirstLogin != null && model.IsFirstLogin.HasValue)
                    dataContract.IsFirstLogin = model.IsFirstLogin.Value;

                if (model.WasCreatedByOthers != null && model.WasCreatedByOthers.HasValue)
                    dataContract.WasCreatedByOthers = model.WasCreatedByOthers.Value;

                // UsersAccess gets only a null check, with no HasValue test, and the whole
                // collection is passed to TransformToCUDList. An empty but non-null collection is
                // still converted and assigned.
                if (model.UsersAccess != null)
                    dataContract.UsersAccess = TransformToCUDList(model.UsersAccess);

                if (model.UserPhotoFileId != null && model.UserPhotoFileId.HasValue)
                    dataContract.UserPhotoFileId = model.UserPhotoFileId.Value;

                if (model.UserImage != null && model.UserImage.HasValue)
                    dataContract.UserImage = model.UserImage.Value;

                if (model.UserImageDataCrop != null && model.UserImageDataCrop.HasValue)
                    dataContract.UserImageDataCrop = model.UserImageDataCrop.Value;

                if (model.UserCulture != null && model.UserCulture.HasValue)
                    dataContract.UserCulture = model.UserCulture.Value;

                if (model.isCompanyDefaultSettings != null && model.isCompanyDefaultSettings.HasValue)
                    dataContract.isCompanyDefaultSettings = model.isCompanyDefaultSettings.Value.Value;

                if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue)
                    dataContract.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value;

                if (model.IsDraft != null && model.IsDraft.HasValue)
                    dataContract.IsDraft = model.IsDraft.Value;

                if (model.IsDeleted != null && model.IsDeleted.HasValue)
                    dataContract.IsDeleted = model.IsDeleted.Value.Value;

                if (model.RegistrationDate != null && model.RegistrationDate.HasValue)
                    dataContract.RegistrationDate = model.RegistrationDate.Value;

                if (model.Surname != null && model.Surname.HasValue)
                    dataContract.Surname = model.Surname.Value;

                if (model.IsBlocked != null && model.IsBlocked.HasValue)
                    dataContract.IsBlocked = model.IsBlocked.Value;

                if (model.BlockingReason != null && model.BlockingReason.HasValue)
                    dataContract.BlockingReason = model.BlockingReason.Value.Value;

                if (model.AccessUnlockDate != null && model.AccessUnlockDate.HasValue)
                    dataContract.AccessUnlockDate = model.AccessUnlockDate.Value;

                if (model.HasAccessToAllProcedures != null && model.HasAccessToAllProcedures.HasValue)
                    dataContract.HasAccessToAllProcedures = model.HasAccessToAllProcedures.Value;

                if (model.EducationalLevel != null && model.EducationalLevel.HasValue)
                    dataContract.EducationalLevel = model.EducationalLevel.Value.Value;

                if (model.BirthDate != null && model.BirthDate.HasValue)
                    dataContract.BirthDate = model.BirthDate.Value;

                if (model.SocialStratum != null && model.SocialStratum.HasValue)
                    dataContract.SocialStratum = model.SocialStratum.Value.Value;

                if (model.HasDisabilities != null && model.HasDisabilities.HasValue)
                    dataContract.HasDisabilities = model.HasDisabilities.Value;

                // Disabilities go through CommonModelsAdapter.Transform like Contact, so the
                // contract holds the converted form rather than the model's value.
                if (model.Disabilities != null && model.Disabilities.HasValue)
                    dataContract.Disabilities = Common.Models.CommonModelsAdapter.Transform(model.Disabilities.Value);

                // The identifier is double-unwrapped like Title; when unset, the contract's Id
                // keeps its default.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dataContract.ActivationState = model.ActivationState.Value.Value;

                if (model.CountryCode != null && model.CountryCode.HasValue)
                    dataContract.CountryCode = model.CountryCode.Value;

                if (model.CountryVersion != null && model.CountryVersion.HasValue)
                    dataContract.CountryVersion = model.CountryVersion.Value;

                if (model.CountryNorm != null && model.CountryNorm.HasValue)
                    dataContract.CountryNorm = model.CountryNorm.Value;

                if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue)
                    dataContract.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;

                if (model.Code != null && model.Code.HasValue)
                    dataContract.Code = model.Code.Value;
                // ModelHelper.FillAuditData runs after every field copy and for every non-null
                // model, receiving both the finished contract and the source model.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null when the node is null or has no child nodes, so an empty tree gives null
        /// rather than an empty list. Only the direct children of the given node are read; each
        /// child's Value becomes one item, in the order ChildNodes yields them.
        /// </summary>
        public static CustomListDataContract<UserDataContract> Transform(NodeBase<UserModelValueNode> models)
        {
            CustomListDataContract<UserDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<UserDataContract>();
                // Items has to be created before the loop because each converted child is added to
                // it.
                dataContracts.Items = new CustomList<UserDataContract>();
                foreach (UserModelValueNode child in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, since the single-user
                    // Transform returns null for a null model. For example, three children with
                    // one null value give a list of three items, one of them null.
                    dataContracts.Items.Add(Transform(child.Value));
                }
            }

            return dataContracts;
        }
    }
}
