/*
 * Concrete collection type for user task event templates. It adds nothing to its generated base
 * class.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
    public class UserTaskEventTemplateModelCollection : UserTaskEventTemplateModelCollectionGenerated
    {
    }
}
