/*
 * Concrete view page for a company evaluation instance. It adds nothing to its generated base,
 * which binds the page's form and container elements from ViewData during OnInit. Page-specific
 * code belongs here rather than in the generated class.
 */
using System.Web.Compilation;
using System.Web;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using System.Security.Principal;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Views
{
    public class CompanyEvaluationInstanceViewView : Generated.CompanyEvaluationInstanceViewViewGenerated
    {

        #region Constructors

        /// <summary>
        /// Parameterless so the page can be created without arguments; setup happens in the
        /// inherited OnInit.
        /// </summary>
        public CompanyEvaluationInstanceViewView ()
        {
            // default constructor
        }

        #endregion


    }
}
