/*
 * Abstract validator base for the edit model. OnValidate returns true for every node without
 * inspecting it, so validation through this class never fails unless a subclass overrides it.
 */
#pragma warning disable
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated
{
    [Serializable]
    public abstract class EvaluationTeamEditModelValidatorGenerated : NodeValidator<EvaluationTeamEditModel>
    {
        
        protected override bool OnValidate(EvaluationTeamEditModel node)
        {
		bool retValue = true;
		
        return retValue;
        }

		
    }
}
#pragma warning restore
