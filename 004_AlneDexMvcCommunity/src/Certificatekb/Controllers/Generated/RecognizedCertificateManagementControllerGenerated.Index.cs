/*
 * Serves the GET search page for recognized certificates. Each query-string argument is stored in
 * a controller field, with the two date strings parsed and set to null when they can't be parsed.
 * When model storage is enabled, a fresh model is built with the requested perspective, and the
 * stored fields are then copied into its search criteria and paging state. The action then checks
 * credits and a before-action hook. Only when both pass does IndexInternal produce the result,
 * followed by the after-action hook and, on success, a credit charge; otherwise a message is added
 * and non-Ajax requests re-render the view.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.Translator.Mvc.Helpers;
using System.Web.Mvc;
using System.Linq;
using System;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System;



    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel> {

        /// <summary>
        /// Every argument is nullable, so a missing query-string value binds to null. The values
        /// are kept in fields because ProcessIndexBoundArguments reads them only after the model
        /// has been created.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(RecognizedCertificateManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String name, CertificateTypeDataContract? certificateType, BooleanTypeDataContract? registerCompany, BooleanTypeDataContract? registerUser, BooleanTypeDataContract? authenticateUser, BooleanTypeDataContract? signDocuments, BooleanTypeDataContract? signDocumentsWithRepresentation, BooleanTypeDataContract? dataEncryption, String lastChangeDateFrom, String lastChangeDateTo, BaseStateDataContract? state) {
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexReference = reference;
            _indexName = name;
            _indexCertificateType = certificateType;
            _indexRegisterCompany = registerCompany;
            _indexRegisterUser = registerUser;
            _indexAuthenticateUser = authenticateUser;
            _indexSignDocuments = signDocuments;
            _indexSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
            _indexDataEncryption = dataEncryption;
            // TryParse uses the current thread culture, and null or unparseable text returns
            // false, which leaves the filter null instead of throwing.
            DateTime koreTemp;
            if (DateTime.TryParse(lastChangeDateFrom, out koreTemp)) {
                _indexLastChangeDateFrom = koreTemp;
            }
            else {
                _indexLastChangeDateFrom = null;
            }
            DateTime koreTemp2;
            if (DateTime.TryParse(lastChangeDateTo, out koreTemp2)) {
                _indexLastChangeDateTo = koreTemp2;
            }
            else {
                _indexLastChangeDateTo = null;
            }
            _indexState = state;

            // The model must exist before ProcessIndexBoundArguments writes into it, so the bound
            // arguments are applied after construction and attribute initialisation. Defaults are
            // set after that. When storage is disabled, none of these steps run here.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // With no perspective in the request, for example a plain first visit, the model
                // starts in the LastModified perspective.
                this.Model = new RecognizedCertificateManagementModel(RecognizedCertificateManagementInitActionEnum.Index, (_currentPerspective.HasValue) ? _currentPerspective.Value : RecognizedCertificateManagementPerspectiveEnum.LastModified);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();

            }





            // This stays the result when a check fails on an Ajax request, so the client receives
            // an empty response rather than a page.
            ActionResult resultMethod = new EmptyResult();


            // IndexInternal runs only when the credit check and then the before-action hook both
            // succeed.
            if (this.HasCreditsToPerformAction("RecognizedCertificateManagement.Index")) {

                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    resultMethod = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");

                    // Credit is charged only after a successful action, under a key built by
                    // prefixing ScreenCode to the action name.
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateManagement.Index", "RecognizedCertificateManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // A full page request gets the view rendered with the current Model, so the
                    // message added above can be shown. Ajax requests keep the EmptyResult.
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        resultMethod = this.View(this.ViewName, Model);
                    }
                }

            }
            else {
                this.AddCreditsInsufficientMessage();
                // The same fallback as a failed before-action hook: non-Ajax requests get the view
                // re-rendered with the credits message.
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    resultMethod = this.View(this.ViewName, Model);
                }
            }

            return resultMethod;
        }

        /// <summary>
        /// Forwards to the full action with the LastModified perspective and every other argument
        /// null, which matches the defaults an empty query string produces.
        /// </summary>
        public ActionResult Index() {
            return Index(RecognizedCertificateManagementPerspectiveEnum.LastModified, (String)null, (Int32?)null, (Int64?)null, (Int64?)null, (Int32?)null, (Boolean?)null, (RecognizedCertificateSearchQueryOrderParamDataContract?)null, (Boolean?)null, (String)null, (String)null, (CertificateTypeDataContract?)null, (BooleanTypeDataContract?)null, (BooleanTypeDataContract?)null, (BooleanTypeDataContract?)null, (BooleanTypeDataContract?)null, (BooleanTypeDataContract?)null, (BooleanTypeDataContract?)null, (String)null, (String)null, (BaseStateDataContract?)null);
        }

        /// <summary>
        /// Copies the stored request fields into the model's search criteria and paging properties.
        /// Overriding this virtual method changes how request values reach the model. The
        /// perspective is replaced only when _givenPerspective has a value, so otherwise the one
        /// passed to the constructor stays.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            if (_givenPerspective != null) {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Each assignment writes the stored value as-is, so a field that is null sets the
            // matching model value to null.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _indexReference;
            Model.SearchCriteria.Value.Name.Value = _indexName;
            Model.SearchCriteria.Value.CertificateType.Value = _indexCertificateType;
            Model.SearchCriteria.Value.RegisterCompany.Value = _indexRegisterCompany;
            Model.SearchCriteria.Value.RegisterUser.Value = _indexRegisterUser;
            Model.SearchCriteria.Value.AuthenticateUser.Value = _indexAuthenticateUser;
            Model.SearchCriteria.Value.SignDocuments.Value = _indexSignDocuments;
            Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = _indexSignDocumentsWithRepresentation;
            Model.SearchCriteria.Value.DataEncryption.Value = _indexDataEncryption;
            Model.SearchCriteria.Value.LastChangeDateFrom.Value = _indexLastChangeDateFrom;
            Model.SearchCriteria.Value.LastChangeDateTo.Value = _indexLastChangeDateTo;
            Model.SearchCriteria.Value.State.Value = _indexState;
        }
    }
}
