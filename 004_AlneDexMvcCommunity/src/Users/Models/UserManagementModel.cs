using System;
using AlneDex.Mvc.Community.Users.Models.Generated; 
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <para>'UserManagementModel' CLASS DECLARATION</para>
    /// <para>This class represents the object model for user management.</para>
    /// </summary>
    [Serializable]

    public class UserManagementModel : UserManagementModelGenerated
    {
        /// <summary>
        /// Passes both optional init values straight to the base constructor; null arguments leave
        /// the defaults in place.
        /// </summary>
        public UserManagementModel(UserManagementInitActionEnum? initAction, UserManagementPerspectiveEnum? initPerspective)  : base(initAction, initPerspective)
        {
        }

        /// <summary>
        /// Get the value nodes for location refdata values.
        /// </summary>
        public override LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            // Builds a fresh node on each call rather than caching one.
            LocationRefDataModelValueNodeCollectionValueNode result = new LocationRefDataModelValueNodeCollectionValueNode();
            // Narrows the base behaviour from all locations to countries only.
            result.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllCountries();
            return result;
        }
    }
}
