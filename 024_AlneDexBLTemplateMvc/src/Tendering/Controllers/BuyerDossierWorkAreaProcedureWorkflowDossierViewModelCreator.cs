using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.FavoritesManagement.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.VortalMenusManagement.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Migration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.StatusManager.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Migration.Model;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.BusinessItemLibrary.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Buyer;
using AlneDex.BLTemplate.Mvc.Tendering.Models.OffInvitation;
using AlneDex.BLTemplate.Mvc.Tendering.Models.OffClarification;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ClarificationResponse;
using AlneDex.BLTemplate.Mvc.Tendering.Models.UnitPriceCeiling;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ClarificationRequest;
using AlneDex.BLTemplate.Mvc.Tendering.Models.TenderBulletinBoard;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ClarificationAnswer;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ErrorAndOmission;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ErrorAndOmissionRequest;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ErrorAndOmissionResponse;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ExchangeFee;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ExchangeFeeSolver;
using AlneDex.BLTemplate.Mvc.Tendering.Models.RegistrationFee;
using AlneDex.BLTemplate.Mvc.Tendering.Models.ProposalRequest;
using AlneDex.BLTemplate.Mvc.Tendering.Models.UnitPriceCeilingSolver;
#region Application Usings
#endregion
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Migration.Models;
using Fenlalio.CommonLibrary.MvcLib.Migration.Models.BusinessGroup;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Hand-written subclass of the generated creator. Overrides such as InitIncludeModel or
    /// LoadModel belong in this class, since the generated base is marked as not to be changed
    /// manually.
    /// </summary>
    public class BuyerDossierWorkAreaProcedureWorkflowDossierViewModelCreator : BuyerDossierWorkAreaProcedureWorkflowDossierViewModelCreatorGenerated
    {
    	/// <summary>
    	/// Passes the parent model, the item and the item index unchanged to the generated base,
    	/// which keeps them for LoadModel.
    	/// </summary>
    	public BuyerDossierWorkAreaProcedureWorkflowDossierViewModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
    	{
    	}
    }
}
