using Fenlalio.CommonLibrary.MvcLib.Views.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class WidgetRepliesForSupplierController
    {
    }
}
