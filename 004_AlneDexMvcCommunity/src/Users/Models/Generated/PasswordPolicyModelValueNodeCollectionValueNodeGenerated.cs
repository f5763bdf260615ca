/*
 * Abstract, serializable base for a collection value node holding PasswordPolicyModel entries
 * wrapped as PasswordPolicyModelValueNode. All of its behaviour comes from
 * MVCEntityModelValueNodeCollectionBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class PasswordPolicyModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PasswordPolicyModelValueNode, PasswordPolicyModel>
    {
        protected PasswordPolicyModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
