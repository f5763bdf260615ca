/*
 * Exposes four search actions for the recognized-certificate management screen: reset, save, quick
 * and advanced search. Save, quick and advanced search first copy their request arguments into
 * per-action fields. If ModelStorageEnabled is true, they also push those fields into Model and
 * call UpdateCurrentContextUrl. All four then run the same guarded pipeline: credit check,
 * before-action hook, the matching Internal method, after-action hook, and a credit charge only
 * when the action succeeded. A failed credit check or before hook adds a message; non-AJAX
 * requests then get the full view rebuilt from Model, while AJAX requests get an empty result.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Certificatekb.Models;
using System;
using Fenlalio.CommonLibrary.MvcBase.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
        
        /// <summary>
        /// Runs the credit and hook pipeline around ResetSearchAjaxInternal. Unlike the other
        /// actions here, it binds no search arguments and never touches Model before the Internal
        /// call.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(RecognizedCertificateManagementPerspectiveEnum? perspective)
        {
            // The perspective is stored before any check, so it is already set even when the
            // action is rejected for lack of credits or by the before hook.
            _currentPerspective = perspective;
            
            // EmptyResult is the fallback, so a rejected AJAX request returns an empty body rather
            // than a view; only non-AJAX rejections replace it.
            ActionResult result = new EmptyResult();
            // The credit check uses the bare key
            // "RecognizedCertificateManagement.ResetSearchAjax". The charge on success adds the
            // ScreenCode prefix, so the two keys differ.
            if (!HasCreditsToPerformAction("RecognizedCertificateManagement.ResetSearchAjax")) {
                AddCreditsInsufficientMessage();
                // A full page request still needs something to render, so elements are initialized
                // before building the view from the current Model.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            else {
                // The Internal method runs only when the before hook returns true. A false result
                // skips both the Internal call and the after hook.
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                result = ResetSearchAjaxInternal();
                // The after hook runs whether or not the action succeeded, and always before the
                // success check that decides the credit charge.
                this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                // Credits are charged only after a successful run. A run that fails inside
                // ResetSearchAjaxInternal has passed the credit check but is not charged.
                if (IsActionSuccesful()) {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateManagement.ResetSearchAjax", "RecognizedCertificateManagement", "Community");
                }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            // The result is the Internal method's result on the normal path, the rebuilt view for
            // rejected non-AJAX requests, or an EmptyResult otherwise.
            return result;
        }

        
        /// <summary>
        /// Forwards with the Default perspective. This overload carries no verb attribute, unlike
        /// the overload it calls.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
                        return ResetSearchAjax(RecognizedCertificateManagementPerspectiveEnum.Default);
        }


        /// <summary>
        /// Receives the full search form: free text, paging, ordering, every filter criterion and
        /// the two date bounds as raw strings. It binds them, optionally writes them into Model,
        /// then runs the guarded pipeline around SaveSearchAjaxInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(RecognizedCertificateManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract? certificateType, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerCompany, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerUser, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? authenticateUser, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocuments, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocumentsWithRepresentation, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            // popupModelKey is kept in its own field. ProcessSaveSearchAjaxBoundArguments does not
            // write it into Model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxReference = reference;
            _saveSearchAjaxName = name;
            _saveSearchAjaxCertificateType = certificateType;
            _saveSearchAjaxRegisterCompany = registerCompany;
            _saveSearchAjaxRegisterUser = registerUser;
            _saveSearchAjaxAuthenticateUser = authenticateUser;
            _saveSearchAjaxSignDocuments = signDocuments;
            _saveSearchAjaxSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
            _saveSearchAjaxDataEncryption = dataEncryption;
            
            {
                DateTime outResult;
                // DateTime.TryParse uses the current culture. A null, empty or unparsable input,
                // such as "abc", makes it return false, so the bound is stored as null rather than
                // raising an error.
                if (DateTime.TryParse(lastChangeDateFrom, out outResult))
                {
                    _saveSearchAjaxLastChangeDateFrom = outResult;
                }
                else
                {
                    // A null bound leaves that side of the date range unset instead of rejecting
                    // the whole request.
                    _saveSearchAjaxLastChangeDateFrom = default(DateTime?);
                }
            }
            
            {
                DateTime outResult;
                if (DateTime.TryParse(lastChangeDateTo, out outResult))
                {
                    _saveSearchAjaxLastChangeDateTo = outResult;
                }
                else
                {
                    _saveSearchAjaxLastChangeDateTo = default(DateTime?);
                }
            }
            _saveSearchAjaxState = state;
            
            // Binding happens before the credit check. When storage is enabled, Model and the
            // context URL already reflect the new criteria even if the action is then refused.
            if (ModelStorageEnabled)
            {
                // This method is virtual, so a subclass can change how the bound fields map onto
                // Model without touching the action itself.
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Same pipeline as ResetSearchAjax: check the unprefixed key here, then charge the
            // ScreenCode-prefixed key after success.
            if (!HasCreditsToPerformAction("RecognizedCertificateManagement.SaveSearchAjax")) {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            else {
                // SaveSearchAjaxInternal sees Model already updated from the arguments only when
                // ModelStorageEnabled is true; otherwise it must read the _saveSearchAjax fields
                // itself.
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                result = SaveSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                if (IsActionSuccesful()) {
                    // The charge key concatenates ScreenCode, so for a ScreenCode of "X" it reads
                    // "X.RecognizedCertificateManagement.SaveSearchAjax".
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateManagement.SaveSearchAjax", "RecognizedCertificateManagement", "Community");
                }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            return result;
        }

        
        /// <summary>
        /// Passes the Default perspective and null for all other arguments. With model storage
        /// enabled, this clears every search criterion, the paging values and both date bounds in
        /// Model before the Internal call.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
                        return SaveSearchAjax(RecognizedCertificateManagementPerspectiveEnum.Default, default(string), default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract?), default(bool?), default(string), default(string), default(AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(string), default(string), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?));
        }
        /// <summary>
        /// Overwrites each targeted Model value with its field, including nulls, so an argument
        /// missing from the request clears the stored value instead of keeping the previous one.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
                        // SearchCriteria.Value is dereferenced without a check, so SearchCriteria
                        // must already hold a criteria object before this runs.
                        Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            // Paging and display state live directly on Model, while the filters live under
            // SearchCriteria.
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.CertificateType.Value = _saveSearchAjaxCertificateType;
            Model.SearchCriteria.Value.RegisterCompany.Value = _saveSearchAjaxRegisterCompany;
            Model.SearchCriteria.Value.RegisterUser.Value = _saveSearchAjaxRegisterUser;
            Model.SearchCriteria.Value.AuthenticateUser.Value = _saveSearchAjaxAuthenticateUser;
            Model.SearchCriteria.Value.SignDocuments.Value = _saveSearchAjaxSignDocuments;
            Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = _saveSearchAjaxSignDocumentsWithRepresentation;
            Model.SearchCriteria.Value.DataEncryption.Value = _saveSearchAjaxDataEncryption;
            // Both date bounds are the nullable results of the TryParse blocks, so an unparsable
            // date reaches Model as null.
            Model.SearchCriteria.Value.LastChangeDateFrom.Value = _saveSearchAjaxLastChangeDateFrom;
            Model.SearchCriteria.Value.LastChangeDateTo.Value = _saveSearchAjaxLastChangeDateTo;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }
        
        /// <summary>
        /// Binds only the free-text words and the advanced-parameters flag. Other criteria already
        /// in Model stay untouched, so a quick search combines with them.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(RecognizedCertificateManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            
            // As in the other actions, Model is updated before the credit check, so a refused
            // quick search still leaves the new text in Model when storage is enabled.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (!HasCreditsToPerformAction("RecognizedCertificateManagement.QuickSearchAjax")) {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            else {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax")) {
                result = QuickSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                if (IsActionSuccesful()) {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateManagement.QuickSearchAjax", "RecognizedCertificateManagement", "Community");
                }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            return result;
        }

        
        /// <summary>
        /// Forwards with the Default perspective and nulls. With storage enabled, this clears the
        /// search text and the advanced flag.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
                        return QuickSearchAjax(RecognizedCertificateManagementPerspectiveEnum.Default, default(string), default(bool?));
        }
        /// <summary>
        /// Writes exactly two values. A null text or flag from the request replaces whatever Model
        /// held.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        
        /// <summary>
        /// Takes the same argument list as SaveSearchAjax, except popupModelKey, and stores it in
        /// its own _advancedSearchAjax fields, so the two actions never share bound state.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(RecognizedCertificateManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract? certificateType, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerCompany, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerUser, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? authenticateUser, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocuments, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocumentsWithRepresentation, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxCertificateType = certificateType;
            _advancedSearchAjaxRegisterCompany = registerCompany;
            _advancedSearchAjaxRegisterUser = registerUser;
            _advancedSearchAjaxAuthenticateUser = authenticateUser;
            _advancedSearchAjaxSignDocuments = signDocuments;
            _advancedSearchAjaxSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
            _advancedSearchAjaxDataEncryption = dataEncryption;
            
            {
                DateTime outResult;
                // An unparsable or empty lower bound becomes null, leaving that side of the range
                // unset. The upper bound below follows the same rule.
                if (DateTime.TryParse(lastChangeDateFrom, out outResult))
                {
                    _advancedSearchAjaxLastChangeDateFrom = outResult;
                }
                else
                {
                    _advancedSearchAjaxLastChangeDateFrom = default(DateTime?);
                }
            }
            
            {
                DateTime outResult;
                if (DateTime.TryParse(lastChangeDateTo, out outResult))
                {
                    _advancedSearchAjaxLastChangeDateTo = outResult;
                }
                else
                {
                    _advancedSearchAjaxLastChangeDateTo = default(DateTime?);
                }
            }
            _advancedSearchAjaxState = state;
            
            // Binding, the context URL update and the credit check happen in the same order as in
            // SaveSearchAjax, so the same note about refused requests applies.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (!HasCreditsToPerformAction("RecognizedCertificateManagement.AdvancedSearchAjax")) {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            else {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax")) {
                result = AdvancedSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                if (IsActionSuccesful()) {
                    // The charge uses the ScreenCode-prefixed key, while the check above used the
                    // bare key.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateManagement.AdvancedSearchAjax", "RecognizedCertificateManagement", "Community");
                }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            return result;
        }

        
        /// <summary>
        /// Passes the Default perspective and null for every other argument. With model storage
        /// enabled, this resets every criterion before AdvancedSearchAjaxInternal runs.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
                        return AdvancedSearchAjax(RecognizedCertificateManagementPerspectiveEnum.Default, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract?), default(bool?), default(string), default(string), default(AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract?), default(string), default(string), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?));
        }
    }
}
