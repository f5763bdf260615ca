/*
 * Concrete redirection detail page with only a constructor; its form and tblTable table are bound
 * by PageRedirectionDetailViewGenerated during OnInit.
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
    /// Construction does no work beyond chaining to the base constructor.
    /// </summary>
    public class PageRedirectionDetailView : AlneDex.Mvc.Community.Tendering.Views.Generated.PageRedirectionDetailViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PageRedirectionDetailView()
            : base()
        {

        }
    }
}
