using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using AlneDex.Mvc.Community.Certificatekb.ViewModels;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Database.Models;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Enums;
using Fenlalio.CommonLibrary.Services.Models;
using Fenlalio.CommonLibrary.Services.Models.Params;
using Fenlalio.CommonLibrary.Services.Models.Params.Query;
using Fenlalio.CommonLibrary.Services.Models.Search;
using Fenlalio.CommonLibrary.Services.Validation;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    /// <summary>
    /// RecognizedCertificateDataRulesEditController class.
    /// This class is generated once, to provide support for customizing the standard generated controller.
    /// </summary>
    public class RecognizedCertificateDataRulesEditController : RecognizedCertificateDataRulesEditControllerGenerated
    {
    }
}
