/*
 * Declares the concrete page for category group management, which takes its form and table setup
 * unchanged from CategoriesGroupsManagementViewGenerated.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Categories.Models;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Categories.Views
{
    public class CategoriesGroupsManagementView : Generated.CategoriesGroupsManagementViewGenerated
    {
    }
    }
