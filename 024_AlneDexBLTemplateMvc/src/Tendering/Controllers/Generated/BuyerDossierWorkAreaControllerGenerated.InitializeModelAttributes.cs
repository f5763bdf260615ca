#region "::MetaInformation:: Not editable. Can be used for code generation."

// <meta branch_guid="1"/>
// <meta guid="10003547"/>
// <meta folderPath="Tendering"/>
// <meta name="Title" value="Buyer dossier work area"/>
// <meta controller="BuyerDossierWorkArea"/>
// <meta area="Tendering"/>
// <meta buildModelFactory="true"/>
// <meta buildViewModelFactory="true"/>
// <meta buildPackage="tendering.10003547"/>
// <meta name="VersionId" value="47820000" />
// <meta name="FileType" value="Fundamental" />
// <meta name="FileName" value="BL_Template/Generated/BuyerDossierWorkArea.cs" />
// <meta name="RelativePath" value="BL_Template/Generated/BuyerDossierWorkArea.cs" />
// <meta name="Hash" value="51e0b294a4488a969cb803c7c502c49b" />
#endregion

using System;
using System.Text;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.ReferenceData.Mvc.Core.Models;

using AlneDex.Mvc.Marketplace.Views;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Every node here gets a fresh instance on each call, so anything the model held in these
        /// attributes before is dropped. Only the list nodes that call InitializeChildNodes start
        /// with child storage set up. RequestList, ErrorsAndOmissions, Clarifications and
        /// SuppliersInterestedInReplyingList are assigned without that call.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
			
			Model.SelectedDocsIds.Value = new NodeBase<StringValueNode>();
			Model.SelectedDocsIds.Value.InitializeChildNodes();
			Model.RequestList.Value = new NodeBase<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode>();
			Model.CompaniesMessageRecipients.Value = new NodeBase<SelectedMessageRecipientModelValueNode>();
			Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
			Model.CompaniesMessageRecipientsSearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
			Model.CompanySearchCategory.Value = new CategoryRefDataModel();
			Model.CompaniesExternalProposal.Value = new NodeBase<CompanySearchWithInterestsQueryResultSetModelValueNode>();
			Model.CompaniesExternalProposal.Value.InitializeChildNodes();
			Model.InboxItems.Value = new NodeBase<OpeningPhaseModelValueNode>();
			Model.InboxItems.Value.InitializeChildNodes();
			Model.ErrorsAndOmissions.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			Model.Clarifications.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			Model.CurrentDetails.Value = new WallDetailsModel();
			Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
			Model.AdditionalLocationsList.Value.InitializeChildNodes();
			Model.SuppliersInterestedInReplyingList.Value = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();

		}

		/// <summary>
		/// Kept as an override point. Nothing is copied from the posted form unless a derived class
		/// does it.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
				
		}

		public virtual void FillModelWithWidgetsFormFormData(FormCollection frmData)
		{
				
		}
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}
		private void MainFormExtensibleAttributesUpdate()
		{
			
		}
		private void WidgetsFormUpdateReferenceDataVersionNorm()
		{
			
		}
		private void WidgetsFormExtensibleAttributesUpdate()
		{
			
		}
		/// <summary>
		/// The model starts in the Index init action and takes the perspective as it is currently
		/// held.
		/// </summary>
		protected override BuyerDossierWorkAreaModel CreateModel()
		{
		    return new BuyerDossierWorkAreaModel(BuyerDossierWorkAreaInitActionEnum.Index, _currentPerspective);
		}
		
        #region Index

        /// <summary>
        /// Controller method used to initialize the BuyerDossierWorkAreaModel object and render the BuyerDossierWorkArea view
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult Index(string docUniqueIdentifier, string docUniqueName, bool? ignoreMatchingStep, bool? replyIsExternalProposal, bool? externalProposalSubmited)
        {
			// These query values are stored in fields before anything else runs, so
			// ProcessIndexBoundArguments and the Internal logic can read them. The nullable flags
			// stay null when the query string leaves them out, so overrides must treat null as its
			// own case.
			_indexDocUniqueIdentifier = docUniqueIdentifier;
			_indexDocUniqueName = docUniqueName;
			_indexIgnoreMatchingStep = ignoreMatchingStep;
			_indexReplyIsExternalProposal = replyIsExternalProposal;
			_indexExternalProposalSubmited = externalProposalSubmited;
            
			// The model is only rebuilt when model storage is enabled. Otherwise the action works
			// on whatever Model the controller already has.
			if(ModelStorageEnabled)
			{
		    	BeforeModelInstanciation();
		        // A null current perspective falls back to Standard. GetPageId and GetPackageId
		        // only map Standard, so any other perspective leaves them null.
		        Model = new BuyerDossierWorkAreaModel(BuyerDossierWorkAreaInitActionEnum.Index, _currentPerspective != null ? (BuyerDossierWorkAreaPerspectiveEnum) _currentPerspective : BuyerDossierWorkAreaPerspectiveEnum.Standard);
		        AfterModelInstanciation();
				
				// The order matters. Attributes must exist before bound arguments are processed,
				// and defaults are applied last. If SetModelDefaultValues ran earlier, the fresh
				// nodes from InitializeModelAttributes would replace its values.
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				
			    // The context URL is only refreshed together with a rebuilt model, so it follows
			    // the new Model's init action and perspective.
			    UpdateCurrentContextUrl();
			}

			// The result stays EmptyResult when a check fails on an AJAX request. The caller then
			// gets only the message that was added, with no view.
			ActionResult res = new EmptyResult();
			// The credit check uses the bare key "BuyerDossierWorkArea.Index". The charge below
			// prefixes the same key with ScreenCode.
			if (HasCreditsToPerformAction("BuyerDossierWorkArea.Index"))
			{
				// The before-action rules decide whether the Internal logic runs at all. When they
				// fail, no credit is charged.
				if (ExecuteBeforeActionMetaAction("Index"))
				{
                    res = IndexInternal();
                    
					// The after-action rules run even if the Internal logic redirected or returned
					// EmptyResult. The charge then depends only on IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("Index");
					if(IsActionSuccesful())
					{
						// Credits are charged only after a successful run, never when a check
						// failed. For example, with ScreenCode "X" the charged key is
						// "X.BuyerDossierWorkArea.Index".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.Index", "BuyerDossierWorkArea","BusinessLine");    
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering the full view so the page can
                        // still render after a rule failure.
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
				}
			}
			else
			{
				// Insufficient credits skip both the rules and the Internal logic. A full page
				// request still gets the view with the message.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}
			return res;
        }

		/// <summary>
		/// Method responsible for all the logic involved in rendering the BuyerDossierWorkArea view
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{ 
			// InitModel may start a redirect. In that case no view is rendered and the redirect
			// response stands.
			InitModel();

			if (IsRequestBeingRedirected)
				return new EmptyResult();

			// Derived code can set AvoidInitializingElements to render the view without
			// initializing elements and view actions.
			if (!AvoidInitializingElements)
			{
			    InitializeElements();
				this.InitializeViewActions();
			}
                        
			return View(ViewName, Model);
		}

		/// <summary>
        /// Called in the Index action after model initialization and before executing Index internal logic, used to process the Index action bound arguments.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }
		
		/// <summary>
		/// This builds a relative link that carries only the perspective. For example, the Standard
		/// perspective gives "Tendering/BuyerDossierWorkArea/Index?Perspective=Standard". The
		/// docUniqueIdentifier and the other Index arguments are not included.
		/// </summary>
		protected virtual string GetIndexHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Tendering/BuyerDossierWorkArea/Index");
			builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return builder.ToString();
        }
		#endregion
		
		/// <summary>
		/// Only the Index init action has a link. Any other init action, or a null Model, returns
		/// null.
		/// </summary>
		protected override string GetHyperLink()
        {
            string hyperlink = null;

            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case BuyerDossierWorkAreaInitActionEnum.Index:
                        hyperlink = GetIndexHyperLink();
                    break;
                }    
            }
            
            return hyperlink;
        }

		/// <summary>
		/// When Model is null, the page id still falls back to the Standard value so messages can
		/// be tied to a page. A non-Standard perspective yields null.
		/// </summary>
		protected override string GetPageId()
		{
            string pageId = null;

            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case BuyerDossierWorkAreaPerspectiveEnum.Standard: {pageId = "10003547";} break;
                }
            }
			else
			{
				//The Model wasn't initialized because something occurred before executing the action or calling the ActionBefore attribute.
				pageId = "10003547";
			}

            return pageId;
        }

		/// <summary>
		/// Unlike the page id, a null Model gives a null package id.
		/// </summary>
		protected override string GetPackageId()
		{
            string packageId = null;

            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case BuyerDossierWorkAreaPerspectiveEnum.Standard: {packageId = "tendering.10003547";} break;
                }
            }

            return packageId;
        }        
		#region SendDocuments

        /// <summary>
        /// Controller method used to invoke the BuyerDossierWorkArea.SendDocuments logic and render the BuyerDossierWorkArea view
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult SendDocuments()
        {
            // SendDocuments takes no arguments and has no model-storage block, so the context URL
            // is not refreshed here. The credit and rule flow matches Index.
            ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkArea.SendDocuments"))
			{
				if (ExecuteBeforeActionMetaAction("SendDocuments"))
				{
                    res = SendDocumentsInternal();
                    
					this.ExecuteAfterActionMetaAction("SendDocuments");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.SendDocuments", "BuyerDossierWorkArea","BusinessLine");    
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SendDocuments");
					if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}
			return res;
        }

		/// <summary>
		/// Method responsible for all the logic involved in invoking the BuyerDossierWorkArea.SendDocuments and rendering the BuyerDossierWorkArea view
		/// </summary>
		protected virtual ActionResult SendDocumentsInternal()
		{
			// The view is rendered on the existing Model without InitModel. The model must already
			// be stored from an earlier Index request.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion	
		#region OpenInterestedSuppliers

        /// <summary>
        /// Controller method used to invoke the BuyerDossierWorkArea.OpenInterestedSuppliers logic and render the BuyerDossierWorkArea view
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult OpenInterestedSuppliers()
        {
            // This follows the same credit, before-rule, after-rule and charge sequence as
            // SendDocuments, keyed on "OpenInterestedSuppliers".
            ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkArea.OpenInterestedSuppliers"))
			{
				if (ExecuteBeforeActionMetaAction("OpenInterestedSuppliers"))
				{
                    res = OpenInterestedSuppliersInternal();
                    
					this.ExecuteAfterActionMetaAction("OpenInterestedSuppliers");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.OpenInterestedSuppliers", "BuyerDossierWorkArea","BusinessLine");    
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OpenInterestedSuppliers");
					if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}
			return res;
        }

		/// <summary>
		/// Method responsible for all the logic involved in invoking the BuyerDossierWorkArea.OpenInterestedSuppliers and rendering the BuyerDossierWorkArea view
		/// </summary>
		protected virtual ActionResult OpenInterestedSuppliersInternal()
		{
			// This renders on the existing Model. No supplier data is loaded here.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion	
		#region OpenSuppliers

        /// <summary>
        /// Controller method used to invoke the BuyerDossierWorkArea.OpenSuppliers logic and render the BuyerDossierWorkArea view
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult OpenSuppliers()
        {
            // This follows the same flow keyed on "OpenSuppliers", and the context URL is not
            // refreshed.
            ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkArea.OpenSuppliers"))
			{
				if (ExecuteBeforeActionMetaAction("OpenSuppliers"))
				{
                    res = OpenSuppliersInternal();
                    
					this.ExecuteAfterActionMetaAction("OpenSuppliers");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.OpenSuppliers", "BuyerDossierWorkArea","BusinessLine");    
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OpenSuppliers");
					if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}
			return res;
        }

		/// <summary>
		/// Method responsible for all the logic involved in invoking the BuyerDossierWorkArea.OpenSuppliers and rendering the BuyerDossierWorkArea view
		/// </summary>
		protected virtual ActionResult OpenSuppliersInternal()
		{
			// This renders on the existing Model without reinitializing it.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion	
		#region SendMessage

        /// <summary>
        /// Controller method used to invoke the BuyerDossierWorkArea.SendMessage logic and render the BuyerDossierWorkArea view
        /// 
        /// <para>Used to send a message to external suppliers about any document that can be in this dossier.</para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult SendMessage(string popUpModelKey)
        {
            // The popup model key is stored before the bound-argument hook so an override can use
            // it to find the popup's model. It may be null.
            _sendMessagePopUpModelKey = popUpModelKey;
            
			if(ModelStorageEnabled)
			{
				// Unlike Index, no new model is created here. Bound arguments are applied to the
				// current Model.
				ProcessSendMessageBoundArguments();
				
			    UpdateCurrentContextUrl();
			}

			// Credit and rule checks run after the bound arguments are processed, so the hook runs
			// even when the action is later refused.
			ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkArea.SendMessage"))
			{
				if (ExecuteBeforeActionMetaAction("SendMessage"))
				{
                    res = SendMessageInternal();
                    
					this.ExecuteAfterActionMetaAction("SendMessage");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.SendMessage", "BuyerDossierWorkArea","BusinessLine");    
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SendMessage");
					if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}
			return res;
        }

		/// <summary>
		/// Method responsible for all the logic involved in invoking the BuyerDossierWorkArea.SendMessage and rendering the BuyerDossierWorkArea view
		/// </summary>
		protected virtual ActionResult SendMessageInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
        /// Called in the SendMessage action before executing SendMessage internal logic, used to process the SendMessage action bound arguments.
        /// </summary>
        protected virtual void ProcessSendMessageBoundArguments()
        {
        }
		#endregion	
		#region CreateNewBuyerDossier

        /// <summary>
        /// Controller method used to invoke the BuyerDossierWorkArea.CreateNewBuyerDossier logic and render the BuyerDossierWorkArea view
        /// 
        /// <para>Used to open a new popup for creating a new buyer dossier.</para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        public ActionResult CreateNewBuyerDossier(string popupModelKey)
        {
            // The popup key is stored for ProcessCreateNewBuyerDossierBoundArguments and may be
            // null.
            _createNewBuyerDossierPopupModelKey = popupModelKey;
            
			if(ModelStorageEnabled)
			{
				// The hook runs before the credit and rule checks, so it must not assume the
				// action will go ahead.
				ProcessCreateNewBuyerDossierBoundArguments();
				
			    UpdateCurrentContextUrl();
			}

			ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkArea.CreateNewBuyerDossier"))
			{
				if (ExecuteBeforeActionMetaAction("CreateNewBuyerDossier"))
				{
                    res = CreateNewBuyerDossierInternal();
                    
					this.ExecuteAfterActionMetaAction("CreateNewBuyerDossier");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.CreateNewBuyerDossier", "BuyerDossierWorkArea","BusinessLine");    
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateNewBuyerDossier");
					if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}
			return res;
        }

		/// <summary>
		/// Method responsible for all the logic involved in invoking the BuyerDossierWorkArea.CreateNewBuyerDossier and rendering the BuyerDossierWorkArea view
		/// </summary>
		protected virtual ActionResult CreateNewBuyerDossierInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
        /// Called in the CreateNewBuyerDossier action before executing CreateNewBuyerDossier internal logic, used to process the CreateNewBuyerDossier action bound arguments.
        /// </summary>
        protected virtual void ProcessCreateNewBuyerDossierBoundArguments()
        {
        }
		#endregion	
		#region CreateRequest

        /// <summary>
        /// Controller method used to invoke the BuyerDossierWorkArea.CreateRequest logic and render the BuyerDossierWorkArea view
        /// 
        /// <para>Used to go to the create request process using the request package.</para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get), BuyerDossierWorkAreaCreateRequestAuthorizationAttribute]
        public ActionResult CreateRequest()
        {
            // The authorization attribute runs before this body. The credit and rule checks only
            // apply once it has let the request through.
            ActionResult res = new EmptyResult();
			if (HasCreditsToPerformAction("BuyerDossierWorkArea.CreateRequest"))
			{
				if (ExecuteBeforeActionMetaAction("CreateRequest"))
				{
                    res = CreateRequestInternal();
                    
					this.ExecuteAfterActionMetaAction("CreateRequest");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.CreateRequest", "BuyerDossierWorkArea","BusinessLine");    
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateRequest");
					if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}
			return res;
        }

		/// <summary>
		/// Method responsible for all the logic involved in invoking the BuyerDossierWorkArea.CreateRequest and rendering the BuyerDossierWorkArea view
		/// </summary>
		protected virtual ActionResult CreateRequestInternal()
		{
			// This renders on the existing Model. Nothing here moves to the request package.
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion	
		#region CreateNegotiationRequest

        /// <summary>
        /// Controller method used to invoke the BuyerDossierWorkArea.CreateNegotiationRequest logic and render the BuyerDossierWorkArea view
        /// 
        /// <para>This action is responsible for creating a negotiation request. Either a formal negotiation request or an auction. The kind of request to craete is indicated in the input parameters of the action.</para>
        /// </summary>
        [BuyerDossierWorkAreaCreateNegotiationRequestAuthorization]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateNegotiationRequest(bool? isNegotiationRequest, bool? isAuctionRequest)
        {
            // Both flags are nullable and independent. Nothing here stops both being true or both
            // being null, so the bound-argument hook or the Internal logic must choose which
            // request kind applies.
            _createNegotiationRequestIsNegotiationRequest = isNegotiationRequest;
            _createNegotiationRequestIsAuctionRequest = isAuctionRequest;
            
			if(ModelStorageEnabled)
			{
				// The flags are applied to the current Model before the credit and rule checks.
				ProcessCreateNegotiationRequestBoundArguments();
				
			    UpdateCurrentContextUrl();
			}

			ActionResult res = new EmptyResult();
			// The charged key is "CreateNegotiationRequest" whether the flags ask for a formal
			// negotiation or an auction.
			if (HasCreditsToPerformAction("BuyerDossierWorkArea.CreateNegotiationRequest"))
			{
				if (ExecuteBeforeActionMetaAction("CreateNegotiationRequest"))
				{
                    res = CreateNegotiationRequestInternal();
                    
					this.ExecuteAfterActionMetaAction("CreateNegotiationRequest");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.CreateNegotiationRequest", "BuyerDossierWorkArea","BusinessLine");    
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateNegotiationRequest");
					if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        res = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}
			return res;
        }

		/// <summary>
		/// Method responsible for all the logic involved in invoking the BuyerDossierWorkArea.CreateNegotiationRequest and rendering the BuyerDossierWorkArea view
		/// </summary>
		protected virtual ActionResult CreateNegotiationRequestInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
        /// Called in the CreateNegotiationRequest action before executing CreateNegotiationRequest internal logic, used to process the CreateNegotiationRequest action bound arguments.
        /// </summary>
        protected virtual void ProcessCreateNegotiationRequestBoundArguments()
        {
        }
		#endregion	
    }
}
