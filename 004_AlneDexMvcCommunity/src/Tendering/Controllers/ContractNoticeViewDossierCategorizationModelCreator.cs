/*
 * A pass-through subclass of the generated dossier categorization model creator for the contract
 * notice view. It adds no behaviour, so the virtual LoadModel and InitIncludeModel of the base are
 * where changes would be made.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using StarterSTSLib;

using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class ContractNoticeViewDossierCategorizationModelCreator : ContractNoticeViewDossierCategorizationModelCreatorGenerated
    {
        /// <summary>
        /// The base keeps parentModel in ParentModel, and LoadModel reads it without a null check,
        /// so a null parent fails at the first load.
        /// </summary>
        public ContractNoticeViewDossierCategorizationModelCreator(AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel parentModel) : base(parentModel)
        {
        }

    }
}
