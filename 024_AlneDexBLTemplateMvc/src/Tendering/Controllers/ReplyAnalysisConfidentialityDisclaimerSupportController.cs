using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Commands.NavigationCommand;
using Fenlalio.CommonLibrary.Exceptions.BL;
using Fenlalio.CommonLibrary.EntitiesBase.Logging;
using Fenlalio.CommonLibrary.Resources;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using CommonConstants = Fenlalio.CommonLibrary.Constants;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using System.Linq.Expressions;
using AlneDex.CommonBusiness.ClientLib.Resources;
using AMIModel = Fenlalio.CommonLibrary.MvcBase.Admin.Models;
using Fenlalio.Translator.ClientLib.Resources;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for Confidentiality, include by iFrame as a Support View
    ///</summary>
    public class ReplyAnalysisConfidentialityDisclaimerSupportController : ReplyAnalysisConfidentialityDisclaimerSupportControllerGenerated
    {
        #region Properties

        #endregion //End of Properties

        #region Generated Deviations

        #endregion
    }
}
