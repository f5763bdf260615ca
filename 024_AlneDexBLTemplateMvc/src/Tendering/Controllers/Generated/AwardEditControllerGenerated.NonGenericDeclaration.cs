using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Common.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Model;
using AlneDex.Services.Community.Contracts.Model;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public partial class AwardEditControllerGenerated
    {
    }
}
