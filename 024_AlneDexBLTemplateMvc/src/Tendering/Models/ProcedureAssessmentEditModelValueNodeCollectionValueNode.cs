/*
 * Concrete, serializable collection of ProcedureAssessmentEditModelValueNode items over
 * ProcedureAssessmentEditModel, adding nothing to its generated base.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable()]
    public class ProcedureAssessmentEditModelValueNodeCollectionValueNode : ProcedureAssessmentEditModelValueNodeCollectionValueNodeGenerated
    {
    }
}
