/*
 * Converts user access logging MVC models into two service contract shapes: a full update contract
 * and a smaller simple view group contract. Each shape has a single-model method that copies a
 * field only when its wrapper is present and holds a value. Each shape also has a tree method that
 * walks the direct child nodes of a tree and passes each node's value to the single-model method
 * of the same shape. Null input gives null output at both levels, and a tree with no child nodes
 * also yields null rather than an empty list. All methods are static and share no state.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Adapters;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    
    /// <summary>
    /// Users ModelsAdapter
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Transforms a single MVC Model instance to a UserAccessLoggingUpdateDataContract data contract variant.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract TransformToUpdate(UserAccessLoggingModel model)
        {
            // Stays null when the model is null, so callers of this overload must be ready for a
            // null return instead of an empty contract.
            AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract result = null;
          
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract();
                
                // InternalUID is copied whenever the model exists, with no HasValue test, so it is
                // set even when every other field is skipped.
                if (model  != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                
                // Every remaining field follows one rule: it is copied only when its wrapper is
                // non-null and reports HasValue. Otherwise the contract property keeps whatever
                // value the new contract started with, so an unset model field never overwrites
                // it.
                if (model.UserCode  != null  &&  model.UserCode.HasValue)
                {
                    result.UserCode = model.UserCode.Value;
                }
                
                if (model.DisplayName  != null  &&  model.DisplayName.HasValue)
                {
                    result.DisplayName = model.DisplayName.Value;
                }
                
                if (model.Username  != null  &&  model.Username.HasValue)
                {
                    result.Username = model.Username.Value;
                }
                
                if (model.CompanyCode  != null  &&  model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }
                
                if (model.CompanyName  != null  &&  model.CompanyName.HasValue)
                {
                    result.CompanyName = model.CompanyName.Value;
                }
                
                if (model.PortalCode  != null  &&  model.PortalCode.HasValue)
                {
                    result.PortalCode = model.PortalCode.Value;
                }
                
                if (model.ApplicationName  != null  &&  model.ApplicationName.HasValue)
                {
                    result.ApplicationName = model.ApplicationName.Value;
                }
                
                // LoginDate, AccessType, ResultState, Id and VersionNumber read Value twice,
                // because the wrapper's Value has its own Value member. LogoutDate and the
                // string-like fields read it only once.
                if (model.LoginDate  != null  &&  model.LoginDate.HasValue)
                {
                    result.LoginDate = model.LoginDate.Value.Value;
                }
                
                if (model.LogoutDate  != null  &&  model.LogoutDate.HasValue)
                {
                    result.LogoutDate = model.LogoutDate.Value;
                }
                
                if (model.AccessType != null  &&  model.AccessType.HasValue)
                {
                    result.AccessType = model.AccessType.Value.Value;
                }
                
                if (model.ResultState != null  &&  model.ResultState.HasValue)
                {
                    result.ResultState = model.ResultState.Value.Value;
                }
                
                if (model.Description  != null  &&  model.Description.HasValue)
                {
                    result.Description = model.Description.Value;
                }
                
                if (model.BusinessCertificateId  != null  &&  model.BusinessCertificateId.HasValue)
                {
                    result.BusinessCertificateId = model.BusinessCertificateId.Value;
                }
                
                if (model.BusinessCertificateThumbPrint  != null  &&  model.BusinessCertificateThumbPrint.HasValue)
                {
                    result.BusinessCertificateThumbPrint = model.BusinessCertificateThumbPrint.Value;
                }
                
                if (model.IsUserManualLogin  != null  &&  model.IsUserManualLogin.HasValue)
                {
                    result.IsUserManualLogin = model.IsUserManualLogin.Value;
                }
                
                if (model.LoginGUID  != null  &&  model.LoginGUID.HasValue)
                {
                    result.LoginGUID = model.LoginGUID.Value;
                }
                
                // Id and VersionNumber are unwrapped twice like LoginDate, so the contract
                // receives the inner value rather than the wrapped one.
                if (model.Id  != null  &&  model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                
                if (model.VersionNumber  != null  &&  model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            // Returns either null or a contract in which only the present fields and InternalUID
            // have been assigned.
            return result;
        }
        

        /// <summary>
        /// Transforms a single MVC Model Tree to the UserAccessLoggingUpdateDataContract nodes variant.
        /// Which is a CustomListDataContract[UserAccessLoggingUpdateDataContract]
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract> TransformToUpdate(NodeBase<UserAccessLoggingModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract> result = null;
            
            // A null tree and a tree without child nodes are treated alike, and both return null,
            // not a list with zero items.
            if (models != null  &&  models.HasChildNodes)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract>();
                result.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingUpdateDataContract>();
                // Only direct children are visited, in index order. For example, a root with three
                // children yields three items in the same order, and any deeper nodes under those
                // children are not converted.
                for (int i = 0; i < models.ChildNodes.Count; i++)
                {
                    // When a child's Value is null, the single-model overload returns null, and
                    // that null is what gets handed to Add for that position.
                    result.Items.Add (UsersModelsAdapter.TransformToUpdate(models.ChildNodes[i].Value));
                }
            }
            
            return result;
        }


        /// <summary>
        /// Transforms a single MVC Model instance to a UserAccessLoggingSimpleViewGroupDataContract data contract variant.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract TransformToSimpleViewGroup(UserAccessLoggingModel model)
        {
            // Follows the same null rule as the update variant: no model means a null result.
            AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract result = null;
          
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract();
                
                // InternalUID is assigned for any non-null model, as in the update variant.
                if (model  != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                
                // The simple view group carries only eight values: InternalUID, Id, LoginDate,
                // LogoutDate, DisplayName, Username, AccessType and CompanyName. Codes,
                // ResultState, description, certificate data, the manual login flag, LoginGUID and
                // VersionNumber are not carried over.
                if (model.Id  != null  &&  model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                
                if (model.LoginDate  != null  &&  model.LoginDate.HasValue)
                {
                    // LoginDate and AccessType are unwrapped twice here too, matching the update
                    // variant, while LogoutDate is unwrapped once.
                    result.LoginDate = model.LoginDate.Value.Value;
                }
                
                if (model.LogoutDate  != null  &&  model.LogoutDate.HasValue)
                {
                    result.LogoutDate = model.LogoutDate.Value;
                }
                
                if (model.DisplayName  != null  &&  model.DisplayName.HasValue)
                {
                    result.DisplayName = model.DisplayName.Value;
                }
                
                if (model.Username  != null  &&  model.Username.HasValue)
                {
                    result.Username = model.Username.Value;
                }
                
                if (model.AccessType != null  &&  model.AccessType.HasValue)
                {
                    result.AccessType = model.AccessType.Value.Value;
                }
                
                if (model.CompanyName  != null  &&  model.CompanyName.HasValue)
                {
                    result.CompanyName = model.CompanyName.Value;
                }
            }

            // Returns null or a partially filled contract under the same presence rule used for
            // the update contract.
            return result;
        }
        

        /// <summary>
        /// Transforms a single MVC Model Tree to the UserAccessLoggingSimpleViewGroupDataContract nodes variant.
        /// Which is a CustomListDataContract[UserAccessLoggingSimpleViewGroupDataContract]
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract> TransformToSimpleViewGroup(NodeBase<UserAccessLoggingModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract> result = null;
            
            // As with the update tree, an empty or missing tree produces null, so callers cannot
            // tell the two cases apart from the result.
            if (models != null  &&  models.HasChildNodes)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract>();
                result.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingSimpleViewGroupDataContract>();
                // Walks the children by index over ChildNodes.Count, so the output list has one
                // entry per direct child, including null entries for children with no value.
                for (int i = 0; i < models.ChildNodes.Count; i++)
                {
                    result.Items.Add (UsersModelsAdapter.TransformToSimpleViewGroup(models.ChildNodes[i].Value));
                }
            }
            
            return result;
        }
    }
}
