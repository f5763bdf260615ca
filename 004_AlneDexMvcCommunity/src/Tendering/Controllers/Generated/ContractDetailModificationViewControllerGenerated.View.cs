/*
 * Serves GET requests that show a contract detail modification screen and that start a document
 * download from it. Both actions pass the same gate. They store the bound id, check credits and
 * run the before-action meta action, then call the internal worker and the after-action meta
 * action, and record credit use when the action succeeds. On a failed check a message is added,
 * and non-AJAX requests get the view re-rendered with the current model. The view worker calls
 * InitModel, whose InitModelInternal override fills the model from the tendering service.
 */
#pragma warning disable

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated 
{
    using System.Text;
    using System.ServiceModel;

    using System.Web.Mvc;

	using AlneDex.Mvc.Community.Tendering.Models;
	
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using AlneDex.Services.Community.Contracts.Tendering;
	using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<ContractDetailModificationViewModel>
		
	
    {
	
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(long? id)
		{
			_viewId = id;
			// When model storage is enabled a fresh model is built with the View init action and
			// the current perspective, falling back to ContractModificationProposal when none is
			// set, and the hooks then run in this fixed order.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new  ContractDetailModificationViewModel((ContractDetailModificationViewInitActionEnum)ContractDetailModificationViewInitActionEnum.View, (ContractDetailModificationViewPerspectiveEnum?)(_currentPerspective.HasValue? _currentPerspective: ContractDetailModificationViewPerspectiveEnum.ContractModificationProposal));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessViewBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			// Starting from an empty result means an AJAX request that fails a check gets an empty
			// response instead of a rendered page.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ContractDetailModificationView.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");

					// Credit is recorded only after a successful action, keyed by the screen code
					// joined with the action name.
					if (IsActionSuccesful())
					{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, "" + this.ScreenCode + ".ContractDetailModificationView.View",  "ContractDetailModificationView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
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

        protected virtual ActionResult ViewInternal()
        {

            InitModel();

            // If model initialization started a redirect, an empty result is returned so no view
            // competes with it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

			// Subclasses can set AvoidInitializingElements to skip element and view-action setup.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				this.InitializeViewActions();
			}
			
            return View(ViewName, Model);
        }
		
		/// <summary>
		/// Empty hook for subclasses that copy bound request arguments into the model.
		/// </summary>
		protected virtual void ProcessViewBoundArguments()
		{
		}

        protected virtual string GetViewHyperLink()
        {
			StringBuilder hyperLink = new StringBuilder();
			hyperLink.Append("Tendering/ContractDetailModificationView/View");
			// The perspective enum is formatted by name, for example giving
			// "Tendering/ContractDetailModificationView/View?Perspective=ContractModificationProposal".
			hyperLink.AppendFormat("?{0}={1}","Perspective",Model.CurrentPerspective);
            return hyperLink.ToString();
        } 
					
		protected override string GetHyperLink()
		{
			string hyperlink = null;
			// Returns null when there is no model or its init action is anything other than View.
			if(Model != null && Model.InitAction == ContractDetailModificationViewInitActionEnum.View)
			{
				hyperlink = GetViewHyperLink();
			}
			return hyperlink;
		}
		
		protected override string GetPageId()
		{
			string pageId = null;
			// With a model the id is set only for the ContractModificationProposal perspective and
			// is null otherwise; with no model the same id is used.
			if(Model != null)
			{
				if(Model.CurrentPerspective == ContractDetailModificationViewPerspectiveEnum.ContractModificationProposal)
				{
					pageId = "12004027";
				}
			}
			else
			{
				pageId = "12004027";
			}
		
			return pageId;
		}
		
		protected override string GetPackageId()
		{
			string packageId = null;
			// Unlike GetPageId, this returns null when there is no model.
			if(Model != null)
			{
				if(Model.CurrentPerspective == ContractDetailModificationViewPerspectiveEnum.ContractModificationProposal)
				{
					packageId = "tendering.12004027";
				}
			}
			return packageId;
		}
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadDocument(long? documentId)
		{
			_downloadDocumentDocumentId = documentId;
			// Unlike View, no new model is built here, so the stored model is the one rendered.
			if (ModelStorageEnabled)
			{
				ProcessDownloadDocumentBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ContractDetailModificationView.DownloadDocument"))
			{
				if (ExecuteBeforeActionMetaAction("DownloadDocument"))
				{
					result = DownloadDocumentInternal();
					ExecuteAfterActionMetaAction("DownloadDocument");

					if (IsActionSuccesful())
					{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractDetailModificationView.DownloadDocument",  "ContractDetailModificationView", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DownloadDocument");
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

        protected virtual ActionResult DownloadDocumentInternal()
        {

            // Always sets up elements and view actions, with no skip flag as in ViewInternal.
            InitializeElements();
			this.InitializeViewActions();
            return View(ViewName, Model);
        }
		
		protected virtual void ProcessDownloadDocumentBoundArguments()
		{
		}

		protected override void InitModelInternal()
		{
			// Setting AvoidCallingInitTransaction leaves the model as it is, with no service call.
			if (!AvoidCallingInitTransaction)
			{
				InitContractDetailModificationViewModelResponseMessage responseMessage = null;
					
				using (TenderingServiceClient tenderingService = new TenderingServiceClient())
				{
					InitContractDetailModificationViewModelRequestMessage requestMessage = new InitContractDetailModificationViewModelRequestMessage(this.CurrentUserContext);
					// Lets subclasses add fields to the request, which already carries the current
					// user context.
					FillInitModelRequestMessage(requestMessage);
					
					responseMessage = tenderingService.InitContractDetailModificationViewModel(requestMessage);
				}
				// The client has already been disposed by the using block, so only the returned
				// message is used to fill the model.
				FillModel(responseMessage);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ContractDetailModificationView"));
			}
		}
    }
}
#pragma warning restore
