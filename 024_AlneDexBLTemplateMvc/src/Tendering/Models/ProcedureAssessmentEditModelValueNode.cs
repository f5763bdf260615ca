/*
 * Concrete value node that holds one ProcedureAssessmentEditModel. Both constructors chain to the
 * generated base and add no work of their own.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable()]
    public class ProcedureAssessmentEditModelValueNode : ProcedureAssessmentEditModelValueNodeGenerated
    {
        #region auto-generated events handlers


        /// <summary>
        /// Builds a node without passing any model to the base.
        /// </summary>
        public ProcedureAssessmentEditModelValueNode() : base()
        {

        }
        /// <summary>
        /// Hands the given model to the base, which decides how it is kept.
        /// </summary>
        public ProcedureAssessmentEditModelValueNode(ProcedureAssessmentEditModel value) : base(value) { }
        #endregion
    }
}
