/*
 * Sets up the procedure workflow view included in the buyer work area by passing the parent model,
 * the region item and its index straight to the base class, which does all the loading.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Override LoadModel or InitIncludeModel here to change how the included workflow view is set
    /// up; otherwise the base behaviour applies unchanged.
    /// </summary>
    public class BuyerWorkAreaProcedureWorkflowViewModelCreator : BuyerWorkAreaProcedureWorkflowViewModelCreatorGenerated
    {
        public BuyerWorkAreaProcedureWorkflowViewModelCreator(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
        {}
    }
}
