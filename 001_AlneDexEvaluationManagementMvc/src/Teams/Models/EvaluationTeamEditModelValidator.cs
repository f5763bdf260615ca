/*
 * Concrete validator that the edit model constructor creates. It adds nothing, so validation uses
 * the generated OnValidate, which accepts every model.
 */
using AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models
{
    [Serializable]
    public class EvaluationTeamEditModelValidator : EvaluationTeamEditModelValidatorGenerated
    {
    }
}
