/*
 * Controller logic for a supporting screen built on ReceiptDisplayModel, covering element cleanup,
 * model defaults and four actions: DownloadSignature, DownloadCertificate,
 * DigitalSignatureDetailClose and Index. Every action follows the same pipeline: bring the model
 * up to date, check that the user has credits for the action key, run the before-action meta
 * action, call a virtual Internal method for the real result, run the after-action meta action,
 * and record a credit view only when the action succeeded. When the credit check or the
 * before-action check fails, a message is added to the controller. A normal request then gets the
 * view rendered again, while an Ajax request gets an EmptyResult. The Internal methods by default
 * initialize the elements and return the view, so derived controllers override them to change what
 * an action does.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MetaModels;



using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;

#pragma warning disable 109




#pragma warning disable 219, 162

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class DigitalSignatureSupportControllerGenerated : BusinessLineSupportControllerBase<ReceiptDisplayModel>
	{
	   
	    #region Cleaning data
	    
	    /// <summary>
        /// Clean variables helper methods
        /// </summary>	
	    protected virtual void CleanElements()
	    {
	        // Each assignment drops one cached element reference. The order follows the nesting in
	        // the field names, from form to main table, row, cell, inner table or field set, and
	        // then to the span, text area, button, image or link inside it, with a parent always
	        // cleared before its children.
	        _frmDigitalSignatureDetailForm = null;
	        _frmDigitalSignatureDetailFormTblMainTable = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1 = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1 = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1 = null;
	        // Within each main-table row, the label and value elements sit in the same nested
	        // cells. That means a new displayed field needs both its container cells and its leaf
	        // element added here.
	        _spnDigitalCertificateDetailGen = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2 = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1 = null;
	        _fdsRowCellFieldSetP2Gen = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1Table = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1 = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1 = null;
	        _spnFileDescriptionGen = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2 = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2 = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1 = null;
	        _spnFileNameGen = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2 = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3 = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1 = null;
	        _spnFileHashGen = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2 = null;
	        _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3 = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 = null;
	        _fdsRowCellFieldSet1P2Gen = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1 = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1 = null;
	        _spnSignatureTypeGen = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2 = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2 = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1 = null;
	        _spnSignatureDateUTCGen = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2 = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3 = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1 = null;
	        _spnDocumentHashGen = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2 = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4 = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1 = null;
	        _spnSignatureValIdationGen = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2 = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5 = null;
	        _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1 = null;
	        // This field set is nested inside row 5 of the row-3 field set, so its fields are
	        // cleared between the parent's row 5 cells and the main table's row 4.
	        _fdsRowCellFieldSetTableRowCellFieP2Gen = null;
	        _fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable = null;
	        _fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1 = null;
	        _fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1 = null;
	        _txaSignatureInformationDetailGen = null;
	        _fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2 = null;
	        _fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1 = null;
	        _btnDownloadSignatureGen = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4 = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1 = null;
	        // Row 4 holds the largest group. Its row 6 carries a third cell holding an inner
	        // table, whose image and link entries are cleared last before the main table's row 5.
	        _fdsMainTableRowCellFieldSetP2Gen = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1 = null;
	        _spnSerialNumber1Gen = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1 = null;
	        _spnIssuedToGen = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1 = null;
	        _spnIssuer2Gen = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1 = null;
	        _spnValIdFromGen = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1 = null;
	        _spnValIdUntilGen = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1 = null;
	        _spnStateAtSignatureDateGen = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2 = null;
	        _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1 = null;
	        _lnkDownloadCertificateLinkP3Gen = null;
	        // Main-table row 5 holds only the close button, so it is the last group cleared.
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5 = null;
	        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1 = null;
	        _btnClose1Gen = null;
	    }

        #endregion
	    
		#region Override base values
		
        /// <summary>
        /// Sets default values for Model
        /// </summary>
        protected override void SetModelDefaultValues()
        {
			
            // Only a HasAccess with no value is defaulted, so an unset value becomes false and an
            // explicit true or false already on the model is kept as is.
            if(!(Model.HasAccess.HasValue))
            {
                Model.HasAccess.Value = false;
			}
			
        }
        /// <summary>
        /// Initialize model values
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // A new empty receiver tree replaces whatever Receivers held, so any earlier
            // recipients are discarded. InitializeChildNodes must then be called on that new node,
            // because calling it before the assignment would prepare the old tree instead.
            Model.Receivers.Value = new NodeBase<FenlalioReceiptRecipientModelValueNode>();
            Model.Receivers.Value.InitializeChildNodes();
        }

		#endregion

        #region DownloadSignature

		
		/// <summary>
        /// Main operation
        /// </summary>
		public ActionResult DownloadSignature(FormCollection frmData)
		{
            // A model is created here only when model storage is disabled and there is no current
            // model. When storage is enabled, the existing or stored model is used as is.
            if (!ModelStorageEnabled && Model == null)
               InitializeModel();
            
			// Posted form values are merged into the model's value nodes before any credit or
			// meta-action check. As a result, even a view rendered again on failure shows what the
			// user submitted.
			this.UpdateValueNodes(frmData);	

			// Update references
			this.DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
			
			// This stays the result only when a check fails on an Ajax request, in which case the
			// client receives an empty response instead of a page.
			ActionResult result = new EmptyResult(); 
			// Check credits
			if (this.HasCreditsToPerformAction("DigitalSignatureSupport.DownloadSignature"))
			{
				// A false return from the before-action meta action skips both the internal action
				// and the after-action meta action. No credit is recorded in that case.
				if (ExecuteBeforeActionMetaAction("DownloadSignature"))
				{
					// The internal method produces the action's result, and the after-action meta
					// action runs after it whether or not the action succeeded.
					result = this.DownloadSignatureInternal(frmData);
					this.ExecuteAfterActionMetaAction("DownloadSignature");
					if (IsActionSuccesful())
                    {
                        // A credit is recorded only for a successful action, under a key prefixed
                        // with ScreenCode. For example, a ScreenCode of "S1" gives
                        // "S1.DigitalSignatureSupport.DownloadSignature", while the credit check
                        // above used the key without that prefix.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DigitalSignatureSupport.DownloadSignature", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// On a before-action failure, the failure message is added first so that the
					// page rendered again for a normal request can show it.
					this.AddExecuteBeforeActionFailedMessage("DownloadSignature");
					if (!Request.IsAjaxRequest())
					{
						// Elements are initialized before the view is built, matching what the
						// internal method does on the success path.
						this.InitializeElements();		
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// When the user lacks credits, neither meta action runs and nothing is credited.
				// Only the message is added, plus the rendered view for a normal request.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();		
				    result = View(this.ViewName, this.Model);
				}
			}
			
			// Every branch leaves a result assigned: the internal method's result, the view, or
			// the EmptyResult default.
			return result;
		}

		/// <summary>
		/// 	Internal Method to download signature
		/// </summary>
		/// <param name="frmData"> form values </param>
		protected virtual ActionResult DownloadSignatureInternal(FormCollection frmData)
        {
			// The default implementation just renders the current view with the updated model. An
			// override can return a file or another result, and the outer action still applies the
			// meta actions and credit handling around it.
			this.InitializeElements();		
			return View(this.ViewName, this.Model);
        }
		#endregion
		#region DownloadCertificate

		
		/// <summary>
        /// Main operation
        /// </summary>
		public ActionResult DownloadCertificate(FormCollection frmData)
		{
            // This uses the same pipeline as DownloadSignature, with "DownloadCertificate" as the
            // meta-action name and "DigitalSignatureSupport.DownloadCertificate" as the credit
            // key.
            if (!ModelStorageEnabled && Model == null)
               InitializeModel();
            
			this.UpdateValueNodes(frmData);	

			// Update references
			this.DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
			
			ActionResult result = new EmptyResult(); 
			// Check credits
			if (this.HasCreditsToPerformAction("DigitalSignatureSupport.DownloadCertificate"))
			{
				if (ExecuteBeforeActionMetaAction("DownloadCertificate"))
				{
					// The result of the internal method is kept even if IsActionSuccesful later
					// returns false. Success only controls whether a credit is recorded.
					result = this.DownloadCertificateInternal(frmData);
					this.ExecuteAfterActionMetaAction("DownloadCertificate");
					if (IsActionSuccesful())
                    {
                        // The credit key has the form ScreenCode +
                        // ".DigitalSignatureSupport.DownloadCertificate", which is distinct from
                        // the DownloadSignature key, so each download is credited separately.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DigitalSignatureSupport.DownloadCertificate", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// Ajax callers get an EmptyResult here, and the added message is the only sign
					// that the before-action check failed.
					this.AddExecuteBeforeActionFailedMessage("DownloadCertificate");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();		
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// When credits are insufficient, the certificate action is never reached and no
				// credit is recorded.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();		
				    result = View(this.ViewName, this.Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// 	Internal Method to download certificate
		/// </summary>
		/// <param name="frmData"> form values </param>
		protected virtual ActionResult DownloadCertificateInternal(FormCollection frmData)
        {
			// By default the page is shown again unchanged, and view actions are not initialized
			// here, unlike in IndexInternal.
			this.InitializeElements();		
			return View(this.ViewName, this.Model);
        }
		#endregion
		#region DigitalSignatureDetailClose

		
		/// <summary>
        /// Main operation
        /// </summary>
		public ActionResult DigitalSignatureDetailClose(FormCollection frmData)
		{
            // The close action goes through the same steps as the download actions, including the
            // credit check, so even closing the screen can be refused for lack of credits.
            if (!ModelStorageEnabled && Model == null)
               InitializeModel();
            
			this.UpdateValueNodes(frmData);	

			// Update references
			this.DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
			
			ActionResult result = new EmptyResult(); 
			// Check credits
			if (this.HasCreditsToPerformAction("DigitalSignatureSupport.DigitalSignatureDetailClose"))
			{
				if (ExecuteBeforeActionMetaAction("DigitalSignatureDetailClose"))
				{
					// The internal close method decides what closing produces. By default it
					// renders the view again rather than closing a modal.
					result = this.DigitalSignatureDetailCloseInternal(frmData);
					this.ExecuteAfterActionMetaAction("DigitalSignatureDetailClose");
					if (IsActionSuccesful())
                    {
                        // A successful close is credited under ScreenCode +
                        // ".DigitalSignatureSupport.DigitalSignatureDetailClose".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DigitalSignatureSupport.DigitalSignatureDetailClose", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// A before-action failure on close leaves the screen open, rendered again for
					// a normal request or as an empty response for Ajax.
					this.AddExecuteBeforeActionFailedMessage("DigitalSignatureDetailClose");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();		
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// When credits are insufficient, the screen is not closed, and the message
				// explains why for a normal request.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();		
				    result = View(this.ViewName, this.Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// 	Internal Method to close
		/// </summary>
		/// <param name="frmData"> form values </param>
		protected virtual ActionResult DigitalSignatureDetailCloseInternal(FormCollection frmData)
        {
			// Elements are initialized before rendering, just as in the other default internal
			// actions.
			this.InitializeElements();		
			return View(this.ViewName, this.Model);
        }
		#endregion

        #region Internal supporting methods


        /// <summary>
		/// Fills the model with the form data
		/// **Only to be called from generated code**
		/// </summary>
		public virtual void FillModelWithDigitalSignatureDetailFormFormData(FormCollection frmData)
        {
 
        }
		/// <summary>
		/// Initializes reference data for Input Fields - **Only to be called from generated code**
		/// </summary>
		private void DigitalSignatureDetailFormUpdateReferenceDataVersionNorm()
		{			
		}
		
		/// <summary>
		/// Updates ExtensibleAttributes
		/// </summary>
		private void DigitalSignatureDetailFormExtensibleAttributesUpdate()
		{
		}


	
        #endregion


		
		#region Index

		
		/// <summary>
        /// Main operation
        /// </summary>
		[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			// Index reads no form data and never creates a model. Without a current model it
			// returns CloseModal immediately, before any credit or meta-action check.
			if (Model == null) return CloseModal();

			// As in the other actions, this EmptyResult is returned only for an Ajax request that
			// fails a check.
			ActionResult result = new EmptyResult(); 
			// Check credits
			if (this.HasCreditsToPerformAction("DigitalSignatureSupport.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					// Only IndexInternal initializes view actions as well as elements, so the
					// first display sets up the actions that the later posts use.
					result = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
                    {
                        // Displaying the screen is itself credited, under ScreenCode +
                        // ".DigitalSignatureSupport.Index".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DigitalSignatureSupport.Index", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// When the before-action check fails on Index, the view is still rendered for
					// a normal request, but without InitializeViewActions.
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();		
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// When credits are insufficient, the screen is displayed with the message for a
				// normal request. View actions are not initialized on this path either.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();		
				    result = View(this.ViewName, this.Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// 	Internal Method to show this supporting screen
		/// </summary>
		protected virtual ActionResult IndexInternal()
        {
			// Elements must be initialized before the view actions and before the view is built,
			// because the view reads the elements created here.
			this.InitializeElements();		
			this.InitializeViewActions();
			return View(this.ViewName, this.Model);
        }
		#endregion
	
		#region Static helper methods
		/// <summary>
		/// This method takes no input, has no side effects and returns false on every call.
		/// </summary>
		private static bool trd(){return false;}
		#endregion
		
		#region Properties

        /// <summary>
        /// This always returns true, which marks this controller as a support controller to
        /// whatever base or framework code reads the flag.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
		}

		#endregion

	}
}
