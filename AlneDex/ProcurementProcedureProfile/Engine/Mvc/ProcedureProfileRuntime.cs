// Plain stand-in of the missing procedure profile engine (a runtime of the product that no part holds): where a step of a procedure
// profile instance opens. The engine's steps are not rebuilt and a step's meta data carries no screen to open, so a step gives no
// URL: GetStepUrl answers none, GetStepUrlElements an empty path with the extra arguments it was given (the callers open nothing then).
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    public static class ProcedureProfileRuntime
    {
        public static string GetStepUrl(StepMetaDataModel stepMetaData, string docUniqueIdentifier, Dictionary<string, object> extraArgs = null)
        {
            return null;
        }

        public static Dictionary<string, Dictionary<string, string>> GetStepUrlElements(StepMetaDataModel stepMetaData, string docUniqueIdentifier, Dictionary<string, object> extraArgs = null)
        {
            var arguments = new Dictionary<string, string>();
            if (extraArgs != null)
                foreach (KeyValuePair<string, object> arg in extraArgs)
                    arguments[arg.Key] = Convert.ToString(arg.Value);
            return new Dictionary<string, Dictionary<string, string>>
            {
                { "Url", new Dictionary<string, string> { { "Path", null } } },
                { "Arguments", arguments },
                { "Parameters", new Dictionary<string, string>() }
            };
        }
    }
}
