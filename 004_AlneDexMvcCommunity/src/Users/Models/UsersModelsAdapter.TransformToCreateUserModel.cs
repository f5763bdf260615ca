/*
 * Builds the service-side create contract for a user from the MVC user model, and builds a list of
 * such contracts from a tree of user nodes. The single-model method returns null for a null model.
 * Otherwise it fills a fresh contract, copying each wrapped property only when its wrapper exists
 * and reports a value. Nested objects go through CommonModelsAdapter.Transform, a Transform
 * overload of this class or TransformToCUDList. The tree method applies the single-model method to
 * each direct child node and returns null, not an empty list, when there are no children.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.Services.Community.Contracts.Users.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// UsersModelsAdapter
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// TransformToCreate
        /// </summary>
        /// <param name="model">model as UserModel</param>
        /// <returns>UserCreateDataContract</returns>
        public static UserCreateDataContract TransformToCreate(UserModel model)
        {
            // Stays null when model is null, so callers get null back rather than an empty
            // contract.
            UserCreateDataContract _result = null;

            if (model != null)
            {
                // A new contract is created, so any property skipped below keeps whatever default
                // the contract type gives it.
                _result = new UserCreateDataContract();
                
                #region EntityDataContract Properties

                if (model != null)
                {
                    // InternalUID is copied as is, with no presence check, unlike every property
                    // in the region below.
                    _result.InternalUID = model.InternalUID;
                }

                #endregion

                #region Properties
				
            	 // Each property follows the same two-step guard: the wrapper must be non-null and
            	 // HasValue must be true. A property the model never set is skipped rather than
            	 // written as a default. For example, if DisplayName holds a wrapper whose
            	 // HasValue is false, _result.DisplayName keeps its initial value.
            	 if (model.CAT != null && model.CAT.HasValue)
                { _result.CAT = model.CAT.Value; }

                if (model.CompleteName != null && model.CompleteName.HasValue)
                { _result.CompleteName = model.CompleteName.Value; }

                if (model.DisplayName != null && model.DisplayName.HasValue)
                { _result.DisplayName = model.DisplayName.Value; }

                if (model.EmployeeNumber != null && model.EmployeeNumber.HasValue)
                { _result.EmployeeNumber = model.EmployeeNumber.Value; }

                // Title is unwrapped twice (Value.Value), because the wrapper's Value is itself a
                // wrapped value; the same applies to Type, Gender, SelectedSecurityQuestion and
                // the other double-unwrapped fields.
                if (model.Title != null && model.Title.HasValue)
                { _result.Title = model.Title.Value.Value; }

                if (model.JobTitle != null && model.JobTitle.HasValue)
                { _result.JobTitle = model.JobTitle.Value; }

                if (model.Type != null && model.Type.HasValue)
                { _result.Type = model.Type.Value.Value; }

                if (model.Gender != null && model.Gender.HasValue)
                { _result.Gender = model.Gender.Value.Value; }

                if (model.SelectedSecurityQuestion != null && model.SelectedSecurityQuestion.HasValue)
                { _result.SelectedSecurityQuestion = model.SelectedSecurityQuestion.Value.Value; }

                if (model.SecurityQuestion != null && model.SecurityQuestion.HasValue)
                { _result.SecurityQuestion = model.SecurityQuestion.Value; }

                if (model.SecurityAnswer != null && model.SecurityAnswer.HasValue)
                { _result.SecurityAnswer = model.SecurityAnswer.Value; }

                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                { _result.LanguageCode = model.LanguageCode.Value; }

                if (model.CultureCode != null && model.CultureCode.HasValue)
                { _result.CultureCode = model.CultureCode.Value; }

                if (model.DefaultApplicationUserProfileName != null && model.DefaultApplicationUserProfileName.HasValue)
                { _result.DefaultApplicationUserProfileName = model.DefaultApplicationUserProfileName.Value; }

                if (model.IndependentWork != null && model.IndependentWork.HasValue)
                { _result.IndependentWork = model.IndependentWork.Value.Value; }

                if (model.InHighContrastMode != null && model.InHighContrastMode.HasValue)
                { _result.InHighContrastMode = model.InHighContrastMode.Value.Value; }

                if (model.OldId != null && model.OldId.HasValue)
                { _result.OldId = model.OldId.Value; }

                // Contact is a nested object, so it is converted by CommonModelsAdapter.Transform
                // instead of being assigned directly; Disabilities is handled the same way further
                // down.
                if (model.Contact != null && model.Contact.HasValue)
                { _result.Contact = CommonModelsAdapter.Transform(model.Contact.Value); }

                // IDCard is converted by a Transform overload of this adapter class, keeping the
                // mapping of that nested type alongside the other user mappings.
                if (model.IDCard != null && model.IDCard.HasValue)
                { _result.IDCard = Transform(model.IDCard.Value); }

                if (model.IsFirstLogin != null && model.IsFirstLogin.HasValue)
                { _result.IsFirstLogin = model.IsFirstLogin.Value; }

                if (model.WasCreatedByOthers != null && model.WasCreatedByOthers.HasValue)
                { _result.WasCreatedByOthers = model.WasCreatedByOthers.Value; }

                // UsersAccess is checked only for null, with no HasValue test. The whole
                // collection is handed to TransformToCUDList, so an empty but non-null collection
                // is still converted.
                if (model.UsersAccess != null)
                { _result.UsersAccess = TransformToCUDList(model.UsersAccess); }

                if (model.UserPhotoFileId != null && model.UserPhotoFileId.HasValue)
                { _result.UserPhotoFileId = model.UserPhotoFileId.Value; }

                if (model.UserImage != null && model.UserImage.HasValue)
                { _result.UserImage = model.UserImage.Value; }

                if (model.UserImageDataCrop != null && model.UserImageDataCrop.HasValue)
                { _result.UserImageDataCrop = model.UserImageDataCrop.Value; }

                if (model.UserCulture != null && model.UserCulture.HasValue)
                { _result.UserCulture = model.UserCulture.Value; }

                // isCompanyDefaultSettings keeps its lower-case name from the model and contract;
                // it uses the same double unwrap as the other nullable flags.
                if (model.isCompanyDefaultSettings != null && model.isCompanyDefaultSettings.HasValue)
                { _result.isCompanyDefaultSettings = model.isCompanyDefaultSettings.Value.Value; }

                if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue)
                { _result.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value; }

                if (model.IsDraft != null && model.IsDraft.HasValue)
                { _result.IsDraft = model.IsDraft.Value; }

                if (model.IsDeleted != null && model.IsDeleted.HasValue)
                { _result.IsDeleted = model.IsDeleted.Value.Value; }

                if (model.RegistrationDate != null && model.RegistrationDate.HasValue)
                { _result.RegistrationDate = model.RegistrationDate.Value; }

                if (model.Surname != null && model.Surname.HasValue)
                { _result.Surname = model.Surname.Value; }

                if (model.IsBlocked != null && model.IsBlocked.HasValue)
                { _result.IsBlocked = model.IsBlocked.Value; }

                if (model.BlockingReason != null && model.BlockingReason.HasValue)
                { _result.BlockingReason = model.BlockingReason.Value.Value; }

                if (model.AccessUnlockDate != null && model.AccessUnlockDate.HasValue)
                { _result.AccessUnlockDate = model.AccessUnlockDate.Value; }

                if (model.HasAccessToAllProcedures != null && model.HasAccessToAllProcedures.HasValue)
                { _result.HasAccessToAllProcedures = model.HasAccessToAllProcedures.Value; }

                if (model.EducationalLevel != null && model.EducationalLevel.HasValue)
                { _result.EducationalLevel = model.EducationalLevel.Value.Value; }

                if (model.BirthDate != null && model.BirthDate.HasValue)
                { _result.BirthDate = model.BirthDate.Value; }

                if (model.SocialStratum != null && model.SocialStratum.HasValue)
                { _result.SocialStratum = model.SocialStratum.Value.Value; }

                if (model.HasDisabilities != null && model.HasDisabilities.HasValue)
                { _result.HasDisabilities = model.HasDisabilities.Value; }

                if (model.Disabilities != null && model.Disabilities.HasValue)
                { _result.Disabilities = CommonModelsAdapter.Transform(model.Disabilities.Value); }

                // Id is copied into the create contract only when the model supplies one; if it is
                // absent, the contract's own default stays in place.
                if (model.Id != null && model.Id.HasValue)
                { _result.Id = model.Id.Value.Value; }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                { _result.ActivationState = model.ActivationState.Value.Value; }

                if (model.CountryCode != null && model.CountryCode.HasValue)
                { _result.CountryCode = model.CountryCode.Value; }

                if (model.CountryVersion != null && model.CountryVersion.HasValue)
                { _result.CountryVersion = model.CountryVersion.Value; }

                if (model.CountryNorm != null && model.CountryNorm.HasValue)
                { _result.CountryNorm = model.CountryNorm.Value; }

                if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue)
                { _result.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value; }

                if (model.Code != null && model.Code.HasValue)
                { _result.Code = model.Code.Value; }
				
	            #endregion
            }

            // Holds null only when model was null; otherwise it is the populated contract.
            return _result;
        }
    }
    
    /// <summary>
    /// UsersModelsAdapter
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// TransformToCreate
        /// </summary>
        /// <param name="models">models as UserModel nodes</param>
        /// <returns>CustomListDataContract of UserCreateDataContract</returns>
        public static CustomListDataContract<UserCreateDataContract> TransformToCreate(NodeBase<UserModelValueNode> models)
        {
            // Null is the result for both a null root and a root without children, so callers
            // cannot tell these cases apart by the return value.
            CustomListDataContract<UserCreateDataContract> _result = null;
            // HasChildNodes is checked before any allocation, so a childless root yields null
            // instead of a list with zero items.
            if (models != null && models.HasChildNodes)
            {
				_result = new CustomListDataContract<UserCreateDataContract>();
                // Items must be created explicitly before the loop, because Add is called on it
                // for every child.
                _result.Items = new CustomList<UserCreateDataContract>();
               // Only the direct ChildNodes of the root are visited. The method does not recurse
               // into the children's own child nodes, and items are added in the order ChildNodes
               // enumerates them.
               foreach (UserModelValueNode item in models.ChildNodes)
                {
                    // Each node's Value goes through the single-model overload. A node whose Value
                    // is null adds a null entry to Items rather than being skipped, so the list
                    // count always equals the number of child nodes.
                    _result.Items.Add(TransformToCreate(item.Value));
                }
            }

            // Either null or a contract whose Items has one entry per child node. For example, a
            // root with three children gives three items.
            return _result;
        }
    }
    
}
