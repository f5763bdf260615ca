/*
 * Abstract value node that wraps a single PasswordPolicyModel. The parameterless constructor
 * leaves it empty, the other passes the given model to the base, and neither adds anything else.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class PasswordPolicyModelValueNodeGenerated : MVCEntityModelValueNodeBase<PasswordPolicyModel>
    {
        public PasswordPolicyModelValueNodeGenerated()
            : base()
        { 

        }

        public PasswordPolicyModelValueNodeGenerated(PasswordPolicyModel value)
            : base(value)
        { 

        }  
    }
}
