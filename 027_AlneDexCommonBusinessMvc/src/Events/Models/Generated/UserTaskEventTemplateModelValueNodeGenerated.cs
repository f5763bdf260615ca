/*
 * Abstract value node that holds one UserTaskEventTemplateModel. Both constructors forward
 * straight to the base, and the second one passes in the initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable]
    public abstract class UserTaskEventTemplateModelValueNodeGenerated : MVCEntityModelValueNodeBase<UserTaskEventTemplateModel>
    {
        public UserTaskEventTemplateModelValueNodeGenerated()
            : base()
        {
        }

        public UserTaskEventTemplateModelValueNodeGenerated(UserTaskEventTemplateModel value)
            : base(value)
        {
        }

    }
}
