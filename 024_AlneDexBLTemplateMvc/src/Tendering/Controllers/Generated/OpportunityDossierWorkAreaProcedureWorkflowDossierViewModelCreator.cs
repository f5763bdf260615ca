/*
 * Extends the generated creator that embeds a procedure workflow dossier view inside an
 * opportunity dossier work area without adding any members of its own, so its behaviour is the
 * base class's LoadModel and the empty InitIncludeModel hook.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Custom adjustments belong here, for example an override of InitIncludeModel to change a
    /// newly created included model.
    /// </summary>
    public class OpportunityDossierWorkAreaProcedureWorkflowDossierViewModelCreator: OpportunityDossierWorkAreaProcedureWorkflowDossierViewModelCreatorGenerated
    {
        /// <summary>
        /// Passes the parent model, the region item and its position unchanged to the base
        /// constructor.
        /// </summary>
        public OpportunityDossierWorkAreaProcedureWorkflowDossierViewModelCreator(OpportunityDossierWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex): base(parentModel, item, itemIndex)
        {
        }
    }
}
