/*
 * Abstract, serializable base for a tree node whose children are PasswordPolicyModel nodes; it
 * adds no members of its own.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class PasswordPolicyModelCollectionGenerated : NodeBase<PasswordPolicyModel>
    {
        protected PasswordPolicyModelCollectionGenerated()
        {
        }
    }
}
