/*
 * Holds two controllers. DocumentRedirectController acts once the model has been filled from the
 * init service. When the response gave a current step, it turns that step and the document id into
 * a step URL and writes a redirect to it through an HTML text writer. TestController exposes a
 * Ping action that hands a tendering-support service client, a thread manager and the optional
 * sleep and routing values from the query to the base Ping, then returns an empty result.
 */
using Fenlalio.CommonLibrary.AOP;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.AOP.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.WindowDialog;
using Fenlalio.CommonLibrary.MvcLib.WindowDialog.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.ServiceContainerModule;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.ServiceContainerModule.Contracts;
using Fenlalio.CommonLibrary.ModelsBase;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Factories;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Settings;
using Fenlalio.CommonLibrary.ServiceContainerModule.Contracts.Constants;
using System.Transactions;
using Fenlalio.CommonLibrary.Scheduling;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using TenderingSupportServiceClient = AlneDex.BLTemplate.Services.Contracts.TenderingSupport.TenderingSupportServiceClient;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using Fenlalio.CommonLibrary.AOP.Transactions;
using Fenlalio.CommonLibrary.SOA.DataContracts;
using Fenlalio.CommonLibrary.Common.Stateless;
using Fenlalio.CommonLibrary.Caching.FrontEnd;
using Fenlalio.CommonLibrary.SOA.ServiceContract;
using Fenlalio.CommonLibrary.SOA.RuleEngine;
using Fenlalio.CommonLibrary.Runtime;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Security.Context;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Constants;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers
{
    /// <summary>
    /// Controller for DocumentRedirect.
    /// </summary>
    public class DocumentRedirectController : DocumentRedirectControllerGenerated
    {
        #region Constructors


        #endregion

        #region Overrides From DocumentRedirectControllerBase

        /// <summary>
        /// Invokes the model dependent treatment.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            // CurrentStep is filled only when the init response carried a step; without one
            // nothing is written here and the normal page flow goes on.
            if (this.Model.CurrentStep.HasValue)
            {

                // DocumentUId.Value is passed as FillModel left it, which stays unset when the
                // response had no document id; the third argument is passed as null.
                string stepUrl = ProcedureProfileRuntime.GetStepUrl(this.Model.CurrentStep.Value, this.Model.DocumentUId.Value, null);
                // A null or empty URL means there is no step page to go to, so no redirect is
                // written.
                if (!string.IsNullOrEmpty(stepUrl))
                {
                    // The writer is created in a using block so it is disposed as soon as the
                    // redirect has been written.
                    using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
                    {
                        base.WriteRedirectToUrl(htmlTextWriter, stepUrl, true, false, false);
                    }
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// Test controller
    /// </summary>
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// Ping action
        /// </summary>
        /// <param name="feSleep"></param>
        /// <param name="beSleep"></param>
        /// <param name="goToBE"></param>
        /// <param name="dbSleep"></param>
        /// <param name="goToDB"></param>
        /// <returns></returns>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client lives only for the base Ping call and is disposed when this block ends.
            using (TenderingSupportServiceClient client = new TenderingSupportServiceClient())
            {
                // All five optional values are forwarded unchanged, nulls included, and the thread
                // manager is resolved from ServiceLocator on every call.
                base.Ping(ServiceLocator.GetService<Fenlalio.CommonLibrary.Threading.IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // Whatever base.Ping has done, the action itself returns a result that writes nothing.
            return new EmptyResult();
        }   
    }
}
