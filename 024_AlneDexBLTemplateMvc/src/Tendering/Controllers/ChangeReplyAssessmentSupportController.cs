/*
 * Extends the generated support controller for the change-reply-assessment screen without changing
 * what it does. Its single override hands the index request to the generated base class and
 * returns that result, so the view, the model setup and any redirect all come from the base.
 * Requests reach this class through the usual MVC pipeline, and the generated base defines which
 * hooks exist. Hand-written changes to those hooks belong in this class.
 */
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Archive;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Marketplace.Procedures.Model;
using AlneDex.BLTemplate.Mvc.Procurement.Controllers;
using AlneDex.BLTemplate.Mvc.Procurement.Models;
using AlneDex.BLTemplate.Mvc.Procurement.ModelsAdapter;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ModelsAdapter;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.ProcurementMigration;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.OpeningSessionTest.Tests;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureReports;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.ProcurementProcedureDocuments.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Currency;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Data.MasterData.Ports;
using Fenlalio.CommonLibrary.Services.Contracts.Data.MetaDataEntity;
using Fenlalio.CommonLibrary.Services.Contracts.Delegation;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Entities = Fenlalio.CommonLibrary.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// The support controller for the controller 'ChangeReplyAssessmentController'.
    /// </summary>
    public class ChangeReplyAssessmentSupportController : ChangeReplyAssessmentSupportControllerGenerated
    {
        /// <summary>
        /// Index hook for when the screen is first shown; overriding it lets custom steps run
        /// before or after the base result is built, though none are added here.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            ActionResult result = null;

            // The base result is returned unchanged, so this controller adds no logic of its own
            // to the index request.
            result = base.IndexInternal();

            return result;
        }
    }
}
