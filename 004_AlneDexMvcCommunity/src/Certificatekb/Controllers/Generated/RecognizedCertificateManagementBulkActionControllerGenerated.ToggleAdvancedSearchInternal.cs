using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Tools;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        /// <summary>
        /// This action toggles the search between simple and advanced search.
        /// </summary>
        /// <returns>Json kind of result which is <c>Empty</c>.</returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // The flag is inverted, so true becomes false and false becomes true, and the widget
            // below is drawn in the other mode.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;

            // The search widget is initialized before its ShowAdvancedSearch flag is assigned from
            // the new value on the next line.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

            // The perspective disables the State criterion and pins it: Activate and Delete search
            // Inactive records, and Deactivate searches Active ones. There is no default case, so
            // any other perspective leaves State as it was.
            switch (Model.CurrentPerspective)
            {
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate:
                    {
                        Model.SearchCriteria.Value.State.IsEnabled = false;
                        Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;

                        break;
                    }
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate:
                    {
                        Model.SearchCriteria.Value.State.IsEnabled = false;
                        Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;

                        break;
                    }
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete:
                    {
                        Model.SearchCriteria.Value.State.IsEnabled = false;
                        Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;

                        break;
                    }
            }
            // The widget is written back to the page after the mode and the State criterion are
            // set, so the redraw shows both.
            WriteSearchWidget();

            return new EmptyResult();
        }

        /// <summary>
        /// This action changes the paging style for the grid. The paging style is changed between infinite scroll and 
        /// pagination button.
        /// </summary>
        /// <returns>Json kind of result which is <c>Empty</c>.</returns>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Switching style always restarts at the first page.
            Model.PageNumber.Value = 0;
            // The style alternates between 0 and 1. Any value other than 0, including null (null
            // == 0 is false), becomes 0.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // refresh the search grid
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// The action resets the search parameters, is called when any of the simple search inputs are changed.
        /// </summary>
        /// <returns>Json kind of result which is <c>Empty</c>.</returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The flag is cleared first, so a validation failure below leaves the screen marked as
            // not searched.
            Model.SearchExecuted.Value = false;

            // A new criteria object replaces the old one when none exists or when model storage is
            // enabled. Otherwise the existing criteria are kept and only their order is reset
            // below.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new Models.RecognizedCertificateSearchQueryQueryParametersModel();
            }
            // The order is always reset to IdDesc, whatever sort was active before.
            Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract.IdDesc;

            // The paging window is reset to page 0, from row 1 to DefaultGridPageSize. For
            // example, a setting of "20" gives rows 1 to 20. Int32.Parse throws if the setting is
            // missing or is not an integer.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // On failure, an error showing the minimum number of characters is added to the
            // message panel and the action returns without searching or redrawing the grid.
            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            PerformSearch(false);

            // The flag is cleared again after the search, so a reset always ends with
            // SearchExecuted false, whatever PerformSearch set.
            Model.SearchExecuted.Value = false;

            // Redraw order: the fields are initialized, the search widget is reset, the grid is
            // refreshed at page 0, the title is set, and the fields partial is written last.
            InitializeFieldsPartial();

            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);

            SetUpGridTitle();
            WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// This action saves a search.
        /// </summary>
        /// <returns>Json kind of result which is <c>Empty</c>.</returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Activate Recognized Certificate bulk action.
        /// </summary>
        /// <returns>Json kind of result with a success or error message.</returns>
        protected virtual ActionResult ActivateRecognizedCertificatesInternal()
        {
            // The delegate builds an activate request for the current user, wraps the ids the
            // invoker hands it, and calls the service. Which ids are selected and which client is
            // used are up to InvokeMultipleRecognizedCertificateService.
            ServiceInvoker serviceInvoker = delegate (CertificatekbServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
            {
                RecognizedCertificateActivateRequestMessage requestMessage = new RecognizedCertificateActivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

                requestMessage.RecognizedCertificatesToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);

                client.RecognizedCertificateActivate(requestMessage);
            };

            // The success and warning messages are built from the same entity path, entity name
            // and Activate bulk type (cast to int), so they match the action performed.
            return InvokeMultipleRecognizedCertificateService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Certificatekb.RecognizedCertificate", "RecognizedCertificate", (int)Fenlalio.CommonLibrary.Services.Contracts.Common.BulkActionTypeDataContract.Activate), BuildBulkActionsWarningMessage("Community.Certificatekb.RecognizedCertificate", "RecognizedCertificate", (int)Fenlalio.CommonLibrary.Services.Contracts.Common.BulkActionTypeDataContract.Activate));
        }

        /// <summary>
        /// Deactivate Recognized Certificate bulk action.
        /// </summary>
        /// <returns>Json kind of result with a success or error message.</returns>
        protected virtual ActionResult DeactivateRecognizedCertificatesInternal()
        {
            // Same pattern as activation, with a deactivate request and the Deactivate bulk type
            // for its messages.
            ServiceInvoker serviceInvoker = delegate (CertificatekbServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
            {
                RecognizedCertificateDeactivateRequestMessage requestMessage = new RecognizedCertificateDeactivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

                requestMessage.RecognizedCertificatesToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);

                client.RecognizedCertificateDeactivate(requestMessage);
            };

            return InvokeMultipleRecognizedCertificateService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Certificatekb.RecognizedCertificate", "RecognizedCertificate", (int)Fenlalio.CommonLibrary.Services.Contracts.Common.BulkActionTypeDataContract.Deactivate), BuildBulkActionsWarningMessage("Community.Certificatekb.RecognizedCertificate", "RecognizedCertificate", (int)Fenlalio.CommonLibrary.Services.Contracts.Common.BulkActionTypeDataContract.Deactivate));
        }

        /// <summary>
        /// Delete Recognized Certificate bulk action.
        /// </summary>
        /// <returns>Json kind of result with a success or error message.</returns>
        protected virtual ActionResult DeleteRecognizedCertificatesInternal()
        {
            ServiceInvoker serviceInvoker = delegate (CertificatekbServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
            {
                // Deletion goes through the create-update-delete request with only
                // EntitiesToDelete filled. Its ids are wrapped as a CustomListDataContract, not
                // the EntityIdListDataRecord used by activate and deactivate.
                CUDRecognizedCertificateRequestMessage requestMessage = new CUDRecognizedCertificateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

                requestMessage.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);

                client.CUDRecognizedCertificate(requestMessage);
            };

            return InvokeMultipleRecognizedCertificateService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Certificatekb.RecognizedCertificate", "RecognizedCertificate", (int)Fenlalio.CommonLibrary.Services.Contracts.Common.BulkActionTypeDataContract.Delete), BuildBulkActionsWarningMessage("Community.Certificatekb.RecognizedCertificate", "RecognizedCertificate", (int)Fenlalio.CommonLibrary.Services.Contracts.Common.BulkActionTypeDataContract.Delete));
        }

        /// <summary>
        /// Moves the grid to the page already stored in the model, and fetches more rows from the
        /// service only when the requested window reaches past what is loaded.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // endIdx is the end of the requested range from the criteria. endIndex is the model's
            // current end, or DefaultGridPageSize when the model has none.
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A new search runs when no results are loaded, or when the requested end is past both
            // the loaded row count and the current end. For example, with 20 rows loaded, endIndex
            // 20 and endIdx 40, both tests pass, so StartIndex becomes startIdx + 1 and EndIndex
            // becomes 41. A null endIdx makes both comparisons false.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > endIndex))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                PerformSearch(this.ModelStorageEnabled);
            }

            // The grid is redrawn at the current page whether or not new rows were fetched.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// The GET endpoint forwards every argument unchanged to the overridable internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, RecognizedCertificateManagementBulkActionPerspectiveEnum? perspective, RecognizedCertificateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, CertificateTypeDataContract? certificateType, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerCompany, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerUser, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? authenticateUser, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocuments, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocumentsWithRepresentation, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, name, certificateType, registerCompany, registerUser, authenticateUser, signDocuments, signDocumentsWithRepresentation, dataEncryption, lastChangeDateFrom, lastChangeDateTo, state);
        }
        
        /// <summary>
        /// The arguments carry the whole search and paging state, so the order can be rebuilt even
        /// when no model survived from the previous request.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, RecognizedCertificateManagementBulkActionPerspectiveEnum? perspective, RecognizedCertificateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, CertificateTypeDataContract? certificateType, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerCompany, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerUser, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? authenticateUser, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocuments, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocumentsWithRepresentation, Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // The arguments are only stored here. They reach the model through
            // ProcessAdvancedSearchAjaxBoundArguments, after the model has been created if needed.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxReference = reference;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxCertificateType = certificateType;
            this._advancedSearchAjaxRegisterCompany = registerCompany;
            this._advancedSearchAjaxRegisterUser = registerUser;
            this._advancedSearchAjaxAuthenticateUser = authenticateUser;
            this._advancedSearchAjaxSignDocuments = signDocuments;
            this._advancedSearchAjaxSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
            this._advancedSearchAjaxDataEncryption = dataEncryption;
            DateTime parsedLastChangeDateFrom;
            // DateTime.TryParse reads the date with the current culture. Empty, null or unreadable
            // text is stored as null rather than failing the request. The same rule applies to the
            // upper date below.
            if (DateTime.TryParse(lastChangeDateFrom, out parsedLastChangeDateFrom))
            {
                this._advancedSearchAjaxLastChangeDateFrom = parsedLastChangeDateFrom;
            }
            else
            {
                this._advancedSearchAjaxLastChangeDateFrom = null;
            }
            DateTime parsedLastChangeDateTo;
            if (DateTime.TryParse(lastChangeDateTo, out parsedLastChangeDateTo))
            {
                this._advancedSearchAjaxLastChangeDateTo = parsedLastChangeDateTo;
            }
            else
            {
                this._advancedSearchAjaxLastChangeDateTo = null;
            }
            this._advancedSearchAjaxState = state;
            this._currentPerspective = perspective;

            // With model storage off and no model present, the model is rebuilt through
            // InitializeModel and the page title is set again.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                // The init action is stored before InitializeModel runs, so that initialization
                // sees it.
                this._currentInitAction = currentInitAction;

                InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Recognized Certificate Bulk Action"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // The selection string posted by the grid is parsed and stored as the selected
            // certificates, so the checked rows are kept across the reorder.
            Model.RecognizedCertificatesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

            // A non-blank sort clears the start and end indices and converts the sort text into an
            // order value with GetSortOrder. A blank sort keeps whatever order the bound arguments
            // set.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<RecognizedCertificateSearchQueryOrderParamDataContract>(sort);
            }

            // The search runs, the fields are initialized, and the grid is refreshed at the
            // requested page, or page 0 when PageNumber is null.
            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }

        /// <summary>
        /// This method initializes the model. It calls the corresponding Transaction which would retrieve the
        /// needed data for this initialization.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // left unchanged.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Certificatekb.InitRecognizedCertificateManagementBulkActionModelResponseMessage initModelResponse = null;

                // The client is disposed at the end of the using block. Only the response is used
                // after that, to fill the model.
                using (var client = new AlneDex.Services.Community.Contracts.Certificatekb.CertificatekbServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Certificatekb.InitRecognizedCertificateManagementBulkActionModelRequestMessage initModelParams = new AlneDex.Services.Community.Contracts.Certificatekb.InitRecognizedCertificateManagementBulkActionModelRequestMessage(this.CurrentUserContext);

                    // FillInitModelRequestMessage adds the screen's parameters to the request
                    // before it is sent.
                    FillInitModelRequestMessage(initModelParams);

                    initModelResponse = client.InitRecognizedCertificateManagementBulkActionModel(initModelParams);
                }

                // FillModel copies the service response into the model, and the page title is then
                // set from the screen label sentence.
                FillModel(initModelResponse);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Recognized Certificate Bulk Action"));
            }
        }
    }
}
