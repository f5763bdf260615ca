/*
 * Declares an abstract, serializable value node that holds a ProcedureAssessmentEditModel through
 * MVCModelValueNodeBase, with constructors that only forward to the base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ProcedureAssessmentEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ProcedureAssessmentEditModel>
    {

		/// <summary>
		/// The concrete ProcedureAssessmentEditModelValueNode's parameterless constructor chains
		/// here.
		/// </summary>
		public ProcedureAssessmentEditModelValueNodeGenerated() : base()
		{		
		}
         
		/// <summary>
		/// Passes the model straight on, so MVCModelValueNodeBase decides how it is stored.
		/// </summary>
		public ProcedureAssessmentEditModelValueNodeGenerated(ProcedureAssessmentEditModel value) : base(value)
		{		
		}
    }
}
