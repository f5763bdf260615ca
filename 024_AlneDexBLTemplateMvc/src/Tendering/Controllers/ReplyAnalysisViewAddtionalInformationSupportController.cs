using AlneDex.Mvc.Marketplace.Tendering.Models;

using Cnst = Fenlalio.CommonLibrary.Constants;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controlador do ViewForm ReplyAnalysisViewAddtionalInformationSupport
    /// </summary>
    public class ReplyAnalysisViewAddtionalInformationSupportController : ReplyAnalysisViewAddtionalInformationSupportControllerGenerated
    {
        #region Publics
        #endregion
    }
}
