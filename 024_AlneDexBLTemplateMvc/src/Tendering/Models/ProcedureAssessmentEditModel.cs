/*
 * Concrete edit model for a procedure assessment. It adds nothing to
 * ProcedureAssessmentEditModelGenerated and only forwards the optional init action and
 * perspective, both nullable enums, to the base.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Serializable is repeated here because the attribute is not inherited from the generated
    /// base.
    /// </summary>
    [Serializable()]
    public class ProcedureAssessmentEditModel : ProcedureAssessmentEditModelGenerated
    {
        #region auto-generated events handlers

        /// <summary>
        /// Contrutor de modelo para definição de uma assessment de um procedure 
        /// </summary> 
        public ProcedureAssessmentEditModel(ProcedureAssessmentEditInitActionEnum? initAction, ProcedureAssessmentEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
        #endregion

    }
}
