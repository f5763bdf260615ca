using System.Web.Mvc;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Models;
using Fenlalio.CommonLibrary.Services.Models.Params;
using Fenlalio.CommonLibrary.Services.Models.Params.Query;
using Fenlalio.CommonLibrary.Services.Models.Search;
using Fenlalio.CommonLibrary.Services.Validation;
using Fenlalio.Receiver.Services.Contracts.Params;
using ViewModels = AlneDex.Mvc.Community.Certificatekb.ViewModels;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    /// <summary>
    /// AddFieldSupportController class.
    /// This class is generated once, to provide support for customizing the standard generated controller.
    /// </summary>
    public class AddFieldSupportController : AddFieldSupportControllerGenerated
    {
    }
}
