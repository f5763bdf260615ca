/*
 * Fills the request message that initializes the procedure edit model with the identifiers stored
 * for the model's current init action. Each recognized action copies its own saved fields and the
 * action's name into the request, and leaves the other request fields as they were.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This partial class should not be edited. It is generated. If you need to extend it, extend by creating a new partial class
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{


		/// <summary>
		/// The three checks are separate ifs, but InitAction holds one value, so at most one branch
		/// runs; any other action leaves the request unchanged.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitProcedureEditModelRequestMessage req)
		{
			if (Model.InitAction == ProcedureEditInitActionEnum.Update)
			{
					req.DocUniqueIdentifier = _updateDocUniqueIdentifier;
		        	// The action is sent as the enum member's name, so Update becomes "Update".
		        	req.ControllerInitActionName = ProcedureEditInitActionEnum.Update.ToString();
			}
			if (Model.InitAction == ProcedureEditInitActionEnum.View)
			{
					req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
					// View is the only branch that also sets Id.
					req.Id = _viewId;
		        	req.ControllerInitActionName = ProcedureEditInitActionEnum.View.ToString();
			}
			if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
			{
					req.DocUniqueIdentifier = _amendmentDocUniqueIdentifier;
					// Amendment alone sets PPI and RequestDocUniqueName.
					req.PPI = _amendmentPPI;
					req.RequestDocUniqueName = _amendmentRequestDocUniqueName;
		        	req.ControllerInitActionName = ProcedureEditInitActionEnum.Amendment.ToString();
			}
		}
	}
}
