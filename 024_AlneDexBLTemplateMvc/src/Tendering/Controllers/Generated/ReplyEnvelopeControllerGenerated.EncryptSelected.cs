/*
 * Handles the web actions of the reply envelope screen and loads its model from the tendering
 * service. Each of the eleven actions runs the same gated sequence: a credit check for its key, a
 * before meta action, an overridable Internal method, an after meta action, and a credit view
 * record only when the action reports success. Actions that take arguments first copy them into
 * instance fields. When model storage is enabled, they also call an overridable hook and refresh
 * the current context URL before the credit check. By default the Internal methods rebuild and
 * redisplay the current view, and the hooks do nothing, so subclasses supply the real behaviour.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Net.Mail;
    using System.Web;
    using System.Web.Mvc;



    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Core;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Base;
    using Fenlalio.CommonLibrary.MvcLib.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;

	using AlneDex.BLTemplate.Services.Contracts.Tendering;


	/// <summary>
	/// Partial controller <c>ReplyEnvelopeControllerGenerated</c> for business model <c>ReplyEnvelope</c>.
	/// </summary>
	public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
	{
		#region Actions

	    /// <summary>
	    /// GET action with no arguments, so unlike the parameterised actions it has no
	    /// field-storing or bound-argument step and goes straight to the credit gate.
	    /// </summary>
	    [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EncryptSelected()
        {
            // Starts as an empty result so that an AJAX request refused at either gate returns
            // nothing. Only non-AJAX requests get the view re-rendered with the added message.
            ActionResult result = new EmptyResult();

            // The credit check uses the key without the screen code prefix. The credit recorded on
            // success adds ScreenCode in front, so the two keys differ: for a screen code S, the
            // check uses ReplyEnvelope.EncryptSelected and the record uses
            // S.ReplyEnvelope.EncryptSelected.
            if (HasCreditsToPerformAction("ReplyEnvelope.EncryptSelected"))
            {
                // A false result from the before meta action stops the action here: the Internal
                // method is never called, the after meta action does not run, and no credit is
                // recorded.
                if (ExecuteBeforeActionMetaAction("EncryptSelected"))
                {
                    result = EncryptSelectedInternal();
                    // Runs whenever the Internal method returned normally. It comes after the
                    // result has been built but before the success check, so it runs even for an
                    // action that ends up unsuccessful.
                    ExecuteAfterActionMetaAction("EncryptSelected");
                    // A credit view is recorded only on success. A failed action still consumed
                    // the before and after meta actions but is not charged.
                    if (IsActionSuccesful())
                    {
                        // The recorded key is built by concatenation. With a screen code S this
                        // yields S.ReplyEnvelope.EncryptSelected, together with the model name and
                        // the BusinessLine category.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.EncryptSelected", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    // Adds a message naming this action so the re-rendered page, or the AJAX
                    // caller's message handling, can show why nothing happened.
                    AddExecuteBeforeActionFailedMessage("EncryptSelected");

                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialised before rendering so the returned view is
                        // populated. View actions are not initialised on this refusal path, unlike
                        // in the Internal method.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                // Reached when the user lacks credits for this action. The before and after meta
                // actions are skipped entirely.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            // Holds the Internal result on the normal path, a re-rendered view on a refused
            // non-AJAX request, or the initial empty result on a refused AJAX request.
            return result;
        }

		/// <summary>
		/// Default body for the action: initialises elements and view actions, then renders the
		/// current view with the current model. Override to perform the actual encryption work.
		/// </summary>
		protected virtual ActionResult EncryptSelectedInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

        /// <summary>
        /// GET callback that receives a popup model key. Its sequence is shared with the other
        /// parameterised actions below.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnAdhocDocumentAdded(string popupModelKey)
        {
			
			// The argument is copied into a field so the bound-argument hook and the Internal
			// override can read it without receiving it as a parameter.
			_onAdhocDocumentAddedPopupModelKey = popupModelKey;
			
            // The hook and the URL refresh run before the credit check. They therefore happen even
            // when the action is later refused for credits or by the before meta action.
            if(ModelStorageEnabled)
            {
				// Called before UpdateCurrentContextUrl, so any change the hook makes to stored
				// state is already in place when the context URL is refreshed.
				ProcessOnAdhocDocumentAddedBoundArguments();
				UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("ReplyEnvelope.OnAdhocDocumentAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnAdhocDocumentAdded"))
                {
                    // The Internal override sees the field set above, so a subclass reads the
                    // popup key from there.
                    result = OnAdhocDocumentAddedInternal();
                    ExecuteAfterActionMetaAction("OnAdhocDocumentAdded");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.OnAdhocDocumentAdded", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnAdhocDocumentAdded");

                    if (!Request.IsAjaxRequest())
                    {
		                InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		/// <summary>
		/// Default re-renders the view. Override to merge the added document from the popup into
		/// the model.
		/// </summary>
		protected virtual ActionResult OnAdhocDocumentAddedInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

		/// <summary>
		/// Extension point for processing the stored popup key while model storage is on. It does
		/// nothing in this class.
		/// </summary>
		protected virtual void ProcessOnAdhocDocumentAddedBoundArguments()
		{
	        
		}
        /// <summary>
        /// POST action without arguments. It uses the same credit and meta-action gates as the GET
        /// actions.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult SignSelectedDocuments()
        {
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ReplyEnvelope.SignSelectedDocuments"))
            {
                if (ExecuteBeforeActionMetaAction("SignSelectedDocuments"))
                {
                    // The signing work itself belongs in an override of
                    // SignSelectedDocumentsInternal. The default only redisplays the view.
                    result = SignSelectedDocumentsInternal();
                    ExecuteAfterActionMetaAction("SignSelectedDocuments");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.SignSelectedDocuments", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SignSelectedDocuments");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		protected virtual ActionResult SignSelectedDocumentsInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

        /// <summary>
        /// GET action taking a questionnaire division identifier and an optional document id. The
        /// id is null when the request does not supply it.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SignDocuments(string questionnaireDivisionIdentifier, long? documentId)
        {
			
			// Both arguments are stored before any check, so the stored values reflect this
			// request even if it is later refused.
			_signDocumentsQuestionnaireDivisionIdentifier = questionnaireDivisionIdentifier;
			_signDocumentsDocumentId = documentId;
			
            if(ModelStorageEnabled)
            {
				// Override ProcessSignDocumentsBoundArguments to act on the two stored arguments
				// while model storage is on.
				ProcessSignDocumentsBoundArguments();
				UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("ReplyEnvelope.SignDocuments"))
            {
                if (ExecuteBeforeActionMetaAction("SignDocuments"))
                {
                    result = SignDocumentsInternal();
                    ExecuteAfterActionMetaAction("SignDocuments");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.SignDocuments", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SignDocuments");

                    if (!Request.IsAjaxRequest())
                    {
		                InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		/// <summary>
		/// Default re-renders the current view. An override can read the stored division identifier
		/// and document id.
		/// </summary>
		protected virtual ActionResult SignDocumentsInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

		protected virtual void ProcessSignDocumentsBoundArguments()
		{
	        
		}
        /// <summary>
        /// GET callback after a single new document is uploaded through a popup. The popup key is
        /// kept in its own field, separate from the other callbacks.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnUploadNewDocument(string popupModelKey)
        {
			
			_onUploadNewDocumentPopupModelKey = popupModelKey;
			
            if(ModelStorageEnabled)
            {
				ProcessOnUploadNewDocumentBoundArguments();
				UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            // Same gate sequence as the other actions, keyed on ReplyEnvelope.OnUploadNewDocument.
            if (HasCreditsToPerformAction("ReplyEnvelope.OnUploadNewDocument"))
            {
                if (ExecuteBeforeActionMetaAction("OnUploadNewDocument"))
                {
                    result = OnUploadNewDocumentInternal();
                    ExecuteAfterActionMetaAction("OnUploadNewDocument");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.OnUploadNewDocument", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnUploadNewDocument");

                    if (!Request.IsAjaxRequest())
                    {
		                InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		protected virtual ActionResult OnUploadNewDocumentInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

		/// <summary>
		/// Does nothing here. It runs only when model storage is enabled.
		/// </summary>
		protected virtual void ProcessOnUploadNewDocumentBoundArguments()
		{
	        
		}
        /// <summary>
        /// GET callback after an existing document has been updated in a popup.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnDocumentUpdated(string popupModelKey)
        {
			
			// Each callback action writes its own popup key field, so one action's key does not
			// overwrite another's.
			_onDocumentUpdatedPopupModelKey = popupModelKey;
			
            if(ModelStorageEnabled)
            {
				ProcessOnDocumentUpdatedBoundArguments();
				UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("ReplyEnvelope.OnDocumentUpdated"))
            {
                if (ExecuteBeforeActionMetaAction("OnDocumentUpdated"))
                {
                    result = OnDocumentUpdatedInternal();
                    ExecuteAfterActionMetaAction("OnDocumentUpdated");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.OnDocumentUpdated", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnDocumentUpdated");

                    if (!Request.IsAjaxRequest())
                    {
		                InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		/// <summary>
		/// Default re-renders the view. Override to apply the updated document to the model.
		/// </summary>
		protected virtual ActionResult OnDocumentUpdatedInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

		protected virtual void ProcessOnDocumentUpdatedBoundArguments()
		{
	        
		}
        /// <summary>
        /// GET callback after several documents are uploaded at once. Its flow matches the
        /// single-upload callback, with its own field, hook and credit key.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnUploadMultipleNewDocuments(string popupModelKey)
        {
			
			_onUploadMultipleNewDocumentsPopupModelKey = popupModelKey;
			
            if(ModelStorageEnabled)
            {
				ProcessOnUploadMultipleNewDocumentsBoundArguments();
				UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("ReplyEnvelope.OnUploadMultipleNewDocuments"))
            {
                if (ExecuteBeforeActionMetaAction("OnUploadMultipleNewDocuments"))
                {
                    result = OnUploadMultipleNewDocumentsInternal();
                    ExecuteAfterActionMetaAction("OnUploadMultipleNewDocuments");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.OnUploadMultipleNewDocuments", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnUploadMultipleNewDocuments");

                    if (!Request.IsAjaxRequest())
                    {
		                InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		protected virtual ActionResult OnUploadMultipleNewDocumentsInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

		protected virtual void ProcessOnUploadMultipleNewDocumentsBoundArguments()
		{
	        
		}
        /// <summary>
        /// GET callback for several ad hoc documents. It is distinct from OnAdhocDocumentAdded,
        /// which handles one, and has its own credit key.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnAdhocDocumentsAdded(string popupModelKey)
        {
			
			_onAdhocDocumentsAddedPopupModelKey = popupModelKey;
			
            if(ModelStorageEnabled)
            {
				ProcessOnAdhocDocumentsAddedBoundArguments();
				UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("ReplyEnvelope.OnAdhocDocumentsAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnAdhocDocumentsAdded"))
                {
                    result = OnAdhocDocumentsAddedInternal();
                    ExecuteAfterActionMetaAction("OnAdhocDocumentsAdded");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.OnAdhocDocumentsAdded", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnAdhocDocumentsAdded");

                    if (!Request.IsAjaxRequest())
                    {
		                InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		protected virtual ActionResult OnAdhocDocumentsAddedInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

		protected virtual void ProcessOnAdhocDocumentsAddedBoundArguments()
		{
	        
		}
        /// <summary>
        /// POST action with two optional ids. Either may be null if absent from the posted values.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult DeleteSignature(long? replyEnvelopeItemDocId, long? signatureId)
        {
			
			// The ids are stored in fields. The default DeleteSignatureInternal only redisplays
			// the view, so an override must read these fields to perform the deletion.
			_deleteSignatureReplyEnvelopeItemDocId = replyEnvelopeItemDocId;
			_deleteSignatureSignatureId = signatureId;
			
            if(ModelStorageEnabled)
            {
				ProcessDeleteSignatureBoundArguments();
				UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Unlike the hook step above, the credit and meta-action gates still apply, so a
            // refused request leaves the stored ids set but deletes nothing in this code.
            if (HasCreditsToPerformAction("ReplyEnvelope.DeleteSignature"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteSignature"))
                {
                    result = DeleteSignatureInternal();
                    ExecuteAfterActionMetaAction("DeleteSignature");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.DeleteSignature", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteSignature");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		protected virtual ActionResult DeleteSignatureInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

		protected virtual void ProcessDeleteSignatureBoundArguments()
		{
	        
		}
        /// <summary>
        /// GET action taking a document id and a line id, both optional.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult RemoveQuestionnaireDocument(long? docId, long? lineId)
        {
			
			_removeQuestionnaireDocumentDocId = docId;
			_removeQuestionnaireDocumentLineId = lineId;
			
            if(ModelStorageEnabled)
            {
				// The hook sees both stored ids. It does nothing unless overridden.
				ProcessRemoveQuestionnaireDocumentBoundArguments();
				UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("ReplyEnvelope.RemoveQuestionnaireDocument"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveQuestionnaireDocument"))
                {
                    result = RemoveQuestionnaireDocumentInternal();
                    ExecuteAfterActionMetaAction("RemoveQuestionnaireDocument");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.RemoveQuestionnaireDocument", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveQuestionnaireDocument");

                    if (!Request.IsAjaxRequest())
                    {
		                InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		protected virtual ActionResult RemoveQuestionnaireDocumentInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

		protected virtual void ProcessRemoveQuestionnaireDocumentBoundArguments()
		{
	        
		}
        /// <summary>
        /// GET callback carrying both a popup key and the questionnaire line the added documents
        /// belong to.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnQuestionnaireDocumentsAdded(string popupModelKey, long? lineId)
        {
			
			// The key and line id are stored together so the Internal override can attach the
			// documents to that line.
			_onQuestionnaireDocumentsAddedPopupModelKey = popupModelKey;
			_onQuestionnaireDocumentsAddedLineId = lineId;
			
            if(ModelStorageEnabled)
            {
				ProcessOnQuestionnaireDocumentsAddedBoundArguments();
				UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("ReplyEnvelope.OnQuestionnaireDocumentsAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnQuestionnaireDocumentsAdded"))
                {
                    result = OnQuestionnaireDocumentsAddedInternal();
                    ExecuteAfterActionMetaAction("OnQuestionnaireDocumentsAdded");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyEnvelope.OnQuestionnaireDocumentsAdded", "ReplyEnvelope", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnQuestionnaireDocumentsAdded");

                    if (!Request.IsAjaxRequest())
                    {
		                InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else 
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

		protected virtual ActionResult OnQuestionnaireDocumentsAddedInternal()
        {
			InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

		protected virtual void ProcessOnQuestionnaireDocumentsAddedBoundArguments()
		{
	        
		}
		#endregion

		/// <summary>
		/// Builds the model from the tendering service unless AvoidCallingInitTransaction is set.
		/// In that case nothing happens: the model is not filled and the page name is not set.
		/// </summary>
		protected override void InitModelInternal()
		{
			if(!AvoidCallingInitTransaction)
			{
				#region Call InitService


                // Declared outside the using block so the response is still available after the
                // service client has been disposed.
                InitReplyEnvelopeModelResponseMessage responseMessage = null;

                // The using block disposes the client as soon as the call returns, before the
                // model is filled.
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    // The request carries the current user context.
                    InitReplyEnvelopeModelRequestMessage requestMessage = new InitReplyEnvelopeModelRequestMessage(CurrentUserContext);

                    // Lets the controller add request fields before the call is sent.
                    FillInitModelRequestMessage(requestMessage);

                    // Single service call that returns the data used to fill the model.
                    responseMessage = serviceClient.InitReplyEnvelopeModel(requestMessage);
                }

                // Fills the model from the response after the client is closed. The page name
                // below is set only after filling, so it is applied to the model as filled here.
                FillModel(responseMessage);
				
				// Initializing view header properties
            	Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Reply Tender"));
				#endregion
			}
		}
	}
}
