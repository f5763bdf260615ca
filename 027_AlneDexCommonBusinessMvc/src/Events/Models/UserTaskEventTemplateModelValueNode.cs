/*
 * Concrete value node that wraps one UserTaskEventTemplateModel. Both constructors defer to the
 * base, and the second one passes in the initial model.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
    public class UserTaskEventTemplateModelValueNode : UserTaskEventTemplateModelValueNodeGenerated
    {
        public UserTaskEventTemplateModelValueNode()
        {
        }

        public UserTaskEventTemplateModelValueNode(UserTaskEventTemplateModel value)
            : base(value)
        {
        }
    }
}
