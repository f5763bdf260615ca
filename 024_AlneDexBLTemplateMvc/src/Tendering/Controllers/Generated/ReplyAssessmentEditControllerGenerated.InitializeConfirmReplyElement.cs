/*
 * Drives a reply assessment screen that has two perspectives, UpdateAssessment and ViewAssessment,
 * and exposes Update, View, ProcessChoice and Cancel as GET actions and Confirm as a form post.
 * Every action first passes two gates, HasCreditsToPerformAction and then
 * ExecuteBeforeActionMetaAction. Only when both pass does it run its *Internal method, run the
 * after-action meta action and, if IsActionSuccesful, credit the view. Update and View rebuild the
 * model only when ModelStorageEnabled; the model data comes from TenderingServiceClient in
 * InitModelInternal. The view elements are cached in fields, built lazily by InitializeElements
 * and its Initialize*Element methods, and nulled by CleanElements. The perspective also selects
 * the Title text, help text, tool tip, page id and package id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReplyAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAssessmentEditModel>
	{
		#region GENERATION START:CustomData.Method
				
		#endregion GENERATION END		
		
		#region Private Methods
		
		#region Initialize UI Elements
		
		/// <summary>
		/// Builds the Confirm button only while _btnConfirmReply is null, so repeated calls reuse
		/// the cached instance until CleanElements clears the field. ParentElement takes whatever
		/// _tblReplyInformationTableTrRow2TdCell2DivButtons holds at this moment, so the containing
		/// div should be initialized before this method runs.
		/// </summary>
		public virtual void InitializeConfirmReplyElement()
		{
		    #region GENERATION START: CustomInitializeConfirmReply.PreMethodContent
		    #endregion GENERATION END
			
			#region GENERATION START: CustomInitializeConfirmReply
			        
			#endregion GENERATION END
			
			 if (_btnConfirmReply == null) 
			 {
				#region GENERATION START: CustomInitValues_btnConfirmReply
				// One wrapper instance backs HelpText, Title and Text alike, so all three show
				// "Confirm" and share whatever later changes are made to that wrapper.
				StringValueWrapper sdel_BTN_CONFIRM_REPLY_TEXT = new StringValueWrapper("Confirm");
				#endregion GENERATION END
				
				_btnConfirmReply = new MVCViewButton("BusinessLine.Tendering.ReplyAssessmentEdit.btnConfirmReply" )
				{
				Controller = this, 
				Id = "btnConfirmReply" , 
				IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.CurrentPerspective, ReplyAssessmentEditPerspectiveEnum.UpdateAssessment)) , 
				ParentElement = _tblReplyInformationTableTrRow2TdCell2DivButtons , 
				HelpText = sdel_BTN_CONFIRM_REPLY_TEXT , 
				Title = sdel_BTN_CONFIRM_REPLY_TEXT , 
				Text = sdel_BTN_CONFIRM_REPLY_TEXT			
				};
				
				
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes a
				// pair with an empty first item, and a value without HasValue becomes an empty
				// string; for example, values "A" and an absent one give [("", "A"), ("", "")].
				// The list is then serialized into the data-sentencevalues attribute.
				if(_btnConfirmReply.Text is StringFormatValueWrapper)
                {
                    List<object> sList = new List<object>();
                    StringFormatValueWrapper sw = _btnConfirmReply.Text as StringFormatValueWrapper;
                    foreach (var v in sw.Values)
                    {
                        sList.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty,v.HasValue?v.Value:string.Empty));
                    }
                    _btnConfirmReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sList);
                }
				
			          // A click posts back to this controller's Confirm action over Ajax.
			          // BypassFormSubmit is false, so the form data is submitted and reaches
			          // Confirm as its FormCollection; BlockForm blocks the form while the request
			          // runs.
			          _btnConfirmReply.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true
                });
				
				// Uses the same "ReplyAssessmentEdit.Confirm" key that Confirm passes to
				// HasCreditsToPerformAction, which keeps the button configuration and the credit
				// check on one action name.
				GetServiceActionConfiguration(new string[]{"ReplyAssessmentEdit.Confirm"}, _btnConfirmReply);
				
				
                // Registers the button under the key "ConfirmReply", which is separate from the
                // element Id "btnConfirmReply".
                AddViewElementInstance("ConfirmReply", _btnConfirmReply);	
			}
			
			#region GENERATION START: CustomInitializeConfirmReplyAfter
			#endregion GENERATION END
			
		    #region GENERATION START: CustomInitializeConfirmReply.PostMethodContent
		    #endregion GENERATION END
			
		}
		#endregion Initialize UI Elements
		
		#region Initialize Elements
		
		
		/// <summary>
		/// Builds the view element tree in a fixed order: the base elements first, then the main
		/// form, and last OnAfterInitializeElements, so that hook sees the full tree. Every action
		/// calls this before View(ViewName, Model) on each path that renders.
		/// </summary>
		public override void InitializeElements() 
		{ 
			#region GENERATION START: OnBeforeInitializeElements
            #endregion GENERATION END
						
            #region GENERATION START: OnBeforeInitializeElements.Content
			#endregion GENERATION END
						
			#region GENERATION START: CustomBeforeInitializeElements
        	#endregion GENERATION END
			
            base.InitializeElements();
			
						
			
			InitializeMainFormElement();
			
			#region GENERATION START: InitializeFooterElement
			#endregion GENERATION END
			
            this.OnAfterInitializeElements();
            
		}
		
		/// <summary>
		/// Resolves a placeholder by perspective first and then by key. Only "Title" is handled:
		/// UpdateAssessment gives "Reply Assessment" and ViewAssessment gives "View Reply
		/// Assessment". Any other key, or any other perspective, falls through to the final null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)
        {
			#region GENERATION START: CustomInitializePerspectivePlaceholderValue.PreMethodContent
			#endregion GENERATION END
			
			#region GENERATION START: CustomInitializePerspectivePlaceholderValue
			#endregion GENERATION END

            switch (Model.CurrentPerspective)
            {
                #region GENERATION START: InitializeUpdateAssessmentPerspectivePlaceholderValue
					case ReplyAssessmentEditPerspectiveEnum.UpdateAssessment:
						switch(key)
						{
							case "Title":
								var UpdateAssessmentPerspectiveTitleValue = new StringValueWrapper("Reply Assessment");
								// The element is optional. When it is null, the text is still
								// returned but no sentence code is attached to any element.
								if(element != null)
								{
									element.SetSentenceCode("BusinessLine.Tendering.ReplyAssessmentEdit.UpdateAssessment_Title");
								}
								return UpdateAssessmentPerspectiveTitleValue;
						}
						// An unmatched key breaks out of the outer switch, so the method returns
						// null rather than an empty wrapper.
						break;
				#endregion GENERATION END
				#region GENERATION START: InitializeViewAssessmentPerspectivePlaceholderValue
					case ReplyAssessmentEditPerspectiveEnum.ViewAssessment:
						switch(key)
						{
							case "Title":
								var ViewAssessmentPerspectiveTitleValue = new StringValueWrapper("View Reply Assessment");
								if(element != null)
								{
									element.SetSentenceCode("BusinessLine.Tendering.ReplyAssessmentEdit.ViewAssessment_Title");
								}
								return ViewAssessmentPerspectiveTitleValue;
						}
						break;
				#endregion GENERATION END
				#region GENERATION START: InitializeDefaultPerspectivePlaceholderValue
				default:
					#region GENERATION START: CustomInitializeInitializeValuePlaceHolder
					#endregion GENERATION END
					break;
				#endregion GENERATION END
			}

			#region GENERATION START: InitializeValuePlaceHolder
			#endregion GENERATION END

			#region GENERATION START: CustomInitializeInitializeValuePlaceHolder2
			#endregion GENERATION END
			// A null result means no value for this perspective and key combination. It differs
			// from the empty wrappers the help-text and tool-tip methods return for "Title".
			return null;
		}

		/// <summary>
		/// For "Title" in either known perspective this returns an empty, non-null wrapper. Any
		/// other key or perspective returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			#region GENERATION START: CustomInitializeInitializePerspectivePlaceholderHelpText.PreMethodContent
			#endregion GENERATION END
			
			#region GENERATION START: CustomInitializeInitializePerspectivePlaceholderHelpText
			#endregion GENERATION END
			
			switch (Model.CurrentPerspective)
            {
                #region GENERATION START: InitializeUpdateAssessmentPerspectivePlaceholderHelpText
					case ReplyAssessmentEditPerspectiveEnum.UpdateAssessment:
						switch(key)
						{
							case "Title":
								return new StringValueWrapper("");
						}
						break;
				#endregion GENERATION END
				#region GENERATION START: InitializeViewAssessmentPerspectivePlaceholderHelpText
					case ReplyAssessmentEditPerspectiveEnum.ViewAssessment:
						switch(key)
						{
							case "Title":
								return new StringValueWrapper("");
						}
						break;
				#endregion GENERATION END
				#region GENERATION START: InitializeDefaultPerspectivePlaceholderHelpText
				default:
					#region GENERATION START: CustomInitializeDefaultPerspectivePlaceholderHelpText
					#endregion GENERATION END
					break;
				#endregion GENERATION END
			}
			
			return null;
		}

		/// <summary>
		/// Mirrors InitializePerspectivePlaceholderHelpText: "Title" gives an empty wrapper in both
		/// known perspectives, and everything else gives null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			#region GENERATION START: CustomInitializePerspectivePlaceholderToolTip.PreMethodContent
			#endregion GENERATION END
			
			#region GENERATION START: CustomInitializePerspectivePlaceholderToolTip
			#endregion GENERATION END
			
			switch (Model.CurrentPerspective)
            {
                #region GENERATION START: InitializeUpdateAssessmentPerspectivePlaceholderToolTip
					case ReplyAssessmentEditPerspectiveEnum.UpdateAssessment:
						switch(key)
						{
							case "Title":
								return new StringValueWrapper("");
						}
						break;
				#endregion GENERATION END
				#region GENERATION START: InitializeViewAssessmentPerspectivePlaceholderToolTip
					case ReplyAssessmentEditPerspectiveEnum.ViewAssessment:
						switch(key)
						{
							case "Title":
								return new StringValueWrapper("");
						}
						break;
				#endregion GENERATION END
				#region GENERATION START: InitializeDefaultPerspectivePlaceholderToolTip
				default:
					#region GENERATION START: CustomInitializeDefaultPerspectivePlaceholderToolTip
					#endregion GENERATION END
					break;
				#endregion GENERATION END
			}
			
			return null;
		}
		
		#endregion Initialize Elements
		
		
		#region Clean Elements
		
		/// <summary>
		/// Nulls every cached element field, including _btnConfirmReply. After this, the null check
		/// in InitializeConfirmReplyElement builds a fresh button instead of reusing the old one.
		/// </summary>
		protected virtual void CleanElements()
		{
		    #region GENERATION START: CustomClean
		    #endregion GENERATION END
			
			#region GENERATION START: Clean
			_frmMainForm = null;
			_fdsReplyInformation = null;
			_tblReplyInformationTable = null;
			_tblReplyInformationTableTrReplyInformation = null;
			_tblReplyInformationTableTrReplyInformationTdcell1 = null;
			_fdsReplyInformationFieldP3Gen = null;
			_fdsReplyInformationFieldP3GenTblReplyInformationTable = null;
			_trRowReplyUniqueIdentifier = null;
			_trRowReplyUniqueIdentifierTdCell1 = null;
			_lblReplyUniqueIdentifier = null;
			_trRowReplyUniqueIdentifierTdCell2 = null;
			_txtUniqueIdentifierP3Gen = null;
			_trRowSupplierName = null;
			_trRowSupplierNameTdCell1 = null;
			_lblSupplierName = null;
			_trRowSupplierNameTdCell2 = null;
			_txtSupplierNameTextP3Gen = null;
			_trRowAssessment = null;
			_trRowAssessmentTdCell1 = null;
			_fdsAssessmentContent = null;
			_tblAssessmentContentTable = null;
			_tblAssessmentContentTableTrPhasesContentRow = null;
			_tblAssessmentContentTableTrPhasesContentRowTdcell1 = null;
			_trNonCompliancesRow = null;
			_trNonCompliancesRowTdCell1 = null;
			_tblNonCompliancesTable = null;
			_trNonCompliancesLabelRow = null;
			_trNonCompliancesLabelRowTdCell1 = null;
			_spnNonCompliancesLabel = null;
			_trNonCompliancesAreaRow = null;
			_trNonCompliancesAreaRowTdCell1 = null;
			_txaNonCompliances = null;
			_tblReplyInformationTableTrRow2 = null;
			_tblReplyInformationTableTrRow2TdCell2 = null;
			_tblReplyInformationTableTrRow2TdCell2DivButtons = null;
			_btnCancel = null;
			_btnConfirmReply = null;
			#endregion GENERATION END
		}
		
		#endregion Clean Elements
		
		#region Set Model Default Values
		
		/// <summary>
		/// The body has no statements, so the Update and View actions, which call this after
		/// ProcessUpdateBoundArguments or ProcessViewBoundArguments, gain no default values from
		/// it.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		    #region GENERATION START: OnBeforeSetModelDefaultValues
            #endregion GENERATION END
            
			#region GENERATION START: OnBeforeSetModelDefaultValues.Content
			#endregion GENERATION END
			
			#region GENERATION START: CustomBeforeSetModelDefaultValues
			#endregion GENERATION END
			
			#region GENERATION START: SetModelDefaultValues
            #endregion GENERATION END
            
            
            #region GENERATION START: OnAfterSetModelDefaultValues
            #endregion GENERATION END
            
            #region GENERATION START: OnAfterSetModelDefaultValues.Content
			#endregion GENERATION END
			
			#region GENERATION START: CustomAfterSetModelDefaultValues
			#endregion GENERATION END
		}
		
		#endregion Set Model Default Values
		
		#region Initialize Model Attributes
		
		/// <summary>
		/// Has no statements; Update and View call it right after the model is constructed.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			#region GENERATION START: InitializeModelAttributes
            #endregion GENERATION END
		}
		
		#endregion Initialize Model Attributes
		
		
		#endregion Private Methods
		
		#region Actions
        #region Confirm

        /// <summary>
        /// Handles the Ajax post from the Confirm button. The submitted form is applied before the
        /// credit and meta-action gates, so messages or re-rendered views already reflect what the
        /// user entered.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
			// Builds a model on demand only when there is no model storage and no current model.
			// With storage enabled, a missing Model is left as it is.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false, null, null, null);
			}
			
			// Copies the posted form values into the value nodes. This must happen before
			// ConfirmInternal so that the confirm logic sees the submitted data.
			UpdateValueNodes(frmData);
            
				MainFormUpdateReferenceDataVersionNorm();
			
			
			// Stays an EmptyResult on Ajax requests that fail a gate, so the client receives only
			// the added messages and no re-rendered page.
			ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("ReplyAssessmentEdit.Confirm"))
            {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                    result = ConfirmInternal(frmData);
                    // Runs after ConfirmInternal whatever its result. The credit is recorded only
                    // when IsActionSuccesful afterwards reports success.
                    ExecuteAfterActionMetaAction("Confirm");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAssessmentEdit.Confirm", "ReplyAssessmentEdit", "BusinessLine");
                    }   
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    // A non-Ajax request that fails the meta action re-renders the current model,
                    // with elements rebuilt so the page can display the failure message.
                    if (!Request.IsAjaxRequest())
                    {
						#region GENERATION START: ProcessExecuteBeforeActionFailedView
		                InitializeElements();
						#endregion GENERATION END
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits, ConfirmInternal never runs. Only the message is added,
                // plus a full view for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                	#region GENERATION START: ProcessNoCreditsView
	                InitializeElements();
					#endregion GENERATION END
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

		/// <summary>
		/// As written, this makes no service call: it rebuilds the elements and re-renders the view
		/// with the model that Confirm has already updated from the form.
		/// </summary>
		protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
		    
			#region GENERATION START: OnBeforeConfirmInternal
            #endregion GENERATION END
			
			#region GENERATION START: OnBeforeConfirmInternal.Content
			#endregion GENERATION END
			
			#region GENERATION START: CustomBeforeConfirmInternal
			#endregion GENERATION END
			
			
				#region GENERATION START: ConfirmInternalDefaultCode
		        InitializeElements();
                return View(ViewName, Model);
				#endregion GENERATION END                
				
			
			#region GENERATION START: OnAfterConfirmInternal
            #endregion GENERATION END
			
			#region GENERATION START: OnAfterConfirmInternal.Content
			#endregion GENERATION END
			
			#region GENERATION START: CustomAfterConfirmInternal
			#endregion GENERATION END
			
		}
		#endregion Confirm
		#endregion Actions
		
		
		#region Fill Model With FormData
		#region Fill Main Form
		
		/// <summary>
		/// Has no statements, so main-form data reaches the model only through UpdateValueNodes in
		/// Confirm.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		    #region GENERATION START: OnBeforeMainFormFillModel
			#endregion GENERATION END
			
			#region GENERATION START: OnBeforeMainFormFillModel.Content
			#endregion GENERATION END
			
			#region GENERATION START: CustomBeforeMainFormFillModel
			#endregion GENERATION END
			
			#region GENERATION START: MainFormFillModel
			#endregion GENERATION END
			
			#region GENERATION START: OnAfterMainFormFillModel
			#endregion GENERATION END
			
			#region GENERATION START: OnAfterMainFormFillModel.Content
			#endregion GENERATION END
			
			#region GENERATION START: CustomAfterMainFormFillModel
			#endregion GENERATION END
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			#pragma warning disable 612, 618			
			#region GENERATION START: OnBeforeMainFormUpdateReferenceDataVersionNorm
			#endregion GENERATION END
			
			#region GENERATION START: OnBeforeMainFormUpdateReferenceDataVersionNorm.Content
			#endregion GENERATION END
			
			#region GENERATION START: CustomBeforeMainFormUpdateReferenceDataVersionNorm
			#endregion GENERATION END
			
			#region GENERATION START: MainFormUpdateReferenceDataVersionNorm
            #endregion GENERATION END
			
			#region GENERATION START: OnAfterMainFormUpdateReferenceDataVersionNorm
			#endregion GENERATION END
			
			#region GENERATION START: OnAfterMainFormUpdateReferenceDataVersionNorm.Content
			#endregion GENERATION END
			
			#region GENERATION START: CustomAfterMainFormUpdateReferenceDataVersionNorm
			#endregion GENERATION END
			#pragma warning restore 612				
		}

		/// <summary>
		/// Has no statements.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
			#region GENERATION START: OnBeforeMainFormExtensibleAttributesUpdate
			#endregion GENERATION END
			
			#region GENERATION START: OnBeforeMainFormExtensibleAttributesUpdate.Content
			#endregion GENERATION END
			
			#region GENERATION START: CustomBeforeMainFormExtensibleAttributesUpdate
			#endregion GENERATION END
		
			#region GENERATION START: MainFormExtensibleAttributesUpdate
			#endregion GENERATION END
			
			#region GENERATION START: OnAfterMainFormExtensibleAttributesUpdate
			#endregion GENERATION END
			
			#region GENERATION START: OnAfterMainFormExtensibleAttributesUpdate.Content
			#endregion GENERATION END
			
			#region GENERATION START: CustomAfterMainFormExtensibleAttributesUpdate
			#endregion GENERATION END
		}
		#endregion Fill Main Form
		#endregion Fill Model With FormData
		
		/// <summary>
		/// Builds the model from _currentInitAction and _currentPerspective, which must be set
		/// before this is called.
		/// </summary>
		protected override ReplyAssessmentEditModel CreateModel()
		{
			return new ReplyAssessmentEditModel(_currentInitAction, _currentPerspective);
		}

		#region General Actions
			#region Update
		/// <summary>
		/// The arguments go into fields before the model exists, so ProcessUpdateBoundArguments can
		/// read them afterwards. Only parentModelKey is copied into the model; the other three stay
		/// in their fields.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(string docUniqueIdentifier, string requestUniqueIdentifier, string docUniqueName, string parentModelKey)
		{
			_updateDocUniqueIdentifier = docUniqueIdentifier;
			_updateRequestUniqueIdentifier = requestUniqueIdentifier;
			_updateDocUniqueName = docUniqueName;
			_updateParentModelKey = parentModelKey;

			#region GENERATION START: OnBeforeModelInstanciation
			#endregion GENERATION END
			
			// A new model is constructed only when ModelStorageEnabled. Otherwise the existing
			// Model is used as it is, and the bound arguments are not applied to it.
			if (ModelStorageEnabled)
			{
				#region GENERATION START: OnBeforeModelInstanciation.Content
	            #endregion GENERATION END
				BeforeModelInstanciation();
				// With no current perspective, an Update opens in UpdateAssessment, the only
				// perspective in which the Confirm button is visible.
				Model = new ReplyAssessmentEditModel(ReplyAssessmentEditInitActionEnum.Update, (ReplyAssessmentEditPerspectiveEnum?)_currentPerspective ?? ReplyAssessmentEditPerspectiveEnum.UpdateAssessment);
				#region GENERATION START: CustomDataAfterModelInstanciation
	            #endregion GENERATION END
				AfterModelInstanciation();
				#region GENERATION START: OnAfterModelInstanciation
	            #endregion GENERATION END
				#region GENERATION START: OnAfterModelInstanciation.Content
	            #endregion GENERATION END
	            
				#region GENERATION START: CustomBeforeInitializeModelAttributes
	            #endregion GENERATION END
				InitializeModelAttributes();
				#region GENERATION START: CustomAfterInitializeModelAttributes
	            #endregion GENERATION END

				#region GENERATION START: CustomBeforeProcessUpdateBoundArguments
	            #endregion GENERATION END	
				// Runs after InitializeModelAttributes and before SetModelDefaultValues, so any
				// defaults set later can see ParentModelKey.
				ProcessUpdateBoundArguments();
				#region GENERATION START: CustomAfterProcessUpdateBoundArguments
	            #endregion GENERATION END	
				
				#region GENERATION START: CustomBeforeSetModelDefaultValues
	            #endregion GENERATION END
				SetModelDefaultValues();
				#region GENERATION START: CustomAfterSetModelDefaultValues
	            #endregion GENERATION END
				
				// Refreshes the context URL only after the model and its bound arguments are in
				// place.
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			// Every later step, including InitModel and the service call inside UpdateInternal, is
			// skipped when the credits for "ReplyAssessmentEdit.Update" are insufficient.
			if (HasCreditsToPerformAction("ReplyAssessmentEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAssessmentEdit.Update", "ReplyAssessmentEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if(!Request.IsAjaxRequest())
					{	
						#region GENERATION START: ProcessExecuteBeforeActionFailedView
                        InitializeElements();
			            #endregion GENERATION END
			            result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					#region GENERATION START: ProcessNoCreditsView
                    InitializeElements();
			        #endregion GENERATION END
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Loads the model through InitModel and then, depending on the flags, builds elements and
		/// renders. Three exits yield an EmptyResult: a redirect already in progress, AvoidRender,
		/// or both.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
        {
			#region GENERATION START: BeforeUpdateInternalContent
			#endregion GENERATION END
			InitModel();

			// If loading the model started a redirect, the method stops here so no elements are
			// built and no view competes with the redirect.
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			#region GENERATION START: BeforeActionFailedContent
			#endregion GENERATION END
			
			// AvoidInitializingElements skips building both the elements and the view actions.
			// Rendering can still follow, using whatever elements already exist.
			if (!AvoidInitializingElements)
			{
				#region GENERATION START: UpdatePreViewContent
                InitializeElements();
                InitializeViewActions();
                #endregion GENERATION END
			}

            #region GENERATION START: BeforeShowingViewContent
            #endregion GENERATION END
			if (!AvoidRender)
			{
				#region GENERATION START: UpdatePreReturnContent
                return View(ViewName, Model);
			}
			
			return new EmptyResult();
        	#endregion GENERATION END
			
		}

		/// <summary>
		/// Copies only the parent model key from the Update arguments into the model.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
			Model.ParentModelKey.Value = _updateParentModelKey;
		}
		
		/// <summary>
		/// Builds a relative link back to this Update action. The perspective comes first, so it
		/// takes '?' and the parent key takes '&amp;'. With UpdateAssessment and no parent key, the
		/// result is "Tendering/ReplyAssessmentEdit/Update?Perspective=UpdateAssessment".
		/// </summary>
		protected virtual string GetUpdateHyperLink()
        {
			StringBuilder sb = new StringBuilder();

			#region GENERATION START: UpdateStartOfLinkBuilderContent
			sb.Append("Tendering/ReplyAssessmentEdit/Update");
			#endregion GENERATION END
			char modelUrlAppendChar = '?';

            // Concatenating the enum writes its member name, for example
            // "Perspective=ViewAssessment".
            sb.AppendFormat((@"{0}{1}"), modelUrlAppendChar, "Perspective=" + Model.CurrentPerspective);
			modelUrlAppendChar = '&';
			
			if(Model.ParentModelKey.HasValue)
			{
				// Concatenates the ParentModelKey wrapper itself, so the text after
				// "ParentModelKey=" is whatever that wrapper's ToString produces.
				sb.AppendFormat((@"{0}{1}"), modelUrlAppendChar, "ParentModelKey=" + Model.ParentModelKey);
				modelUrlAppendChar = '&';
			}

			return sb.ToString();
        }
		#endregion Update
		#endregion General Actions
		#region General Actions
			#region View
		/// <summary>
		/// This action shares its name with Controller.View. Calls in this class of the form
		/// View(ViewName, Model) still reach the base rendering overload, because this action needs
		/// four arguments.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(string docUniqueIdentifier, string requestUniqueIdentifier, string docUniqueName, string parentModelKey)
		{
			_viewDocUniqueIdentifier = docUniqueIdentifier;
			_viewRequestUniqueIdentifier = requestUniqueIdentifier;
			_viewDocUniqueName = docUniqueName;
			_viewParentModelKey = parentModelKey;

			#region GENERATION START: OnBeforeModelInstanciation
			#endregion GENERATION END
			
			if (ModelStorageEnabled)
			{
				#region GENERATION START: OnBeforeModelInstanciation.Content
	            #endregion GENERATION END
				BeforeModelInstanciation();
				// With no current perspective, a View opens in ViewAssessment, where the Confirm
				// button is hidden.
				Model = new ReplyAssessmentEditModel(ReplyAssessmentEditInitActionEnum.View, (ReplyAssessmentEditPerspectiveEnum?)_currentPerspective ?? ReplyAssessmentEditPerspectiveEnum.ViewAssessment);
				#region GENERATION START: CustomDataAfterModelInstanciation
	            #endregion GENERATION END
				AfterModelInstanciation();
				#region GENERATION START: OnAfterModelInstanciation
	            #endregion GENERATION END
				#region GENERATION START: OnAfterModelInstanciation.Content
	            #endregion GENERATION END
	            
				#region GENERATION START: CustomBeforeInitializeModelAttributes
	            #endregion GENERATION END
				InitializeModelAttributes();
				#region GENERATION START: CustomAfterInitializeModelAttributes
	            #endregion GENERATION END

				#region GENERATION START: CustomBeforeProcessViewBoundArguments
	            #endregion GENERATION END	
				// Applies the parent key from the View arguments, in the same position in the
				// sequence as ProcessUpdateBoundArguments in Update.
				ProcessViewBoundArguments();
				#region GENERATION START: CustomAfterProcessViewBoundArguments
	            #endregion GENERATION END	
				
				#region GENERATION START: CustomBeforeSetModelDefaultValues
	            #endregion GENERATION END
				SetModelDefaultValues();
				#region GENERATION START: CustomAfterSetModelDefaultValues
	            #endregion GENERATION END
				
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			// The credit key is "ReplyAssessmentEdit.View". Credits for Update and View are
			// checked and recorded separately.
			if (HasCreditsToPerformAction("ReplyAssessmentEdit.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAssessmentEdit.View", "ReplyAssessmentEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					if(!Request.IsAjaxRequest())
					{	
						#region GENERATION START: ProcessExecuteBeforeActionFailedView
                        InitializeElements();
			            #endregion GENERATION END
			            result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					#region GENERATION START: ProcessNoCreditsView
                    InitializeElements();
			        #endregion GENERATION END
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Follows the same order as UpdateInternal: InitModel, a stop on redirect, then optional
		/// element building and optional rendering.
		/// </summary>
		protected virtual ActionResult ViewInternal()
        {
			#region GENERATION START: BeforeViewInternalContent
			#endregion GENERATION END
			InitModel();

			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			#region GENERATION START: BeforeActionFailedContent
			#endregion GENERATION END
			
			if (!AvoidInitializingElements)
			{
				#region GENERATION START: ViewPreViewContent
                InitializeElements();
                InitializeViewActions();
                #endregion GENERATION END
			}

            #region GENERATION START: BeforeShowingViewContent
            #endregion GENERATION END
			if (!AvoidRender)
			{
				#region GENERATION START: ViewPreReturnContent
                return View(ViewName, Model);
			}
			
			return new EmptyResult();
        	#endregion GENERATION END
			
		}

		/// <summary>
		/// Copies only the parent model key from the View arguments into the model.
		/// </summary>
		protected virtual void ProcessViewBoundArguments()
		{
			Model.ParentModelKey.Value = _viewParentModelKey;
		}
		
		/// <summary>
		/// Same shape as GetUpdateHyperLink but targets the View action. For example,
		/// ViewAssessment with no parent key gives
		/// "Tendering/ReplyAssessmentEdit/View?Perspective=ViewAssessment".
		/// </summary>
		protected virtual string GetViewHyperLink()
        {
			StringBuilder sb = new StringBuilder();

			#region GENERATION START: ViewStartOfLinkBuilderContent
			sb.Append("Tendering/ReplyAssessmentEdit/View");
			#endregion GENERATION END
			char modelUrlAppendChar = '?';

            sb.AppendFormat((@"{0}{1}"), modelUrlAppendChar, "Perspective=" + Model.CurrentPerspective);
			modelUrlAppendChar = '&';
			
			if(Model.ParentModelKey.HasValue)
			{
				sb.AppendFormat((@"{0}{1}"), modelUrlAppendChar, "ParentModelKey=" + Model.ParentModelKey);
				modelUrlAppendChar = '&';
			}

			return sb.ToString();
        }
		#endregion View
		#endregion General Actions
		#region General Actions
			#region GetHyperLink
		/// <summary>
		/// Chooses the link builder by the model's InitAction, not its perspective. A null model,
		/// or an init action other than Update or View, yields null.
		/// </summary>
		protected override string GetHyperLink()
        {
			#region GENERATION START: CustomHyperLinkStart
			#endregion GENERATION END
			string result = null;
			
			if (Model != null)
            {
                switch (Model.InitAction)
                {
					#region GENERATION START: InitActionUpdateHyperLinkCase
					case ReplyAssessmentEditInitActionEnum.Update:
						 result = GetUpdateHyperLink();
					break;
					#endregion GENERATION END
					#region GENERATION START: InitActionViewHyperLinkCase
					case ReplyAssessmentEditInitActionEnum.View:
						 result = GetViewHyperLink();
					break;
					#endregion GENERATION END
				}
			}
			
			#region GENERATION START: CustomHyperLinkEnd
			#endregion GENERATION END
			return result;
        }
		#endregion GetHyperLink
		#region GetPageId
		/// <summary>
		/// Maps the perspective to a page id. A null model and an unlisted perspective both give
		/// the same default id, so this never returns null.
		/// </summary>
		protected override string GetPageId()
        {
			#region GENERATION START: CustomPageIdStart
			#endregion GENERATION END
			string result = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					#region GENERATION START: InitializeUpdateAssessmentPerspectivePageId
					case ReplyAssessmentEditPerspectiveEnum.UpdateAssessment:
						result = "10006669";
					break;
					#endregion GENERATION END
					#region GENERATION START: InitializeViewAssessmentPerspectivePageId
					case ReplyAssessmentEditPerspectiveEnum.ViewAssessment:
						result = "10006678";
					break;
					#endregion GENERATION END
					#region GENERATION START: InitializeDefaultPerspectivePageId
					default:
						result = "10006650";
					break;
					#endregion GENERATION END
				}
			}
			else
			{
				result = "10006650";
			}
			
			#region GENERATION START: CustomPageIdEnd
			#endregion GENERATION END
			return result;
        }
		#endregion GetPageId
		#region GetPackageId
		/// <summary>
		/// Uses the same ids as GetPageId with a "tendering." prefix. Unlike GetPageId, a null
		/// model leaves the result null here.
		/// </summary>
		protected override string GetPackageId()
        {
			#region GENERATION START: CustomPackageIdStart
			#endregion GENERATION END
			string result = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					#region GENERATION START: InitializeUpdateAssessmentPerspectivePackageId
					case ReplyAssessmentEditPerspectiveEnum.UpdateAssessment:
						result = "tendering.10006669";
					break;
					#endregion GENERATION END
					#region GENERATION START: InitializeViewAssessmentPerspectivePackageId
					case ReplyAssessmentEditPerspectiveEnum.ViewAssessment:
						result = "tendering.10006678";
					break;
					#endregion GENERATION END
					#region GENERATION START: InitializeDefaultPerspectivePackageId
					default:
						result = "tendering.10006650";
					break;
					#endregion GENERATION END
				}
			}
			#region GENERATION START: CustomPackageIdEnd
				#endregion GENERATION END
			return result;
      }
		#endregion GetPackageId
		#endregion General Actions
		#region General Actions
			#region ProcessChoice
		/// <summary>
		/// Unlike Update and View, this never constructs a model. The choice and phase name go into
		/// fields, and with storage enabled only the context URL is refreshed, since
		/// ProcessProcessChoiceBoundArguments is empty.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ProcessChoice(string choice, string phaseUniqueName)
		{
			_processChoiceChoice = choice;
			_processChoicePhaseUniqueName = phaseUniqueName;
			

			if (ModelStorageEnabled)
			{
				ProcessProcessChoiceBoundArguments();
				
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			// The choice is subject to the same gates as the other actions, under the key
			// "ReplyAssessmentEdit.ProcessChoice".
			if (HasCreditsToPerformAction("ReplyAssessmentEdit.ProcessChoice"))
			{
				if (ExecuteBeforeActionMetaAction("ProcessChoice"))
				{
					result = ProcessChoiceInternal();
					ExecuteAfterActionMetaAction("ProcessChoice");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAssessmentEdit.ProcessChoice", "ReplyAssessmentEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ProcessChoice");
					if(!Request.IsAjaxRequest())
					{	
						#region GENERATION START: ProcessExecuteBeforeActionFailedView
                        InitializeElements();
			            #endregion GENERATION END
			            result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					#region GENERATION START: ProcessNoCreditsView
                    InitializeElements();
			        #endregion GENERATION END
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Calls neither InitModel nor checks for a redirect or the Avoid* flags. Once past the
		/// gates, it always rebuilds the elements and view actions and renders the current model.
		/// </summary>
		protected virtual ActionResult ProcessChoiceInternal()
        {
			#region GENERATION START: BeforeProcessChoiceInternalContent
			#endregion GENERATION END
			#region GENERATION START: BeforeActionFailedContent
			#endregion GENERATION END
			#region GENERATION START: PreViewContent
        InitializeElements();
        InitializeViewActions();
        #endregion GENERATION END
            #region GENERATION START: BeforeShowingViewContent
            #endregion GENERATION END
			#region GENERATION START: PreReturnContent
            return View(ViewName, Model);
        	#endregion GENERATION END
			
		}
		
		/// <summary>
		/// Has no statements, so the stored choice and phase name are not copied into the model.
		/// </summary>
		protected virtual void ProcessProcessChoiceBoundArguments()
		{
		}
		
		#endregion ProcessChoice
		#endregion General Actions
		#region General Actions
			#region Cancel
		/// <summary>
		/// Takes no arguments and touches no model. After the gates, the result comes entirely from
		/// CancelInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ReplyAssessmentEdit.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAssessmentEdit.Cancel", "ReplyAssessmentEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if(!Request.IsAjaxRequest())
					{	
						#region GENERATION START: ProcessExecuteBeforeActionFailedView
                        InitializeElements();
			            #endregion GENERATION END
			            result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					#region GENERATION START: ProcessNoCreditsView
                    InitializeElements();
			        #endregion GENERATION END
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Returns CloseModal() directly, so passing the gates is all that is needed to close the
		/// dialog.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			#region GENERATION START: OnBeforeCancelInternalContent
            #endregion GENERATION END
			#region GENERATION START: CancelInternalDefaultCode
			return CloseModal();
			#endregion GENERATION END				
			#region GENERATION START: OnAfterCancelInternalContent
            #endregion GENERATION END
        }

		#endregion Cancel

		#endregion General Actions
		
		
		/// <summary>
		/// Loads the model data from the tendering service unless AvoidCallingInitTransaction is
		/// set. In that case the model and CurrentPageName are left exactly as they are.
		/// </summary>
		protected override void InitModelInternal()
		{
		    
		    #region GENERATION START: OnBeforeInitTransactionCall
            #endregion GENERATION END
            
		    
			#region GENERATION START: OnBeforeInitTransactionCall.Content
            #endregion GENERATION END
            
            InitReplyAssessmentEditModelResponseMessage responseMsg = null;

            if (!AvoidCallingInitTransaction)
            {
				#region GENERATION START: CustomBeforeInitTransactionCall
	            #endregion GENERATION END
				
                // The using block disposes the client as soon as the response has been received.
                // The response object is kept and used after the block.
                using (var cli = new TenderingServiceClient())
                {
                    #region GENERATION START: InitTransactionRequestCall
                    // Build Message  
                    InitReplyAssessmentEditModelRequestMessage initMessage = new InitReplyAssessmentEditModelRequestMessage(CurrentUserContext);

					// The request starts from CurrentUserContext, and FillInitModelRequestMessage
					// adds the rest before it is sent.
					FillInitModelRequestMessage(initMessage);
					
                    // Send Request
                    responseMsg = cli.InitReplyAssessmentEditModel(initMessage);
                    #endregion GENERATION END
                }

		        #region GENERATION START: ProcessMessagesForInit
                #endregion GENERATION END

				#region GENERATION START: CustomAfterInitTransactionCall
	            #endregion GENERATION END
			    
                // Fills the model from the response only after the client has been disposed.
                // Nothing in this method inspects the response before FillModel receives it.
                FillModel(responseMsg);
            
		    
		        // Sets the page name after FillModel, so it takes the screen label for ScreenCode
		        // and "ReplyAssessmentEdit" rather than any value filled in from the response.
		        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ReplyAssessmentEdit"));
            }
		    
			#region GENERATION START: OnAfterInitTransactionCall
            #endregion GENERATION END
            
		    
			#region GENERATION START: OnAfterInitTransactionCall.Content
            #endregion GENERATION END
		}

	}
}
