using AlneDex.Mvc.Community.Administration.Views.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace AlneDex.Mvc.Community.Administration.Views
{
    /// <summary>
    /// Defines the scope edit view class.
    /// </summary>
    public class ScopeEditView : ScopeEditViewGenerated
    {
    }
}
