/*
 * Customizes the ConfigurationManagement controller by overriding hooks of its generated base
 * class. The request-fill, model-fill and element-initialization overrides only delegate to the
 * base, leaving them as places to add behavior, while the index action also calls
 * UpdateCurrentContextUrl before returning the base result.
 */
#region Using Directives

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Common.Controllers.Generated;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using Newtonsoft.Json;

#endregion

namespace AlneDex.Mvc.Community.Common.Controllers
{
    /// <summary>
    /// ConfigurationManagementController controller for ConfigurationManagement.
    /// </summary>
    public class ConfigurationManagementController : ConfigurationManagementControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitConfigurationManagementModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
        }

        protected override void FillModel(InitConfigurationManagementModelResponseMessage resp)
        {
            base.FillModel(resp);
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
        }

        protected override ActionResult IndexInternal()
        {
            // Runs before the base call, so the index result is built only after the context URL
            // update.
            UpdateCurrentContextUrl();
            return base.IndexInternal();
        }
    }
}
