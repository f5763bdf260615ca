/*
 * Saves the comparative analysis configuration that the edit screen holds in its model.
 * SaveInternal and SaveAndReturnInternal both run the private Save, which persists the
 * configuration and posts an info message to the panel. They differ only in what follows: an empty
 * result that leaves the page as it is, or closing the modal. The form data passed in is not read,
 * so the model must already hold the edited values.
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

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers
{
    /// <summary>
    /// Controller for ComparativeAnalysisConfigEdit.
    /// </summary>
    public class ComparativeAnalysisConfigEditController : ComparativeAnalysisConfigEditControllerGenerated
    {
        #region Constructors


        #endregion
        

        #region  Overrides From ComparativeAnalysisConfigEditControllerBase

        /// <summary>
        /// Invokes save processing logic.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Save runs first, so if Persist throws, the exception leaves this method before the
            // empty result is built.
            Save();
            return new EmptyResult();
        }

        /// <summary>
        /// Invokes save and return processing logic.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            // CloseModal is reached only after Save returns, so the modal stays open when
            // persisting throws.
            Save();
            return CloseModal();
        }

        private void Save()
        {
            // Persists the value wrapped in CurrentComparativeAnalysisConfig, which FillModel
            // loaded from the init service response and the view then edited.
            this.Model.CurrentComparativeAnalysisConfig.Value.Persist();
            // The message is added after Persist, so it is posted only when persisting did not
            // throw.
            this.AddMessageToPanel(MessageType.Info, this.BuildEntitiesSuccessMessages("Marketplace.TenderingSupport.ComparativeAnalysisConfig", "Configuration", 5));
        }

       
        #endregion

    }
}
