/*
 * Abstract base for a tree node holding UserManagementModel items, built on NodeBase; it adds only
 * a protected parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserManagementModelCollectionGenerated : NodeBase<UserManagementModel>
    {
        protected UserManagementModelCollectionGenerated() { }
    }
}
