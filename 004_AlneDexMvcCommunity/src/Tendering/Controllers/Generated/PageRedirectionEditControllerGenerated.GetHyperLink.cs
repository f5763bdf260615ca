/*
 * Drives the page-redirection edit screen on top of CommunityControllerBase. It loads the model
 * from the tendering service and picks link, page and package ids from the model's state. It also
 * handles a change of redirection scope. InitModelInternal builds a request through
 * FillInitModelRequestMessage, calls the service, and hands the response to FillModel, which
 * copies the parts that are present into the model and then calls OnAfterFillModel.
 * RedirectionScopeChanged stores its argument in a field before any overridable hook runs, then
 * gates the work behind a credit check and before/after meta actions.
 */
#region automatically generated file
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.MetaDataAttributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.MessageLog;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Radius;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Script.Serialization;
using System.Web;
using System.Web.Mvc;
using System.IO;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionChaining;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>;
using ValueNodeRecurrenceTypeValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.RecurrenceTypeValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.RecurrenceTypeValueNode>>;
using ValueNodeRedirectionScopeTypeValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.RedirectionScopeTypeValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.RedirectionScopeTypeValueNode>>;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class PageRedirectionEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionEditModel>
	{
		// methods

        protected override string GetHyperLink()
        {
            // Stays null when Model is null or InitAction is neither Create nor Edit, so callers
            // must accept a null link.
            string hyperLink = null;
            if (Model != null)
            {
				if (Model.InitAction == PageRedirectionEditInitActionEnum.Create)
				{
					// Page Redirection Add
					hyperLink = GetCreateHyperLink();
				}
				else if (Model.InitAction == PageRedirectionEditInitActionEnum.Edit)
				{
					// Page Redirection Edit
					hyperLink = GetEditHyperLink();
				}
			}

            return hyperLink;
        }

		/// <summary>
		/// Maps the current perspective to one of three fixed page ids. A null Model yields the
		/// same id as the Empty perspective, while an unmatched perspective on a non-null Model
		/// yields null.
		/// </summary>
		protected override string GetPageId()
        {
            string pageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == PageRedirectionEditPerspectiveEnum.Empty)
				{
					pageId = "12005655";
				}
				else if (Model.CurrentPerspective == PageRedirectionEditPerspectiveEnum.Create)
				{
					pageId = "12005664";
				}
				else if (Model.CurrentPerspective == PageRedirectionEditPerspectiveEnum.Edit)
				{
					pageId = "12005673";
				}
			}
			else
			{
				pageId = "12005655";
			}
			
            return pageId;
        }

		/// <summary>
		/// Uses the same perspective mapping as GetPageId with a "tendering." prefix, so Create
		/// gives "tendering.12005664". Unlike GetPageId, a null Model returns null here.
		/// </summary>
		protected override string GetPackageId()
        {
			string packageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == PageRedirectionEditPerspectiveEnum.Empty)
				{
					packageId = "tendering.12005655";
				}
				else if (Model.CurrentPerspective == PageRedirectionEditPerspectiveEnum.Create)
				{
					packageId = "tendering.12005664";
				}
				else if (Model.CurrentPerspective == PageRedirectionEditPerspectiveEnum.Edit)
				{
					packageId = "tendering.12005673";
				}
			}
			
			return packageId;
        }

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RedirectionScopeChanged(AlneDex.Services.Community.Contracts.Tendering.RedirectionScopeTypeDataContract? selectedRedirectionScope)
		{
			// The selected scope is stored first so ProcessRedirectionScopeChangedBoundArguments
			// and the later steps can read it. A null argument is stored as is.
			this._redirectionScopeChangedSelectedRedirectionScope = selectedRedirectionScope;
			// Bound-argument processing and the context URL update run only when model storage is
			// on, and they run before the credit check, so they happen even if the action is then
			// refused.
			if (this.ModelStorageEnabled)
			{
				this.ProcessRedirectionScopeChangedBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// An AJAX request receives this EmptyResult when the credit check or the before-action
			// step fails.
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("PageRedirectionEdit.RedirectionScopeChanged"))
			{
				if (ExecuteBeforeActionMetaAction("RedirectionScopeChanged"))
				{
					result = this.RedirectionScopeChangedInternal();
					ExecuteAfterActionMetaAction("RedirectionScopeChanged");
					// Credits are charged only after the action and its after-action meta step
					// have run and the action reports success, so a failed action is not charged.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PageRedirectionEdit.RedirectionScopeChanged", "PageRedirectionEdit", "Community");
					}
				}
				else
				{	
					// After a refused before-action step, non-AJAX callers get the current view
					// rendered again along with the failure message.
					AddExecuteBeforeActionFailedMessage("RedirectionScopeChanged");	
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
        /// The default handling re-initializes elements and view actions, then renders the view
        /// again. Override it to react to the new scope.
        /// </summary>
        protected virtual ActionResult RedirectionScopeChangedInternal()
        {
			InitializeElements();
			this.InitializeViewActions();
            return View(ViewName, Model);
        }

		protected virtual void ProcessRedirectionScopeChangedBoundArguments()
		{
		}

		protected override void InitModelInternal()
		{
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Tendering.InitPageRedirectionEditModelResponseMessage resp;
                // The service client is disposed when the using block ends, which is before the
                // response is mapped into the model.
                using (var initPageRedirectionEditModelTransaction  = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new AlneDex.Services.Community.Contracts.Tendering.InitPageRedirectionEditModelRequestMessage(CurrentUserContext);					
					FillInitModelRequestMessage(request);
                    resp = initPageRedirectionEditModelTransaction.InitPageRedirectionEditModel(request);
                }
                FillModel(resp);
				// Set after FillModel, so it replaces any CurrentPageName value assigned during
				// the fill.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Redirection Edit"));
            }
		}

		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitPageRedirectionEditModelResponseMessage resp)
		{
			// Unlike the lists and dates below, the page redirection is mapped without a null
			// check. Value and OriginalValue then hold the same result.
			Model.CurrentPageRedirection.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentPageRedirection.Value, resp.CurrentPageRedirection);
			Model.CurrentPageRedirection.OriginalValue = Model.CurrentPageRedirection.Value;
			// A list is replaced only when the response carries at least one entry. A null or
			// empty list leaves the model's previous list and its OriginalValue untouched.
			if ((resp.RecurrenceTypeEnumList != null) && (resp.RecurrenceTypeEnumList.Count > 0))
			{
				Model.RecurrenceTypeEnumList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.RecurrenceTypeEnumList.Value, resp.RecurrenceTypeEnumList);
				Model.RecurrenceTypeEnumList.OriginalValue = Model.RecurrenceTypeEnumList.Value;
			}

			if ((resp.RedirectionScopeTypeEnumList != null) && (resp.RedirectionScopeTypeEnumList.Count > 0))
			{
				Model.RedirectionScopeTypeEnumList.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.RedirectionScopeTypeEnumList.Value, resp.RedirectionScopeTypeEnumList);
				Model.RedirectionScopeTypeEnumList.OriginalValue = Model.RedirectionScopeTypeEnumList.Value;
			}

            // The dates follow the same rule: a null date in the response keeps the model's
            // current value.
            if (resp.LastActiveUntil != null)
			{
				Model.LastActiveUntil.Value = resp.LastActiveUntil;
				Model.LastActiveUntil.OriginalValue = Model.LastActiveUntil.Value;
			}

			if (resp.LastActiveFrom != null)
			{
				Model.LastActiveFrom.Value = resp.LastActiveFrom;
				Model.LastActiveFrom.OriginalValue = Model.LastActiveFrom.Value;
			}

			// The hook runs last, once every part of the response has been copied.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitPageRedirectionEditModelRequestMessage req)
		{
			// set properties
			if (Model.InitAction == PageRedirectionEditInitActionEnum.Edit)
			{
				// Only the Edit path sends the record id and the init action name. For Create, the
				// request carries only the user context passed to its constructor.
				req.Id = _editId;
				// set controller method info
				req.ControllerInitActionName = PageRedirectionEditInitActionEnum.Edit.ToString();
			}

		}

		/// <summary>
		/// Items the table header toolbar can report as its selected item.
		/// </summary>
		protected enum TableHeaderToolbarEnum
		{
			Back,
			SavePageRedirectionHeader,
			ClosePopUp
		}

		private TableHeaderToolbarEnum? GetSelectedTableHeaderToolbar()
		{
			return GetTableHeaderToolbarSelectedItem();
		}

		/// <summary>
		/// Both label helpers return folderLabel wrapped as a string value, whatever folderName
		/// holds.
		/// </summary>
		private static IValueWrapper<string> GetPageRedirectionValueFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		private static IValueWrapper<string> GetFolderLabelInvalid(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}		
    }
}
#endregion
