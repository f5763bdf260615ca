/*
 * Concrete value node wrapping a template-variable model; both constructors just forward to the
 * generated base.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class TemplateGeneralVariablesModelValueNode : TemplateGeneralVariablesModelValueNodeGenerated
    {
        public TemplateGeneralVariablesModelValueNode() : base() { }
        /// <summary>
        /// Hands the model to the base.
        /// </summary>
        public TemplateGeneralVariablesModelValueNode(TemplateGeneralVariablesModel value) : base(value) { }
    }
}
