/*
 * Customizes the request-attestation-documents controller by overriding two initialization hooks
 * from its generated base class. Before elements are initialized, it sets the period-selection
 * modal's title. After initialization, it runs the base logic and then adjusts which regions and
 * properties are shown.
 */
using System.Web;
using System.Web.Hosting;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Tender = AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel;
using ServicesContracts = AlneDex.BLTemplate.Services.Contracts;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using Newtonsoft.Json;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated
    {
        /// <summary>
        /// This override does not call the base implementation, so the title assignment is the only
        /// work done at this stage.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The title text comes from the Value of a shared TenderingMessages sentence, not from
            // a literal in this controller.
            base.Model.SelectPeriodForAttestationModalTitle.Value = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SelectPeriodAttestationModalTitle.Value;
        }
        public override void OnAfterInitializeElements()
        {
            // The base hook runs first, and the two visibility calls follow it in this fixed
            // order, regions before properties.
            base.OnAfterInitializeElements();
            this.ShowHideRegions();
            this.ShowHideProperties();
        }
       
     
    }
}
