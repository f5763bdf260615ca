/*
 * Concrete page class that adds no members of its own, so all of its behaviour is inherited from
 * HolidayQuickPreviewViewGenerated.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonBusiness.MultiLang;
using AlneDex.Mvc.Community.Tendering.Models;
using TranslatorMVC;
using AlneDex.Mvc.Community.Tendering.Utility;
using AlneDex.Common.Services.Contracts.Generated;
using AlneDex.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Common.Mvc.Client;
namespace AlneDex.Mvc.Community.Tendering.Views
{
    /// <summary>
    /// The parameterless constructor only chains to the base constructor and does no setup of its
    /// own.
    /// </summary>
    public class HolidayQuickPreviewView : AlneDex.Mvc.Community.Tendering.Views.Generated.HolidayQuickPreviewViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HolidayQuickPreviewView()
            : base()
        {

        }
    }
}
