/*
 * Declares the concrete admin dashboard view page, which adds no members of its own. All behavior
 * comes from AdminDashboardViewGenerated, which during OnInit reads the tblMoreOptionsGlobalTable
 * control from ViewData into a protected field.
 */
using System.Web;
using System.Web.UI;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Mvc.Community.Properties;
using AlneDex.Mvc.Community.Common.Views.Generated;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ChildrenControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GenericMenu;
using Fenlalio.CommonLibrary.MvcLib.ViewMethods;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace AlneDex.Mvc.Community.Common.Views
{
    public class AdminDashboardView : AdminDashboardViewGenerated
    {
    }
}
