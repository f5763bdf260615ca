/*
 * Concrete, serializable tree node for ProcedureAssessmentEditModel, with all behaviour coming
 * from its generated base.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable()]
    public class ProcedureAssessmentEditModelCollection : ProcedureAssessmentEditModelCollectionGenerated
    {
    }
}
