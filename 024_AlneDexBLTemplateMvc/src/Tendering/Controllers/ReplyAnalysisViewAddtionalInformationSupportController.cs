using AlneDex.Mvc.Marketplace.Tendering.Models.Entities;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using ArchiveConfig = AlneDex.Archive.Engine.MetaModel.Lib.Configuration;
using Cnst = Fenlalio.CommonLibrary.Constants;
using Constants = AlneDex.BLTemplate.Constants;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions.BL;
using Fenlalio.CommonLibrary.EntitiesBase.Logging;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Commands.NavigationCommand;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Buyer;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Supplier;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using DataSheet;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.CommonBusiness.ClientLib.Resources;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AMIModel = Fenlalio.CommonLibrary.MvcBase.Admin.Models;
using Fenlalio.Translator.ClientLib.Resources;
using AlneDex.BusinessDocument.Configuration.ClientLib.Services.Contracts.Tendering;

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
