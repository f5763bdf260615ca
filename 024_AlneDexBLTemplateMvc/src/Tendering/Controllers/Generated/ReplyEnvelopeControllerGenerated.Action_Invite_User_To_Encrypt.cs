/*
 * Declares button actions on a reply-envelope controller and the visibility checks that decide
 * when each button is shown. Each action raises a named event, passing the controller's Model as a
 * ReplyEnvelopeModel, the request and an empty result object that the event handler fills. The
 * action then derives its return value from that object, and two of the actions also append the
 * returned documents to Model.Documents. All three event-raising actions share one error pattern:
 * a caught exception sets a failure value, and a finally block raises pending messages and
 * model-state errors. The visibility methods read document flags (signed original, encryption,
 * questionnaire) together with envelope and counter-proposal state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel.Entities;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Models.Licence.Generated;
using Fenlalio.CommonLibrary.MvcBase.Models.Licence;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ApplicationContext;
using Fenlalio.CommonLibrary.MvcLib.DataAccessLayer;
using Fenlalio.CommonLibrary.MvcLib.DataAccessLayer.Generics;
using Fenlalio.CommonLibrary.MvcLib.MetaModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.Utils.Query;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.Utils.Notifications;
using Fenlalio.CommonLibrary.MvcLib.DataLoad;
using Fenlalio.CommonLibrary.MvcLib.ResourceAccessLayer;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ControllerExtensions;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Utils.Messages;
using Fenlalio.CommonLibrary.MvcLib.Utils.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.BI.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Attr;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract, so the concrete controller derives from it and can override any virtual action or
	/// visibility check; Model is typed by the base class as ReplyEnvelopeModel.
	/// </summary>
	public abstract class ReplyEnvelopeControllerGenerated:BusinessLineControllerBase<ReplyEnvelopeModel>
	{
		/// <summary>
		/// The string in the Event attribute matches the event name raised inside the method, so
		/// the handler bound to the attribute is the one that fills the result object.
		/// </summary>
		[EditAction(ActionType.BUTTON)]
		[Stateless]
		[ActionWrapper]
		[ViewableActionAttribute(ActionType.BUTTON, "Invite_User_To_Encrypt")]
		[ExecuteForAll(LoadForEditAttribute = true, LoadForFilterAttribute = true, LoadForInsertAttribute = true)]
		[Event("INVITE_USER_TO_ENCRYPT", Message="", MessageBlock = true)]
		[CustomAction("Invite_User_To_Encrypt", SectionMode = UISectionMode.AllSections)]
		public virtual  bool  Action_Invite_User_To_Encrypt(Fenlalio.CommonLibrary.MvcLib.ApplicationContext.RequestData request)
		{
			    bool returnValue = false;
			    ReplyEnvelopeModelValueNode node = null;
			    try {
			        
			        // The result object starts empty and is filled only through the Raise call
			        // below, so it must be created before raising.
			        Fenlalio.CommonLibrary.MvcLib.Engine.ExecutionResult<System.Collections.Generic.IList<System.String>> eventReturnValue = new Fenlalio.CommonLibrary.MvcLib.Engine.ExecutionResult<System.Collections.Generic.IList<System.String>>();
			        
			        Events.Raise("INVITE_USER_TO_ENCRYPT", Model as AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel, request,  eventReturnValue);
			        // A handler that reports failure yields false even if it has also filled
			        // Value.
			        if (!eventReturnValue.IsSuccess)
			        {
			            returnValue = false;
			        }
			        else
			        {
			            // Success alone is not enough: with IsSuccess true and an empty list,
			            // Count is 0 and the action returns false; one or more strings make it
			            // true.
			            returnValue = eventReturnValue.Value != null && eventReturnValue.Value.Count > 0;
			        }
			    } catch (InvalidModelStateException) {
			        returnValue = false;
			        ExceptionChecker.ThrowException(new Exception(), Messages);
			        node?.SynchronizeValidationMessages(ModelState);
			    } catch (MessageException) {
			        returnValue = false;
			    } catch (Exception ex) {
			        returnValue = false;
			        ExceptionChecker.ThrowException(ex, Messages);
			    } finally {
			        // The finally block runs whether the try completed or a handler ran, so
			        // messages are raised first and model-state errors afterwards on every call.
			        ExceptionChecker.ThrowMessages(Messages);
			        if (node == null) ModelState.AddModelError("", "_GLWRN_Object_was_not_loaded_due_to_authorization_error_");
			        ExceptionChecker.ThrowModelStateErrors(ModelState);
			    }
			    return returnValue;
		}
		
		
		[EditAction(ActionType.BUTTON)]
		[SelectedItems(ActionObligationSelection.EXACTLY_ONE)]
		[ActionWrapper]
		[ViewableActionAttribute(ActionType.BUTTON, "Uploader_Invite_User_To_Encrypt")]
		[ExecuteForAll(LoadForEditAttribute = true, LoadForFilterAttribute = true, LoadForInsertAttribute = true)]		
		[Event("INVITE_USER_TO_ENCRYPT_UPLOADER")]
		[CustomAction("Uploader_Invite_User_To_Encrypt", SectionMode = UISectionMode.AllSections)]
		public virtual  AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeItemDocModelGenerated Action_Uploader_Invite_User_To_Encrypt(Fenlalio.CommonLibrary.MvcLib.ApplicationContext.RequestData request)
		{
			       	    
			    // Starts as null, and it stays null if any exception is caught before the
			    // assignment below.
			    AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeItemDocModelGenerated returnValue = default(AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeItemDocModelGenerated);
			    ReplyEnvelopeModelValueNode node = null;
			    try {
			        
			        // The handler returns documents and a single item document through this
			        // argument rather than through a return value.
			        var eventReturn = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeEventArg();
			        Events.Raise("INVITE_USER_TO_ENCRYPT_UPLOADER", Model as AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel, request,eventReturn);
			        // Documents from the handler are appended to the model's existing list, not
			        // swapped in; a null list leaves Model.Documents as it was.
			        if (eventReturn.Documents != null)
			        {
			            Model.Documents.AddRange(eventReturn.Documents);            
			        }
			        // The cast uses `as`, so a handler that sets no item document, or one of
			        // another type, gives a null return without an exception.
			        returnValue = eventReturn.ReplyEnvelopeItemDocModel as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeItemDocModelGenerated;
			    } catch (InvalidModelStateException) {
			        ExceptionChecker.ThrowException(new Exception(), Messages);
			        node?.SynchronizeValidationMessages(ModelState);
			    } catch (MessageException) {        
			    } catch (Exception ex) {
			        ExceptionChecker.ThrowException(ex, Messages);
			    } finally {
			        ExceptionChecker.ThrowMessages(Messages);
			        if (node == null) ModelState.AddModelError("", "_GLWRN_Object_was_not_loaded_due_to_authorization_error_");
			        ExceptionChecker.ThrowModelStateErrors(ModelState);
			    }
			    return returnValue;
		}
		
		
		/// <summary>
		/// The body is empty and returns nothing, and its visibility check further down returns
		/// false in every case.
		/// </summary>
		[EditAction(ActionType.BUTTON)]
		[HiddenAction]
		[CustomAction("Company_Doc_Invite_User_To_Encrypt")]
		[Event("INVITE_USER_TO_ENCRYPT_COMPANY_DOC")]
		[ExecuteForAll(LoadForEditAttribute = true, LoadForFilterAttribute = true, LoadForInsertAttribute = true)]
		public virtual  void  Action_Company_Doc_Invite_User_To_Encrypt()
		{
			   		
			
		}
		
		
		[EditAction(ActionType.BUTTON)]
		[SelectedItems(ActionObligationSelection.EXACTLY_ONE)]
		[ActionWrapper]
		[ViewableActionAttribute(ActionType.BUTTON, "Uploader_Invite_User_To_Encrypt_Logged")]
		[ExecuteForAll(LoadForEditAttribute = true, LoadForFilterAttribute = true, LoadForInsertAttribute = true)]		
		[Event("INVITE_USER_TO_ENCRYPT_UPLOADER_LOGGED")]
		[UIUpdate(ComponentId="InviteUserLogged")]
		[CustomAction("Uploader_Invite_User_To_Encrypt_Logged", SectionMode = UISectionMode.AllSections)]
		public virtual  bool  Action_Uploader_Invite_User_To_Encrypt_Logged(Fenlalio.CommonLibrary.MvcLib.ApplicationContext.RequestData request)
		{
			    bool returnValue = false;
			    ReplyEnvelopeModelValueNode node = null;
			    try {
			        
			        // The same event argument type as the uploader action is reused, but here only
			        // its Documents list is read.
			        AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeEventArg returnValueArg = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeEventArg();
			        
			        Events.Raise("INVITE_USER_TO_ENCRYPT_UPLOADER_LOGGED", Model as AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel, request, returnValueArg);
			        // Success is marked by the handler supplying any Documents list: an empty but
			        // non-null list still returns true, while null leaves the result false.
			        if (returnValueArg.Documents != null)
			        {
			            Model.Documents.AddRange(returnValueArg.Documents);
			            returnValue = true;
			        }
			    } catch (InvalidModelStateException) {
			        returnValue = false;
			        ExceptionChecker.ThrowException(new Exception(), Messages);
			        node?.SynchronizeValidationMessages(ModelState);
			    } catch (MessageException) {
			        returnValue = false;
			    } catch (Exception ex) {
			        returnValue = false;
			        ExceptionChecker.ThrowException(ex, Messages);
			    } finally {
			        ExceptionChecker.ThrowMessages(Messages);
			        if (node == null) ModelState.AddModelError("", "_GLWRN_Object_was_not_loaded_due_to_authorization_error_");
			        ExceptionChecker.ThrowModelStateErrors(ModelState);
			    }
			    return returnValue;
		}
		
		
		[ViewableAction()]
		public virtual  bool?  Action_Invite_User_VisibilityExpression()
		{
			         
			
			        // Shown only when IsCounterProposal is explicitly false (null hides it), there
			        // is no calling instance, and at least one document has a signed original.
			        // That document must also be encrypted or of unknown state, or the current
			        // envelope must be unsubmitted. A signed sales contract or an empty Documents list hides
			        // the action.
			        if(Model.IsCounterProposal.HasValue && Model.IsCounterProposal == false && Model.CalledByInstanceName == null && Model.Documents.Any( documentsItem => documentsItem.Value.OriginalDocumentId != null && documentsItem.Value.OriginalDocumentAux.Value.IsSigned != null && documentsItem.Value.OriginalDocumentAux.Value.IsSigned != false && ((Model.CurrentEnvelope.Value.IsSubmitted == null || Model.CurrentEnvelope.Value.IsSubmitted != true) || (documentsItem.Value.IsEncrypted == null || documentsItem.Value.IsEncrypted == true)) && ( (Model.SalesContractState == null || Model.SalesContractState != AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.SIGNED))))
{return true ;}return false;
		}
		
		
		[ViewableAction()]
		public virtual  bool?  Action_Uploader_Invite_User_To_Encrypt_VisibilityExpression(AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem)
		{
			         
			// A questionnaire document always hides the button. A questionnaire PDF also hides it
			// when the envelope is not yet submitted (IsSubmitted null or false) and one of three
			// holds: a signed original that is encrypted or of unknown encryption,
			// IsCounterProposal false, or a calling instance name being set.
			if((documentsItem.Value.IsQuestionnaire == true) || 
			   (((documentsItem.Value.IsQuestionnairePDF != null) && (documentsItem.Value.IsQuestionnairePDF == true)) && ((( documentsItem.Value.OriginalDocumentId != null && documentsItem.Value.OriginalDocumentAux.Value.IsSigned != null && documentsItem.Value.OriginalDocumentAux.Value.IsSigned == true && ((documentsItem.Value.IsEncrypted == null) || ( documentsItem.Value.IsEncrypted == true))) || (Model.IsCounterProposal.HasValue && Model.IsCounterProposal == false) || Model.CalledByInstanceName != null) && (Model.CurrentEnvelope.Value.IsSubmitted == null || Model.CurrentEnvelope.Value.IsSubmitted != true))))
return false;
			
			        // The && operators bind tighter than ||, which gives three alternatives. For
			        // example, a reply that is not a counter proposal (IsCounterProposal false)
			        // shows the button whatever the document's flags. A document without an
			        // original shows it only through the other alternatives: IsCounterProposal
			        // false, or no calling instance with IsSubmitted exactly false.
			        if( documentsItem.Value.OriginalDocumentId != null && documentsItem.Value.OriginalDocumentAux.Value.IsSigned != null && documentsItem.Value.OriginalDocumentAux.Value.IsSigned == true && ((documentsItem.Value.IsEncrypted == null) || ( documentsItem.Value.IsEncrypted == true)) || (Model.IsCounterProposal.HasValue && Model.IsCounterProposal == false) || (Model.CalledByInstanceName == null && (Model.CurrentEnvelope.Value.IsSubmitted != null && Model.CurrentEnvelope.Value.IsSubmitted != true))){return true ;}return false;
		}
		
		
		[ViewableAction()]
		public virtual  bool?  Action_Company_Doc_Invite_User_To_Encrypt_VisibilityExpression()
		{
			         
			return false;
		}
		
		
		[ViewableAction()]
		public virtual  bool?  Action_Uploader_Invite_User_To_Encrypt_Logged_VisibilityExpression(Fenlalio.CommonLibrary.MvcBase.Documents.Models.QuestionnaireDocumentsItemModelValueNode item)
		{
			         
			// The button needs an existing document that is not known to be encrypted. DocumentId
			// set with IsEncrypted null or false shows it; IsEncrypted true hides it.
			return ((item.Value.DocumentId != null) && ((item.Value.IsEncrypted == null) || (item.Value.IsEncrypted == false)));
		}
		
		
		[ViewableAction()]
		public virtual  bool?  Action_Download_Encrypted_Original_VisibilityExpression(Fenlalio.CommonLibrary.MvcBase.Documents.Models.QuestionnaireDocumentsItemModelValueNode item)
		{
			         
			// The button is hidden only when both a DocumentId and IsEncrypted true are present. A
			// row without a DocumentId is therefore shown, as is a document whose IsEncrypted is
			// null or false.
			if((item.Value.DocumentId != null && item.Value.IsEncrypted != null && item.Value.IsEncrypted == true))
return false;
			
			return true;
		}
		
		
		[ViewableAction()]
		public virtual  bool?  Action_Download_Encrypted_Original_Uploader_VisibilityExpression(Fenlalio.CommonLibrary.MvcBase.Documents.Models.QuestionnaireDocumentsItemModelValueNode item)
		{
			         
			// Uses the same test as the non-uploader variant: hide only for an existing document
			// flagged encrypted, and show in every other combination.
			if((item.Value.DocumentId != null) && (item.Value.IsEncrypted != null && item.Value.IsEncrypted == true))
return false;
			
			return true;
		}
		
		
		[ViewableAction()]
		public virtual  bool?  Action_Download_Encrypted_Original_UploaderComplexList_VisibilityExpression(Fenlalio.CommonLibrary.MvcBase.Documents.Models.QuestionnaireDocumentsItemModelValueNode item)
		{
			         
			// Unlike the two checks above, this one ignores the encryption flag; any row with a
			// DocumentId shows the button, and only a missing DocumentId hides it.
			return item.Value.DocumentId != null;
		}
		
		
		
		
		
	
	}
}
