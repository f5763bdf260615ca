using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using System.Web.WebPages;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using System.Web;
// packages
using AlneDex.Mvc.Community;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Common.Helpers;
using System.Web.Helpers;
using Fenlalio.ReferenceData.Common;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Archive.Client;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ActionResults;
using System.Web.Script.Serialization;
using Fenlalio.BI.MvcLib;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
    /// Provides a class containing the server processing of the ContractNoticeView view
    ///</summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Set only by the paging actions, and only when they must rebuild the model without stored
        /// state. Being private, it is readable only from this partial class.
        /// </summary>
        private ContractNoticeViewPerspectiveEnum? _currentPerspective = null;

        #region Action handlers

        /// <summary>
        /// Downloads the selected documents.
        /// </summary>
        /// <param name="grdGridDocumentListSelection">
        /// The documents that should be downloaded after performing the DownloadSelectedDocs action.
        /// </param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DownloadSelectedDocs(string grdGridDocumentListSelection)
        {
            // The selection is bound into the model only when model storage is on. Without storage
            // there is no persisted model to carry the selection, so the string is ignored.
            if (ModelStorageEnabled)
            {
                // Parse before the credit check so the stored model holds the selection even when
                // the action is then refused.
                this.ProcessDownloadSelectedDocsSelectionArguments(grdGridDocumentListSelection);
// The context URL is refreshed only alongside model storage, after the arguments are bound, so it
// reflects the request that changed the stored model.
this.UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult on the refused paths of an AJAX request. The client then gets
            // an empty response, and the message added below is its only trace.
            ActionResult result = new EmptyResult();
            // if the user has no credits, he can't perform any action, including just viewing the page
            if (HasCreditsToPerformAction("ContractNoticeView.DownloadSelectedDocs"))
            {
                         
                // The before-hook can veto the action. When it does, the Internal method is never
                // called and no credit is charged.
                if (ExecuteBeforeActionMetaAction("DownloadSelectedDocs"))
                {
                    // Runs the overridable body. Whatever it returns is sent back unchanged, even
                    // if the charge below is skipped.
                    result = DownloadSelectedDocsInternal();
                    // The after-hook runs whether or not the body succeeded. It runs before the
                    // success check, so it can still affect the outcome that decides the charge.
                    ExecuteAfterActionMetaAction("DownloadSelectedDocs");
                    // Credits are charged only on success, and only after both hooks have run. A
                    // failed action costs nothing.
                    if (IsActionSuccesful())
                    {
                    // The charge key is the screen code followed by the view and action name. With
                    // a ScreenCode of "X" the key is "X.ContractNoticeView.DownloadSelectedDocs".
                    // Renaming the action changes the key.
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.DownloadSelectedDocs", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    // For a non-AJAX request the page is re-rendered with the message. Only
                    // elements are initialized here, not view actions, unlike the normal path.
                    AddExecuteBeforeActionFailedMessage("DownloadSelectedDocs");
                    // An AJAX caller gets the EmptyResult and must read the message from the
                    // response state.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a vetoed action: add the message, and re-render the full view
                // only for a normal request.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;            
        }

        /// <summary>
        /// Contains the server processing of the 'DownloadSelectedDocs' action.
        /// </summary>
        protected virtual ActionResult DownloadSelectedDocsInternal()
        {
            // Elements come before view actions. This is the same order every default Internal
            // body in this class uses.
            this.InitializeElements();
            this.InitializeViewActions();
            // The default just re-renders the page. Overrides are expected to return the download
            // itself.
            return View(ViewName, Model);
        }

/// <summary>
        /// Handles the process of the model binding for the selected documents for the DownloadSelectedDocs action.
        /// </summary>
        protected virtual void ProcessDownloadSelectedDocsSelectionArguments(
string grdGridDocumentListSelection)
        {

            // The grid sends its selection as one string. ParseGridSelection turns it into a list,
            // and SetValueFromSelectionList replaces the model's current selection with that list.
            this.Model.SelectedDocuments.SetValueFromSelectionList(ParseGridSelection(grdGridDocumentListSelection));}

        /// <summary>
        /// Handles the show interest popup callback.
        /// </summary>
        /// <param name="popupModelKey">
        /// The unique identifier of the response to the pop-up.
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult HandleShowInterestCallback(string popupModelKey)
        {
            // The key is stored before any other step, even if the credit check then fails.
            this._handleShowInterestCallbackPopupModelKey = popupModelKey;
            
            
            if (ModelStorageEnabled)
            {
                // This binding hook is empty here. It is called only when model storage is on, and
                // then before the credit check.
                this.ProcessHandleShowInterestCallbackBoundArguments();
this.UpdateCurrentContextUrl();
            }
            // Same credit and hook flow as DownloadSelectedDocs. The charge key ends in
            // HandleShowInterestCallback.
            ActionResult result = new EmptyResult();
            // if the user has no credits, he can't perform any action, including just viewing the page
            if (HasCreditsToPerformAction("ContractNoticeView.HandleShowInterestCallback"))
            {
                         
                if (ExecuteBeforeActionMetaAction("HandleShowInterestCallback"))
                {
                    result = HandleShowInterestCallbackInternal();
                    ExecuteAfterActionMetaAction("HandleShowInterestCallback");
                    if (IsActionSuccesful())
                    {
                    // The charge key is ScreenCode plus
                    // ".ContractNoticeView.HandleShowInterestCallback".
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.HandleShowInterestCallback", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("HandleShowInterestCallback");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;            
        }

        /// <summary>
        /// Contains the server processing of the 'HandleShowInterestCallback' action.
        /// </summary>
        protected virtual ActionResult HandleShowInterestCallbackInternal()
        {
            // Default body: re-render the view. Overrides decide what to do with the stored pop-up
            // key.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles the process of the model binding for the input arguments for the HandleShowInterestCallback action.
        /// </summary>
        protected virtual void ProcessHandleShowInterestCallbackBoundArguments()
        {
        }

        /// <summary>
        /// Downloads a reply document.
        /// </summary>
        /// <param name="replyListId">
        /// The ID of the reply whose document should be downloaded after performing the DownloadReplyDocument action. Allow nulls.
        /// </param>
        [ContractNoticeViewDownloadReplyDocumentAuthorization]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadReplyDocument(long? replyListId)
        {
            // Stored before binding and before the credit check. A null id is accepted, so it is
            // not rejected here.
            this._downloadReplyDocumentReplyListId = replyListId;
            
            
            if (ModelStorageEnabled)
            {
                // The binding hook is empty by default and runs only with model storage on.
                this.ProcessDownloadReplyDocumentBoundArguments();
this.UpdateCurrentContextUrl();
            }
            // The authorization attribute on this action runs before this body. Everything below
            // applies only to requests it lets through.
            ActionResult result = new EmptyResult();
            // if the user has no credits, he can't perform any action, including just viewing the page
            if (HasCreditsToPerformAction("ContractNoticeView.DownloadReplyDocument"))
            {
                         
                if (ExecuteBeforeActionMetaAction("DownloadReplyDocument"))
                {
                    result = DownloadReplyDocumentInternal();
                    ExecuteAfterActionMetaAction("DownloadReplyDocument");
                    if (IsActionSuccesful())
                    {
                    // Charged as ScreenCode plus ".ContractNoticeView.DownloadReplyDocument", and
                    // only on success.
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.DownloadReplyDocument", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadReplyDocument");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;            
        }

        /// <summary>
        /// Contains the server processing of the 'DownloadReplyDocument' action.
        /// </summary>
        protected virtual ActionResult DownloadReplyDocumentInternal()
        {
            // Default re-render. An override must turn the stored reply id into the document
            // result.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles the process of the model binding for the input arguments for the DownloadReplyDocument action.
        /// </summary>
        protected virtual void ProcessDownloadReplyDocumentBoundArguments()
        {
        }

        /// <summary>
        /// Exports the price list to Excel.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportPriceListToExcel()
        {
            // This action takes no arguments, so there is no binding step and no context URL
            // update before the credit check.
            ActionResult result = new EmptyResult();
            // if the user has no credits, he can't perform any action, including just viewing the page
            if (HasCreditsToPerformAction("ContractNoticeView.ExportPriceListToExcel"))
            {
                         
                if (ExecuteBeforeActionMetaAction("ExportPriceListToExcel"))
                {
                    result = ExportPriceListToExcelInternal();
                    ExecuteAfterActionMetaAction("ExportPriceListToExcel");
                    if (IsActionSuccesful())
                    {
                    // Charged only if the export succeeded, under ScreenCode plus
                    // ".ContractNoticeView.ExportPriceListToExcel".
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.ExportPriceListToExcel", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ExportPriceListToExcel");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;            
        }

        /// <summary>
        /// Contains the server processing of the 'ExportPriceListToExcel' action.
        /// </summary>
        protected virtual ActionResult ExportPriceListToExcelInternal()
        {
            // Default re-render. An override supplies the spreadsheet result.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Shows the request interest pop up.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenShowRequestInterestPopUp()
        {
            // No arguments and no binding step. Opening the pop-up is itself a charged action.
            ActionResult result = new EmptyResult();
            // if the user has no credits, he can't perform any action, including just viewing the page
            if (HasCreditsToPerformAction("ContractNoticeView.OpenShowRequestInterestPopUp"))
            {
                         
                if (ExecuteBeforeActionMetaAction("OpenShowRequestInterestPopUp"))
                {
                    result = OpenShowRequestInterestPopUpInternal();
                    ExecuteAfterActionMetaAction("OpenShowRequestInterestPopUp");
                    if (IsActionSuccesful())
                    {
                    // A successful opening of the interest pop-up consumes credit under its own
                    // key.
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.OpenShowRequestInterestPopUp", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenShowRequestInterestPopUp");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;            
        }

        /// <summary>
        /// Contains the server processing of the 'OpenShowRequestInterestPopUp' action.
        /// </summary>
        protected virtual ActionResult OpenShowRequestInterestPopUpInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Shows the not interest popup.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenShowRequestNotInterestedPopUp()
        {
            // Same shape as the interest pop-up, but it is charged under a separate key.
            ActionResult result = new EmptyResult();
            // if the user has no credits, he can't perform any action, including just viewing the page
            if (HasCreditsToPerformAction("ContractNoticeView.OpenShowRequestNotInterestedPopUp"))
            {
                         
                if (ExecuteBeforeActionMetaAction("OpenShowRequestNotInterestedPopUp"))
                {
                    result = OpenShowRequestNotInterestedPopUpInternal();
                    ExecuteAfterActionMetaAction("OpenShowRequestNotInterestedPopUp");
                    if (IsActionSuccesful())
                    {
                    // Charged as ScreenCode plus
                    // ".ContractNoticeView.OpenShowRequestNotInterestedPopUp".
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.OpenShowRequestNotInterestedPopUp", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenShowRequestNotInterestedPopUp");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;            
        }

        /// <summary>
        /// Contains the server processing of the 'OpenShowRequestNotInterestedPopUp' action.
        /// </summary>
        protected virtual ActionResult OpenShowRequestNotInterestedPopUpInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Downloads the report.
        /// </summary>
        /// <param name="documentId">
        /// Report document id. Allow nulls.
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadDocumentReport(long? documentId)
        {
            // A null document id passes through to the Internal method unchanged.
            this._downloadDocumentReportDocumentId = documentId;
            
            
            if (ModelStorageEnabled)
            {
                this.ProcessDownloadDocumentReportBoundArguments();
this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // if the user has no credits, he can't perform any action, including just viewing the page
            if (HasCreditsToPerformAction("ContractNoticeView.DownloadDocumentReport"))
            {
                         
                if (ExecuteBeforeActionMetaAction("DownloadDocumentReport"))
                {
                    result = DownloadDocumentReportInternal();
                    ExecuteAfterActionMetaAction("DownloadDocumentReport");
                    if (IsActionSuccesful())
                    {
                    // Charged under ScreenCode plus ".ContractNoticeView.DownloadDocumentReport",
                    // only on success.
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.DownloadDocumentReport", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadDocumentReport");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;            
        }

        /// <summary>
        /// Contains the server processing of the 'DownloadDocumentReport' action.
        /// </summary>
        protected virtual ActionResult DownloadDocumentReportInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles the process of the model binding for the input arguments for the DownloadDocumentReport action.
        /// </summary>
        protected virtual void ProcessDownloadDocumentReportBoundArguments()
        {
        }

        /// <summary>
        /// Downloads the contract document.
        /// </summary>
        /// <param name="docId">
        /// Contract document identifier. Allow nulls.
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadContractDocument(long? docId)
        {
            // A null docId is stored as is. Any check for it belongs in the Internal override.
            this._downloadContractDocumentDocId = docId;
            
            
            if (ModelStorageEnabled)
            {
                this.ProcessDownloadContractDocumentBoundArguments();
this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // if the user has no credits, he can't perform any action, including just viewing the page
            if (HasCreditsToPerformAction("ContractNoticeView.DownloadContractDocument"))
            {
                         
                if (ExecuteBeforeActionMetaAction("DownloadContractDocument"))
                {
                    result = DownloadContractDocumentInternal();
                    ExecuteAfterActionMetaAction("DownloadContractDocument");
                    if (IsActionSuccesful())
                    {
                    // Charged under ScreenCode plus
                    // ".ContractNoticeView.DownloadContractDocument".
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.DownloadContractDocument", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadContractDocument");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;            
        }

        /// <summary>
        /// Contains the server processing of the 'DownloadContractDocument' action.
        /// </summary>
        protected virtual ActionResult DownloadContractDocumentInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles the process of the model binding for the input arguments for the DownloadContractDocument action.
        /// </summary>
        protected virtual void ProcessDownloadContractDocumentBoundArguments()
        {
        }

        /// <summary>
        /// Opens the supplier evaluation.
        /// </summary>
        /// <param name="uniqueIdentifier">
        /// The unique identifier of the supplier to show the evaluation for.
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenSupplierEvaluation(string uniqueIdentifier)
        {
            // The supplier identifier is kept as a string with no validation at this level.
            this._openSupplierEvaluationUniqueIdentifier = uniqueIdentifier;
            
            
            if (ModelStorageEnabled)
            {
                this.ProcessOpenSupplierEvaluationBoundArguments();
this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // if the user has no credits, he can't perform any action, including just viewing the page
            if (HasCreditsToPerformAction("ContractNoticeView.OpenSupplierEvaluation"))
            {
                         
                if (ExecuteBeforeActionMetaAction("OpenSupplierEvaluation"))
                {
                    result = OpenSupplierEvaluationInternal();
                    ExecuteAfterActionMetaAction("OpenSupplierEvaluation");
                    if (IsActionSuccesful())
                    {
                    // Charged under ScreenCode plus ".ContractNoticeView.OpenSupplierEvaluation".
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.OpenSupplierEvaluation", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenSupplierEvaluation");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;            
        }

        /// <summary>
        /// Contains the server processing of the 'OpenSupplierEvaluation' action.
        /// </summary>
        protected virtual ActionResult OpenSupplierEvaluationInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles the process of the model binding for the input arguments for the OpenSupplierEvaluation action.
        /// </summary>
        protected virtual void ProcessOpenSupplierEvaluationBoundArguments()
        {
        }

        /// <summary>
        /// Opens the buyer evaluation.
        /// </summary>
        /// <param name="uniqueIdentifier">
        /// The unique identifier of the marketplace group that is the buyer of the notice.
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenBuyerEvaluation(string uniqueIdentifier)
        {
            // The buyer identifier is kept as given. An empty or null value is not rejected here.
            this._openBuyerEvaluationUniqueIdentifier = uniqueIdentifier;
            
            
            if (ModelStorageEnabled)
            {
                this.ProcessOpenBuyerEvaluationBoundArguments();
this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // if the user has no credits, he can't perform any action, including just viewing the page
            if (HasCreditsToPerformAction("ContractNoticeView.OpenBuyerEvaluation"))
            {
                         
                if (ExecuteBeforeActionMetaAction("OpenBuyerEvaluation"))
                {
                    result = OpenBuyerEvaluationInternal();
                    ExecuteAfterActionMetaAction("OpenBuyerEvaluation");
                    if (IsActionSuccesful())
                    {
                    // Charged under ScreenCode plus ".ContractNoticeView.OpenBuyerEvaluation".
                    // This key is separate from the supplier evaluation key.
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeView.OpenBuyerEvaluation", "ContractNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenBuyerEvaluation");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;            
        }

        /// <summary>
        /// Contains the server processing of the 'OpenBuyerEvaluation' action.
        /// </summary>
        protected virtual ActionResult OpenBuyerEvaluationInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles the process of the model binding for the input arguments for the OpenBuyerEvaluation action.
        /// </summary>
        protected virtual void ProcessOpenBuyerEvaluationBoundArguments()
        {
        }

        /// <summary>
        /// Bidders list paging
        /// </summary>
        /// <param name="startIdx">
        /// Start index
        /// </param>
        /// <param name="endIdx">
        /// End index
        /// </param>
        /// <param name="pageNumber">
        /// New selected page number
        /// </param>
        /// <param name="currentPerspective">
        /// The current perspective of this view. Allow nulls.
        /// </param>
        /// <param name="currentInitAction">
        /// The initialization action of this view. Allow nulls.
        /// </param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BiddersListGoToPage(int startIdx, int endIdx, int pageNumber, ContractNoticeViewPerspectiveEnum? currentPerspective, ContractNoticeViewInitActionEnum? currentInitAction)
        {
            // Paging runs with no credit check and no hooks. The model is rebuilt only when there
            // is no stored model and none is loaded yet. Otherwise the existing model is paged.
            if (!ModelStorageEnabled && Model == null)
            {
                // The perspective must be set before InitializeModel, which is called right after.
                // Skipping the init transaction keeps a paging request from running the full page
                // initialization.
                _currentPerspective = currentPerspective;base.AvoidCallingInitTransaction = true;
                // The model is built with all optional inputs null. The posted perspective, held
                // in the field, is the only context carried over.
                this.InitializeModel(false, null, null, null);
            }
            // The indexes and page number are passed on unvalidated. Range checks, if any, belong
            // to the Internal method.
            return BiddersListGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Bidders list sort by column
        /// </summary>
        /// <param name="columnId">
        /// The name of the column on which sorting will be applied
        /// </param>
        /// <param name="sort">
        /// Order By direction; Accepts values - asc/desc
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BiddersListOrderBy(string columnId, string sort)
        {
            // Sorting has no credit check, no hooks and no model rebuild. The column and direction
            // go straight to the Internal method.
            return BiddersListOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Interested list paging
        /// </summary>
        /// <param name="startIdx">
        /// Start index
        /// </param>
        /// <param name="endIdx">
        /// End index
        /// </param>
        /// <param name="pageNumber">
        /// New selected page number
        /// </param>
        /// <param name="currentPerspective">
        /// The current perspective of this view. Allow nulls.
        /// </param>
        /// <param name="currentInitAction">
        /// The initialization action of this view. Allow nulls.
        /// </param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult InterestedListGoToPage(int startIdx, int endIdx, int pageNumber, ContractNoticeViewPerspectiveEnum? currentPerspective, ContractNoticeViewInitActionEnum? currentInitAction)
        {
            // Same rebuild rule as BiddersListGoToPage. The model is rebuilt only without storage
            // and without a loaded model.
            if (!ModelStorageEnabled && Model == null)
            {
                // The perspective is set first, and the init transaction is skipped before the
                // model is built.
                _currentPerspective = currentPerspective;base.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            return InterestedListGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Interested list sort by column
        /// </summary>
        /// <param name="columnId">
        /// The name of the column on which sorting will be applied
        /// </param>
        /// <param name="sort">
        /// Order By direction; Accepts values - asc/desc
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult InterestedListOrderBy(string columnId, string sort)
        {
            // Uncharged and unhooked, like the other sort actions.
            return InterestedListOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Additional Locations List sort by column
        /// </summary>
        /// <param name="columnId">
        /// The name of the column on which sorting will be applied
        /// </param>
        /// <param name="sort">
        /// Order By direction; Accepts values - asc/desc
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AdditionalLocationsGridOrderBy(string columnId, string sort)
        {
            // Uncharged. The column id and direction arrive as raw strings, with "asc" or "desc"
            // expected for the direction.
            return AdditionalLocationsGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Contains the server processing of the 'AdditionalLocationsGridOrderBy' action.
        /// </summary>
        protected virtual ActionResult AdditionalLocationsGridOrderByInternal(string columnId, string sort)
        {

            // The default does nothing and returns an empty response, so sorting has no effect
            // until this is overridden.
            return new EmptyResult();
        }

        /// <summary>
        /// PlannedAcquisitionsGrid paging
        /// </summary>
        /// <param name="startIdx">
        /// Start index
        /// </param>
        /// <param name="endIdx">
        /// End index
        /// </param>
        /// <param name="pageNumber">
        /// New selected page number
        /// </param>
        /// <param name="currentPerspective">
        /// The current perspective of this view. Allow nulls.
        /// </param>
        /// <param name="currentInitAction">
        /// The initialization action of this view. Allow nulls.
        /// </param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult PlannedAcquisitionsGridGoToPage(int startIdx, int endIdx, int pageNumber, ContractNoticeViewPerspectiveEnum? currentPerspective, ContractNoticeViewInitActionEnum? currentInitAction)
        {
            // Same rebuild rule as the other paging actions, applied before paging this grid.
            if (!ModelStorageEnabled && Model == null)
            {
                // The perspective is set before InitializeModel, and the init transaction is
                // skipped.
                _currentPerspective = currentPerspective;base.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            // startIdx, endIdx and pageNumber are forwarded as posted.
            return PlannedAcquisitionsGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// PlannedAcquisitionsGrid sort by column
        /// </summary>
        /// <param name="columnId">
        /// The name of the column on which sorting will be applied
        /// </param>
        /// <param name="sort">
        /// Order By direction; Accepts values - asc/desc
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PlannedAcquisitionsGridOrderBy(string columnId, string sort)
        {
            // No credit check. The result depends entirely on the Internal method below.
            return PlannedAcquisitionsGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Contains the server processing of the 'PlannedAcquisitionsGridOrderBy' action.
        /// </summary>
        protected virtual ActionResult PlannedAcquisitionsGridOrderByInternal(string columnId, string sort)
        {

            // Empty by default, so the client gets no content back.
            return new EmptyResult();
        }

        /// <summary>
        /// CommercialAgreementGrid sort by column
        /// </summary>
        /// <param name="columnId">
        /// The name of the column on which sorting will be applied
        /// </param>
        /// <param name="sort">
        /// Order By direction; Accepts values - asc/desc
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CommercialAgreementGridOrderBy(string columnId, string sort)
        {
            // Forwards the raw column and direction strings.
            return CommercialAgreementGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Contains the server processing of the 'CommercialAgreementGridOrderBy' action.
        /// </summary>
        protected virtual ActionResult CommercialAgreementGridOrderByInternal(string columnId, string sort)
        {

            // Empty by default. An override must apply the sort and return the grid.
            return new EmptyResult();
        }

        /// <summary>
        /// AmortizantionPlanGrid sort by column
        /// </summary>
        /// <param name="columnId">
        /// The name of the column on which sorting will be applied
        /// </param>
        /// <param name="sort">
        /// Order By direction; Accepts values - asc/desc
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AmortizantionPlanGridOrderBy(string columnId, string sort)
        {
            // Forwards the raw column and direction strings, unchecked.
            return AmortizantionPlanGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Contains the server processing of the 'AmortizantionPlanGridOrderBy' action.
        /// </summary>
        protected virtual ActionResult AmortizantionPlanGridOrderByInternal(string columnId, string sort)
        {

            // Empty by default, so sorting this grid has no effect unless overridden.
            return new EmptyResult();
        }

        /// <summary>
        /// WarrantyDocumentsGrid sort by column
        /// </summary>
        /// <param name="columnId">
        /// The name of the column on which sorting will be applied
        /// </param>
        /// <param name="sort">
        /// Order By direction; Accepts values - asc/desc
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult WarrantyDocumentsGridOrderBy(string columnId, string sort)
        {
            // Forwards the raw column and direction strings.
            return WarrantyDocumentsGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Contains the server processing of the 'WarrantyDocumentsGridOrderBy' action.
        /// </summary>
        protected virtual ActionResult WarrantyDocumentsGridOrderByInternal(string columnId, string sort)
        {

            // Empty by default.
            return new EmptyResult();
        }

        /// <summary>
        /// Rounds sort by column
        /// </summary>
        /// <param name="columnId">
        /// The name of the column on which sorting will be applied
        /// </param>
        /// <param name="sort">
        /// Order By direction; Accepts values - asc/desc
        /// </param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RoundsGridOrderBy(string columnId, string sort)
        {
            // Forwards the raw column and direction strings.
            return RoundsGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Contains the server processing of the 'RoundsGridOrderBy' action.
        /// </summary>
        protected virtual ActionResult RoundsGridOrderByInternal(string columnId, string sort)
        {

            // Empty by default.
            return new EmptyResult();
        }

        /// <summary>
        /// ContractsGrid paging
        /// </summary>
        /// <param name="startIdx">
        /// Start index
        /// </param>
        /// <param name="endIdx">
        /// End index
        /// </param>
        /// <param name="pageNumber">
        /// New selected page number
        /// </param>
        /// <param name="currentPerspective">
        /// The current perspective of this view. Allow nulls.
        /// </param>
        /// <param name="currentInitAction">
        /// The initialization action of this view. Allow nulls.
        /// </param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ContractsGridGoToPage(int startIdx, int endIdx, int pageNumber, ContractNoticeViewPerspectiveEnum? currentPerspective, ContractNoticeViewInitActionEnum? currentInitAction)
        {
            // As in the other paging actions, the model is rebuilt only when it is neither stored
            // nor already loaded.
            if (!ModelStorageEnabled && Model == null)
            {
                // The perspective must be in place before InitializeModel runs, and the init
                // transaction is skipped.
                _currentPerspective = currentPerspective;base.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            // The paging values are forwarded unchecked.
            return ContractsGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        #endregion Action handlers
    }
}
