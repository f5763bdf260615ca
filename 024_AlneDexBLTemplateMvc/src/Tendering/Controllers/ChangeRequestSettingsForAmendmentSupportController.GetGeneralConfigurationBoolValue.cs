using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Services.Community.Contracts.Client;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Makes one directory-service call per use and reads configId as the setting's
        /// description.
        /// </summary>
        private bool GetGeneralConfigurationBoolValue(string configId)
        {
            using (DirectoryServiceClient directoryService = new DirectoryServiceClient())
            {
                var getGeneralConfigurationValueRequestMessage = new GetGeneralConfigurationValueByDescriptionRequestMessage(UserContext.CurrentUserContext)
                {
                    Description = configId
                };

                var getGeneralConfigurationValueResponse = directoryService.GetGeneralConfigurationValueByDescription(getGeneralConfigurationValueRequestMessage);

                if (getGeneralConfigurationValueResponse.Value != null)
                {
                    // If Value holds text, only "true" or "false" in any letter case converts; any
                    // other text throws a FormatException, which is not caught here.
                    return Convert.ToBoolean(getGeneralConfigurationValueResponse.Value);
                }

                // A missing value counts as enabled, so an unset setting behaves as yes.
                return true;
            }
        }

        private void SPGRIntegrationValidation()
        {
        }
    }
}
