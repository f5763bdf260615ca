/*
 * Declares an abstract, serializable tree node base over ProcedureAssessmentEditModel. It adds no
 * members, so all behaviour comes from NodeBase, and ProcedureAssessmentEditModelCollection is its
 * concrete subclass.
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
    public abstract class ProcedureAssessmentEditModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureAssessmentEditModel>
    {

	}
}
