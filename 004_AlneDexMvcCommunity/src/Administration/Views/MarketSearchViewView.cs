/*
 * Concrete, member-less page class for the market search view. All element binding comes from the
 * generated base's InitControls.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Views.Generated;

namespace AlneDex.Mvc.Community.Administration.Views
{
    public class MarketSearchViewView : MarketSearchViewViewGenerated
    {
    }
}
