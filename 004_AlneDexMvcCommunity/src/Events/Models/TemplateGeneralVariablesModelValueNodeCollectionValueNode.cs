/*
 * Instantiable value-node collection for template-variable models; its generated base is abstract.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class TemplateGeneralVariablesModelValueNodeCollectionValueNode : TemplateGeneralVariablesModelValueNodeCollectionValueNodeGenerated
    {
    }
}
