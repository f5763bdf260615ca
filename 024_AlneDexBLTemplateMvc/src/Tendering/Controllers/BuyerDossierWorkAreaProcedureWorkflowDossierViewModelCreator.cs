/*
 * Subclass of the generated include model creator that adds no members of its own. It passes the
 * parent BuyerDossierWorkAreaModel, the step metadata node and the slot index straight to the base
 * constructor, and it is where LoadModel or InitIncludeModel can be overridden.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
#region Application Usings
#endregion
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerDossierWorkAreaProcedureWorkflowDossierViewModelCreator : BuyerDossierWorkAreaProcedureWorkflowDossierViewModelCreatorGenerated
    {
    	/// <summary>
    	/// Passes all three arguments to the base unchanged, and the base stores them in
    	/// ParentModel, Item and ItemIndex.
    	/// </summary>
    	public BuyerDossierWorkAreaProcedureWorkflowDossierViewModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
    	{
    	}
    }
}
