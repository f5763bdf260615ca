/*
 * Concrete opportunity detail page with only a constructor; its form and tblContainer table come
 * from OpportunityDetailViewGenerated.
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
    /// No setup at construction; the inherited fields are filled during OnInit.
    /// </summary>
    public class OpportunityDetailView : AlneDex.Mvc.Community.Tendering.Views.Generated.OpportunityDetailViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunityDetailView()
            : base()
        {

        }
    }
}
