/*
 * Concrete user task event template model. Its nodes, validation and cloning all come from its
 * base class.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
    public class UserTaskEventTemplateModel : UserTaskEventTemplateModelGenerated
    {
    }
}
