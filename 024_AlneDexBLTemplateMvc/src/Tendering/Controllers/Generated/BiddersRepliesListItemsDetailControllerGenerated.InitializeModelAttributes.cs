/*
 * Serves a detail screen for one bidder reply list item in tendering. Index takes the item id and
 * buyer process code, builds a fresh model and calls IndexInternal. When the init transaction is
 * not skipped, InitModelInternal asks the tendering service for the item, its reply documents, its
 * envelopes and both process codes, and copies them into the model. Index, DownloadDocument and
 * DownloadAll pass through the same gate: the credit check, the before meta action, the internal
 * action, the after meta action, then a credit for a successful action. The _indexItemId and
 * _indexProcessCodeBuyer fields carry Index arguments into FillInitModelRequestMessage, so they
 * must be set before the model is loaded. Reply document paging and sorting go to internal
 * methods, and the page id, package id and hyperlink come from the model's perspective and init
 * action.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Linq;
using System.Text;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Web;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Json;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DataTable;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.AutoComplete.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Authentication;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides controller services associated to model of type BiddersRepliesListItemsDetailModel
    /// </summary>
    public abstract partial class BiddersRepliesListItemsDetailControllerGenerated: BusinessLineControllerBase<BiddersRepliesListItemsDetailModel>
    {
        #region Initialization of model with default values

        /// <summary>
        /// InitializeModelAttributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each value starts as an empty object, so FillModel can hand it to the adapters'
            // Transform methods. Because FillModel skips parts that are null or empty in the
            // response, these empty values stay in the model in that case.
            Model.CurrentBiddersRepliesListItem.Value = new AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByIdQueryResultSetModel();
            // Both document trees start as empty roots with their child nodes initialized.
            // FillModel replaces a root only when the response holds at least one entry for it.
            Model.ReplyDocuments.Value = new NodeBase<DocumentModelValueNode>();
            Model.ReplyDocuments.Value.InitializeChildNodes();
            Model.ItemEnvelopes.Value = new NodeBase<EnvelopeModelValueNode>();
            Model.ItemEnvelopes.Value.InitializeChildNodes();
        }

        #endregion


        #region Main form functions

        /// <summary>
        /// FillModelWithMainFormFormData
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }


        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Create entire perspective model function

        /// <summary>
        /// CreateModel
        /// </summary>
        protected override BiddersRepliesListItemsDetailModel CreateModel()
        {
            // The model is created with Index as its init action and the perspective stored by the
            // current action. A null perspective is passed to the constructor as is.
            return new BiddersRepliesListItemsDetailModel(BiddersRepliesListItemsDetailInitActionEnum.Index, _currentPerspective);
        }
        #endregion

        #region Actions


        #region Index

        /// <summary>
        /// Creates the perspective model and displays view in case of an HTTP GET call
        /// </summary>
        /// <param name="perspective">perspective</param>
        /// <param name="itemId">itemId</param>
        /// <param name="processCodeBuyer">processCodeBuyer</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(BiddersRepliesListItemsDetailPerspectiveEnum? perspective, long? itemId, string processCodeBuyer)
        {
            // The perspective and arguments go into fields before any model work, because
            // CreateModel, the model constructor call below and FillInitModelRequestMessage read
            // them later in the same request.
            _currentPerspective = perspective;

            // These two fields are what FillInitModelRequestMessage copies into the service
            // request. Without them the request would carry no item id or buyer process code.
            _indexItemId = itemId;
            _indexProcessCodeBuyer = processCodeBuyer;

            // Only when model storage is on is a new model built here, replacing any earlier one.
            // That way each GET to Index starts from new state: instantiation hooks, default
            // attributes, bound arguments, default values, then the current context URL.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new BiddersRepliesListItemsDetailModel(BiddersRepliesListItemsDetailInitActionEnum.Index, _currentPerspective);
                AfterModelInstanciation();
                // InitializeModelAttributes writes into the model's wrappers, so it must follow
                // the constructor. ProcessIndexBoundArguments and SetModelDefaultValues then work
                // on those initialized values.
                InitializeModelAttributes();

                ProcessIndexBoundArguments();

                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // EmptyResult stays the result when a check fails on an AJAX request, so such a client
            // gets an empty response instead of a full page.
            ActionResult result = new EmptyResult();


            // The credit check uses the key "BiddersRepliesListItemsDetail.Index". The later
            // credit uses ScreenCode plus the same key, so a screen code "X" gives
            // "X.BiddersRepliesListItemsDetail.Index".
            if (HasCreditsToPerformAction("BiddersRepliesListItemsDetail.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();

                    // The after meta action runs whatever IndexInternal returned. Only the credit
                    // depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BiddersRepliesListItemsDetail.Index", "BiddersRepliesListItemsDetail", "BusinessLine");
                    }
                }
                else
                {
                    // After the message is added, a non-AJAX request still gets the detail view
                    // with the current model, so the message can be shown on the page. An AJAX
                    // request gets the empty result.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // An insufficient-credits failure is handled like a failed before meta action: a
                // message, then the view only for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Represents the internal Index action which executes in case of an HTTP GET call. The developer may override this to include additional functionality
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // If loading the model started a redirect, an empty result is returned so that no view
            // is rendered on top of the redirect.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, element and view action setup is skipped, but
            // the view is still rendered with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();

                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        #region BindArguments

        /// <summary>
        /// ProcessIndexBoundArguments
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Only a perspective that has a value overwrites Model.CurrentPerspective. A null
            // keeps the perspective given to the model constructor.
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }

        }
        #endregion

        #region HyperLink

        /// <summary>
        /// This function is used to obtain the hyperlink for Index action
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative link that carries only the perspective. For the Default
            // perspective the result is
            // "Tendering/BiddersRepliesListItemsDetail/Index?Perspective=Default". The item id and
            // buyer process code are not included.
            StringBuilder helper = new StringBuilder();
            helper.Append("Tendering/BiddersRepliesListItemsDetail/Index");

            helper.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return helper.ToString();
        }


        /// <summary>
        /// GetHyperLink
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (Model != null)
            {
                // Only the Index init action yields a link. A null model or any other init action
                // returns null.
                if (Model.InitAction == BiddersRepliesListItemsDetailInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// GetPageId
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                // With a model, only the Default perspective yields the page id and other
                // perspectives give null. Without a model, the same id is returned.
                if (Model.CurrentPerspective == BiddersRepliesListItemsDetailPerspectiveEnum.Default)
                {
                    pageId = "10005192";
                }
            }
            else
            {
                pageId = "10005192";
            }

            return pageId;
        }

        /// <summary>
        /// GetPackageId
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                // Unlike GetPageId, a null model gives a null package id here.
                if (Model.CurrentPerspective == BiddersRepliesListItemsDetailPerspectiveEnum.Default)
                {
                    packageId = "tendering.10005192";
                }
            }
            return packageId;
        }
        #endregion
        #endregion

        #region DownloadDocument

        /// <summary>
        /// This action overload performs binds action arguments with Http request arguments before calling the internal DownloadDocument action
        /// </summary>
        /// <param name="perspective">perspective</param>
        /// <param name="documentId">documentId</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadDocument(BiddersRepliesListItemsDetailPerspectiveEnum? perspective, long? documentId)
        {
            // The document id is stored in a field before the checks, so code that runs later in
            // this request can read it.
            _downloadDocumentDocumentId = documentId;

            if (ModelStorageEnabled)
            {
                // Bound arguments are processed and the context URL is updated only when model
                // storage is on. Unlike Index, no new model is built here.
                ProcessDownloadDocumentBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();


            if (HasCreditsToPerformAction("BiddersRepliesListItemsDetail.DownloadDocument"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadDocument"))
                {
                    // The internal action runs only after the credit check and the before meta
                    // action both pass, as in Index.
                    result = DownloadDocumentInternal();

                    ExecuteAfterActionMetaAction("DownloadDocument");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BiddersRepliesListItemsDetail.DownloadDocument", "BiddersRepliesListItemsDetail", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadDocument");
                    if(Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Represents the internal DownloadDocument action which executes in case of an HTTP GET call. The developer may override this to include additional functionality
        /// </summary>
        protected virtual ActionResult DownloadDocumentInternal()
        {

            // Sets up elements and view actions, then returns the detail view with the current
            // model.
            InitializeElements();

            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Processes current arguments and computes derived arguments. May be overriden to alter computation. It may validate actions arguments and redirect user if some overriden conditions are met
        /// </summary>
        protected virtual void ProcessDownloadDocumentBoundArguments()
        {
        }
        #endregion

        #region DownloadAll

        /// <summary>
        /// This action overload checks credits and meta actions before calling the internal DownloadAll action
        /// </summary>
        /// <param name="perspective">perspective</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadAll(BiddersRepliesListItemsDetailPerspectiveEnum? perspective)
        {
            // DownloadAll binds no arguments and does not touch the model before the credit and
            // meta action gate.
            ActionResult result = new EmptyResult();


            if (HasCreditsToPerformAction("BiddersRepliesListItemsDetail.DownloadAll"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadAll"))
                {
                    result = DownloadAllInternal();

                    ExecuteAfterActionMetaAction("DownloadAll");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BiddersRepliesListItemsDetail.DownloadAll", "BiddersRepliesListItemsDetail", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadAll");
                    if(Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Represents the internal DownloadAll action which executes in case of an HTTP GET call. The developer may override this to include additional functionality
        /// </summary>
        protected virtual ActionResult DownloadAllInternal()
        {

            // Same result as DownloadDocumentInternal: elements and view actions are set up, then
            // the detail view is rendered.
            InitializeElements();

            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        #region ReplyDocumentsGoToPage


        /// <summary>
        /// ReplyDocumentsGoToPage
        /// </summary>
        /// <param name="startIdx">startIdx</param>
        /// <param name="endIdx">endIdx</param>
        /// <param name="pageNumber">pageNumber</param>
        /// <param name="currentPerspective">currentPerspective</param>
        /// <param name="currentInitAction">currentInitAction</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ReplyDocumentsGoToPage(int startIdx, int endIdx, int pageNumber, BiddersRepliesListItemsDetailPerspectiveEnum? currentPerspective, BiddersRepliesListItemsDetailInitActionEnum? currentInitAction)
        {
            // A model is rebuilt only when storage is off and no model exists. The posted
            // perspective is stored first so the rebuild uses it. AvoidCallingInitTransaction is
            // set so that InitModelInternal, if reached, skips the service call and FillModel.
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel(false, null, null, null);
            }

            // Paging runs on the existing or rebuilt model using the posted start index, end index
            // and page number.
            return ReplyDocumentsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        #endregion
        #region ReplyDocumentsOrderBy


        /// <summary>
        /// ReplyDocumentsOrderBy
        /// </summary>
        /// <param name="columnId">columnId</param>
        /// <param name="sort">sort</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ReplyDocumentsOrderBy(string columnId, string sort)
        {
            // Unlike paging, sorting does no model rebuild before delegating.
            return ReplyDocumentsOrderByInternal(columnId, sort);
        }
        #endregion


        #endregion

        #region Model operations

        #region Initialization


        #region Init Model internal function

        /// <summary>
        /// InitModelInternal
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the init transaction is skipped, the model keeps its current values and
            // CurrentPageName is not set here.
            if (!AvoidCallingInitTransaction)
            {
                InitBiddersRepliesListItemsDetailModelResponseMessage res = null;
                // The using block disposes the proxy once the call returns. The response is kept
                // in res, so FillModel runs after the proxy is disposed.
                using (TenderingServiceClient serviceProxy = new TenderingServiceClient())
                {
                    // The request is created with the current user context and then filled from
                    // the Index arguments before it is sent.
                    InitBiddersRepliesListItemsDetailModelRequestMessage req = new InitBiddersRepliesListItemsDetailModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    res = serviceProxy.InitBiddersRepliesListItemsDetailModel(req);
                }


                // FillModel runs outside the using block, on the response returned by the service.
                FillModel(res);


                // The page name is the screen label sentence for ScreenCode and the given text,
                // wrapped for the model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Bidders Replies List Item Detail"));
            }
        }


        /// <summary>
        /// FillModel
        /// </summary>
        /// <param name="resp">response message</param>
        protected virtual void FillModel(InitBiddersRepliesListItemsDetailModelResponseMessage resp)
        {
            // The item is transformed into the model value prepared by InitializeModelAttributes.
            // OriginalValue is then set to the new value, so the loaded data becomes the baseline.
            if (resp.CurrentBiddersRepliesListItem != null)
            {
                Model.CurrentBiddersRepliesListItem.Value = (AlneDex.Mvc.Community.Tendering.Models.GetProcedureBiddersRepliesListItemByIdQueryResultSetModel)AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentBiddersRepliesListItem.Value, resp.CurrentBiddersRepliesListItem);
                Model.CurrentBiddersRepliesListItem.OriginalValue = Model.CurrentBiddersRepliesListItem.Value;

            }
            // A collection must be non-null and hold at least one entry. An empty list leaves the
            // empty root from InitializeModelAttributes in place.
            if (resp.ReplyDocuments != null && resp.ReplyDocuments.Count > 0)
            {
                Model.ReplyDocuments.Value = (NodeBase<DocumentModelValueNode>)DocumentsModelsAdapter.Transform(Model.ReplyDocuments.Value, resp.ReplyDocuments);
                Model.ReplyDocuments.OriginalValue = Model.ReplyDocuments.Value;

            }
            // Envelopes follow the same rule as reply documents: they are transformed only when
            // present and non-empty, and the result is also stored as the original value.
            if (resp.ItemEnvelopes != null && resp.ItemEnvelopes.Count > 0)
            {
                Model.ItemEnvelopes.Value = (NodeBase<EnvelopeModelValueNode>)FenlalioreceiverModelsAdapter.Transform(Model.ItemEnvelopes.Value, resp.ItemEnvelopes);
                Model.ItemEnvelopes.OriginalValue = Model.ItemEnvelopes.Value;

            }
            // Each process code is copied only when it is not null. A missing code keeps whatever
            // value the model already had.
            if (resp.ProcessCodeBuyer != null)
            {
                Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
                Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;


            }
            if (resp.ProcessCodeSupplier != null)
            {
                Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
                Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;


            }
            // OnAfterFillModel is called after all parts are handled, even when the response
            // supplied none of them.
            OnAfterFillModel();
        }

        /// <summary>
        /// FillInitModelRequestMessage
        /// </summary>
        /// <param name="req"></param>
        protected virtual void FillInitModelRequestMessage(InitBiddersRepliesListItemsDetailModelRequestMessage req)
        {

            // Only the Index init action adds data to the request. For any other init action, the
            // request is sent as constructed.
            if (Model.InitAction == BiddersRepliesListItemsDetailInitActionEnum.Index)
            {

                // The item id is set only when Index was called with itemId; otherwise the request
                // keeps its default. _indexProcessCodeBuyer may still be null and is
                // passed as is.
                if (_indexItemId.HasValue)
                {
                    req.ItemId = _indexItemId.Value;
                }
                req.ProcessCodeBuyer = _indexProcessCodeBuyer;
                // The init action is sent by its enum name, so the service receives the string
                // "Index".
                req.ControllerInitActionName = BiddersRepliesListItemsDetailInitActionEnum.Index.ToString();
            }
        }
        #endregion

        #endregion




        #endregion




        #region Helper methods and declarations
        private ToolBarEnum? GetSelectedToolBarItem()
        {
            // Returns whatever GetToolBarSelectedItem gives, which may be null.
            return GetToolBarSelectedItem();
        }
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            // folderName is not used, so ("a", "Replies") yields a wrapper holding "Replies".
            return new StringValueWrapper(folderLabel);
        }
        private static bool IsFirstConditionMet()
        {
            return false;
        }
        private static bool IsSecondConditionMet()
        {
            return false;
        }
        private static IValueWrapper<string> GetAlternateFolderLabel(string folderName, string folderLabel)
        {
            // Behaves exactly like GetFolderLabel: it wraps folderLabel and ignores folderName.
            return new StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// Toolbar items enumeration
        /// </summary>
        protected enum ToolBarEnum
        {
            /// <summary>
            /// ClosePopUp
            /// </summary>
            ClosePopUp,
        }
        #endregion
    }
}
