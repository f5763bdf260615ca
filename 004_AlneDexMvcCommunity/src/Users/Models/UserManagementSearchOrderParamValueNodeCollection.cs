using System;
using Fenlalio.CommonLibrary.CachedCollections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserManagementSearchOrderParamValueNodeCollection CLASS DECLARATION 
    /// This class represents a value node containing a collection of primitive values within a bigger tree structure for the data model named UserManagementModel
    /// </summary>
    [Serializable]
    public class UserManagementSearchOrderParamValueNodeCollection :  PrimitiveValueNodeCollectionBase<UserManagementSearchOrderParamValueNode, AlneDex.Services.Community.Contracts.Users.UserManagementSearchOrderParamDataContract?>
    {
        /// <summary>
        /// Holds nullable enum values, so an entry may be null.
        /// </summary>
        public UserManagementSearchOrderParamValueNodeCollection() : base()
        { }

               
        
    }
}
