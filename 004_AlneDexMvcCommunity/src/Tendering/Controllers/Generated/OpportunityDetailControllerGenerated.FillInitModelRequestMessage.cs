/*
 * Fills the initialization request for the opportunity detail controller from values held on the
 * controller, and builds the embedded dossier categorization editor on first use. The request is
 * filled only for the Index init action. The categorization controller is created lazily in two
 * steps: the include element first, then the controller through the element's model creator.
 */
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.ComponentModel.DataAnnotations;
using AlneDex.CommonBusiness.Mvc.Categories;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using System.Web;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{

		#region MVCViewInclude
                

		#endregion

		#region Handling request from InitializationOfReload
		





		protected virtual void FillInitModelRequestMessage(InitOpportunityDetailModelRequestMessage req)
		{
			// For any other init action the request is left as it was passed in.
			if(Model.InitAction == OpportunityDetailInitActionEnum.Index ) 
			{
				req.NoticeUID = this._indexNoticeUID;
				req.WidgetGuid = this._indexWidgetGuid;
				req.IsFromPublicArea = this._indexIsFromPublicArea;
				req.IsModal = this._indexIsModal;
				// Enum ToString gives the member name, so this sends "Index".
				req.ControllerInitActionName = OpportunityDetailInitActionEnum.Index.ToString();
			}
		}

		#endregion
		#region ToolBarEnum

		protected enum ToolBarEnum
		{
			Close,
			TbPrint,
			AccessOpportunity,
		}

		#endregion

		#region Getter methods
		
        /// <summary>
        /// Both null checks make this lazy, so later calls return the same controller without
        /// rebuilding it. The element must exist before its model creator can load the controller
        /// into it.
        /// </summary>
        protected CategorizationEditController GetDossierCategorizationController()
		{
			if (_fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization == null)
			{
				InitializeObjectOfTheContractDetailRowMainObjectCPVCellCatDossierCategorizationElement();
			}
			if (_fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization.IncludedController == null)
			{
				// The element is passed to its own creator, which sets IncludedController on it.
				_fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization.ModelCreator.LoadModel(_fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization);
			}
			return _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization.IncludedController;
		} 
		#endregion
	}
}
