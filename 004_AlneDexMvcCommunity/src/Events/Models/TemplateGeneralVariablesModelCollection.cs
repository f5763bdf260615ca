/*
 * Instantiable node collecting template-variable models; the generated base's constructor is
 * protected.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class TemplateGeneralVariablesModelCollection : TemplateGeneralVariablesModelCollectionGenerated
    {
    }
}
