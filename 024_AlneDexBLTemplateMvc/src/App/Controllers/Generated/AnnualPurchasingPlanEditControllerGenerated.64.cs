namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated;

using AlneDex.Mvc.Marketplace.App.Constants;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Constants;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedureProfile;
using Fenlalio.CommonLibrary.MvcBase.Eventing;
using Fenlalio.CommonLibrary.SOA;
using System.Web.UI;


public  partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBaseBase<AnnualPurchasingPlanEditModel> {
}
