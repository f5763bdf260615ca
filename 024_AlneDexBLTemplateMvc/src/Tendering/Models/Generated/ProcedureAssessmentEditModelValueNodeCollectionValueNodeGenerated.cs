/*
 * Declares an abstract, serializable collection base that pairs
 * ProcedureAssessmentEditModelValueNode items with ProcedureAssessmentEditModel through
 * MVCModelValueNodeCollectionBase. It adds no members, and
 * ProcedureAssessmentEditModelValueNodeCollectionValueNode is its concrete subclass.
 */
using System;

using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ProcedureAssessmentEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ProcedureAssessmentEditModelValueNode,ProcedureAssessmentEditModel>
    {

	}
}
