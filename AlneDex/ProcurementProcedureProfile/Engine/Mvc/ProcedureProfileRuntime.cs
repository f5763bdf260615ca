// Plain stand-in of the missing procedure profile engine (a runtime of the product that no part holds): where a step of a procedure
// profile instance opens, and which procedure document a business transaction's request is about. The engine's steps are not rebuilt
// and a step's meta data carries no screen to open, so a step gives no URL: GetStepUrl answers none, GetStepUrlElements an empty path
// with the extra arguments it was given (the callers open nothing then). FillBusinessTransactionProcessInfo (as the engine's document
// screens call it: part 024's own runtime takes the other side's process number besides) writes on the request the document's
// identifier and type, and for a buyer the buyer side's process code (the document's PPI); the other sides leave the codes empty.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.SOA;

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

        public static void FillBusinessTransactionProcessInfo<TRequest>(this TRequest requestMessage, ProcedureOriginSideDataContract side, IProcedureDocumentModel doc)
            where TRequest : RequestMessageDataContract
        {
            if (requestMessage.Info == null)
                requestMessage.Info = new RequestMessageInfo();
            requestMessage.Info.DocumentIdentifier = doc?.UniqueIdentifier?.Value;
            requestMessage.Info.DocumentType = doc?.GetType().FullName;
            requestMessage.Info.ProcessCodeBuyerSide = side == ProcedureOriginSideDataContract.Buyer ? doc?.PPI?.Value : null;
            requestMessage.Info.ProcessCodeSupplierSide = null;
        }
    
        // Whether the team works a workflow in the step (part 024's procedure edit then rebuilds its tool bar): written plain, no part
        // gives the engine's rule; a step action that carries a workflow hook counts.
        public static bool TeamHasWorkflowInStep(StepMetaDataModel stepMetaData, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel team)
        {
            if (stepMetaData == null || team == null || !stepMetaData.Actions.HasValue)
                return false;
            foreach (StepMetaDataActionModelValueNode action in stepMetaData.Actions.Value)
                if (action.HasValue && action.Value.WorkflowHook.HasValue)
                    return true;
            return false;
        }

        // Refreshes the step's actions for the team's workflow (the procedure edit calls it before it renders its tool bars): written plain,
        // the engine's steps are not rebuilt, so the actions stay as the step gives them.
        public static void RefreshActionsWorkflowInStep(StepMetaDataModel stepMetaData, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel team)
        {
        }

        // Fills the step's front-end data (the procedure edit calls it before it checks its redirect): written plain, no part says what
        // the engine fills, so the step stays as it is.
        public static void FillFrontEndData(StepMetaDataModel stepMetaData)
        {
        }
    }
}
