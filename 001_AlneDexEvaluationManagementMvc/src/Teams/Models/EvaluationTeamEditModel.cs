/*
 * Concrete edit model that forwards the nullable init action and perspective to its generated
 * base. When either is null, the base falls back to Create and Default, respectively.
 */
using AlneDex.EvaluationManagement.Mvc.Helpers;
using AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models
{
    [Serializable]
    public class EvaluationTeamEditModel : EvaluationTeamEditModelGenerated
    {
        public EvaluationTeamEditModel(EvaluationTeamEditInitActionEnum? initAction, EvaluationTeamEditPerspectiveEnum? initPerspective)
          : base(initAction, initPerspective)
        {            
        }
    }
}
