/*
 * Bulk deletion of buyer dossiers and the search filter behind the bulk-action screen, layered on
 * a generated base controller. The delete action sends the ids of the selected nodes to the
 * tendering service in one request. It then writes a redirect to the buyer dossier workspace
 * carrying a success message, or records an error when nothing is selected. The query-parameter
 * override adjusts the base search parameters for the current perspective and user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using System.Web.UI;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Translations;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerDossierManagementBulkActionController : Controllers.Generated.BuyerDossierManagementBulkActionControllerGenerated
    {

        #region Protected Behaviors
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		protected override ActionResult DeleteBuyerDossiersInternal()
        {

		     // Deletion runs only when a selection exists and has at least one child node;
		     // otherwise no service call is made and an error message is queued instead.
		     if(base.Model.BuyerDossiersSelected.HasValue && base.Model.BuyerDossiersSelected.Value.ChildNodesCount > 0)
	        {
			using (TenderingServiceClient services = new TenderingServiceClient())
			        {
			              // Every child node of the selection contributes one id, read through its
			              // Value's Value, to a single bulk request.
			              services.BuyerDossierBulkDelete(new BuyerDossierBulkDeleteRequestMessage(base.CurrentUserContext)
			            {
			                Ids = new CustomListDataContract<long>(
								new CustomList<long>(
		                               Model.BuyerDossiersSelected.Value.Select(
		                                   p_idNode => p_idNode.Value.Value)))
			            });
			        }
			 // The Messages parameter takes the form "text|Success".
			 Dictionary<string, object> arParams = new Dictionary<string, object>();arParams.Add("Messages",string.Format("{0}|Success", BusinessLineSentences.TenderingMessages.BuyerDossierManagementBuyerDossiersDeletedMessage.Value));
					using (HtmlTextWriter writer = CreateHtmlTextWriter())
					{
						// The redirect is written through the writer rather than returned as an
						// ActionResult.
						WriteRedirectToAction(writer, "Tendering", "BuyerDossierWorkspace", "Index", arParams,false);
					}}else{Messages.Add(new MVCViewMessage()
                      {
                          MessageType = MessageType.Error,
                          Text =  BusinessLineSentences.TenderingMessages.BuyerDossierManagementBuyerDossiersDeleteMustSelectMessage.Value
                      });}
            // Both branches return EmptyResult, so the user sees either the written redirect or
            // the queued error message.
            return new EmptyResult();
        }

        #endregion

        #region Query Prms Behaviours

		[EditorBrowsable(EditorBrowsableState.Always)]
	    protected override void FillQueryParameters(BuyerDossierSearchQueryParametersDataContract queryPrms)
	    {
		    // The base fills the parameters first so the assignments below override its values.
		    base.FillQueryParameters(queryPrms);

			// ForDelete is set only for the Delete perspective; other perspectives keep whatever
			// the base assigned.
			if (Model.CurrentPerspective == BuyerDossierManagementBulkActionPerspectiveEnum.Delete)
		    {
		    	queryPrms.ForDelete = true;
		    }

		    queryPrms.LoggedCompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;
		    queryPrms.UserCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.UserCode;
	    }

        #endregion


        #region Constructor

        public BuyerDossierManagementBulkActionController()
        {
        }

        #endregion

    }
}
