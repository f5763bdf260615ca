/*
 * Declares the concrete view page, which adds no members of its own, so all its control fields and
 * their initialisation come from the abstract generated base class.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Security.Policy;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Credits.Views.Generated;

namespace AlneDex.Mvc.Community.Credits.Views
{
    public class CreditsTransactionsRuleManagementView : CreditsTransactionsRuleManagementViewGenerated
    {
    }
}
