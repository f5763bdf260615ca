/*
 * Concrete amendment edit page declaring only a constructor; its form and tblTable table are bound
 * by PublicityAmendmentEditViewGenerated.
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
    /// The constructor just calls the base constructor; binding happens later, in OnInit.
    /// </summary>
    public class PublicityAmendmentEditView : AlneDex.Mvc.Community.Tendering.Views.Generated.PublicityAmendmentEditViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PublicityAmendmentEditView()
            : base()
        {

        }
    }
}
