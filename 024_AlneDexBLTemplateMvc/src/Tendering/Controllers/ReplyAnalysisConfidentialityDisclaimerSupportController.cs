using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Resources;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using CommonConstants = Fenlalio.CommonLibrary.Constants;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using System.Linq.Expressions;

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
