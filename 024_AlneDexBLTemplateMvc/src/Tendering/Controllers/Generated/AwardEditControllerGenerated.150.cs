using Fenlalio.CommonLibrary.Common.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Root;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.CoreElements.Generic.Recurrent;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicActionHandler;
using AlneDex.Mvc.Community.Community.Common.Component;
using AlneDex.Mvc.Community.Community.Models;
using AlneDex.Mvc.Marketplace.Common.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Popup;
using AlneDex.ProcurementProcedureProfile.Engine.Model;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Client.Common.Page;
using AlneDex.Services.Community.Contracts.Model;
using AlneDex.Services.Marketplace.Contracts.CommonBusiness;
using AlneDex.Services.Marketplace.Contracts.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering.Models.TenderDocuments;
using Fenlalio.CommonLibrary.EntitiesBase.Dates;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public partial class AwardEditControllerGenerated
    {
    }
}
