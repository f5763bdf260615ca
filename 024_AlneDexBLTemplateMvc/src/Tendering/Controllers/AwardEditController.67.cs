using Fenlalio.CommonLibrary.Common.Contracts.Documents;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Root;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.CoreElements.Generic.Recurrent;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicActionHandler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTreePagination;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table.Common.Sorting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements.Common;
using Fenlalio.ReferenceData.Mvc.Client.Client.Country.Models;
using Fenlalio.ReferenceData.Mvc.Client.Client.Unit.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
    }
}
