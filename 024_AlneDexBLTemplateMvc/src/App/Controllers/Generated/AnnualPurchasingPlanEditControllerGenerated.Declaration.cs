namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.SOA;
using System.Web.UI;


public  partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel> {
}
