/*
 * Re-sorts the publicity amendment result grid in response to an Ajax request, and builds the
 * screen model from the tendering service. The sort handler copies the posted search values into
 * controller fields and builds a model when storage is off and none exists. It then applies the
 * posted grid selection and any new sort order, reruns the search and redraws the grid. Model
 * initialization sends a request carrying the current user context through a service client and
 * fills the model from the reply.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Using Directives

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts;

    using System.Collections.Generic;
    using System.Web.Script.Serialization;

	using AlneDex.Mvc.Community.Tendering.Models;
    using System;

    using System.Web.Mvc;

    #endregion

	public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
    {



		


		protected virtual ActionResult ResultListOrderByInternal(
			string columnId,
			string sort,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
            PublicityAmendmentManagementBulkActionPerspectiveEnum? perspective,
			PublicityAmendmentManagementBulkActionInitActionEnum? currentInitAction,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			long? companyId,
			string companyIdText,
			string activationDate,
			string expirationDate,
			Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {

			#region Read the inputfield values sent in Ajax request

			// The posted values are kept in controller fields before the model is built or the
			// bound arguments are processed further down.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxCompanyId = companyId;
			_advancedSearchAjaxCompanyIdText = companyIdText;
			
			DateTime parseAdvancedSearchAjaxActivationDate;
			// A blank or unparseable date becomes null instead of raising an error; for example,
			// an empty activationDate leaves the activation date null.
			if (DateTime.TryParse(activationDate, out parseAdvancedSearchAjaxActivationDate))
			{
				_advancedSearchAjaxActivationDate = parseAdvancedSearchAjaxActivationDate;
			}
			else
			{
				_advancedSearchAjaxActivationDate = null;
			}

			DateTime parseAdvancedSearchAjaxExpirationDate;
			if (DateTime.TryParse(expirationDate, out parseAdvancedSearchAjaxExpirationDate))
			{
				_advancedSearchAjaxExpirationDate = parseAdvancedSearchAjaxExpirationDate;
			}
			else
			{
				_advancedSearchAjaxExpirationDate = null;
			}

			_advancedSearchAjaxState = state;
			
			#endregion

            _currentPerspective = perspective;

            // The model is rebuilt here only when storage is off and nothing was restored, so a
            // stored model keeps its earlier state.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // The init action is set before InitializeModel runs, so it is already in place
                // during initialization.
                _currentInitAction = currentInitAction;

                InitializeModel(false, null);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PublicityAmendment Bulk Action"));
            }

			ProcessAdvancedSearchAjaxBoundArguments();
			// The selection is applied after the bound arguments are processed and before the
			// search, so the chosen rows are part of the model the search sees.
			Model.PublicityAmendmentsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

			// A blank sort keeps the current order and range. A non-blank sort clears both
			// indexes, dropping the previous result range before the new order is stored.
			if (!String.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract>(sort);
			}

			PerformSearch(false);

			#region Custom InitFields

			InitializeFieldsPartial();

			#endregion

			// The page number falls back to 0 when it is null. An empty result is returned rather
			// than a view.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault());
            return new EmptyResult();
        }
        		
		protected override void InitModelInternal()
        {
            // When the flag is set, no service call is made and the model is left unchanged.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentManagementBulkActionModelResponseMessage model = null;

                // The using block disposes the client as soon as the reply is received, before
                // FillModel runs.
                using (var requestSender = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                {
                    var initMessage = new AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentManagementBulkActionModelRequestMessage(CurrentUserContext);

				    // This hook can add data to the request before it is sent.
				    FillInitModelRequestMessage(initMessage);

                    model = requestSender.InitPublicityAmendmentManagementBulkActionModel(initMessage);
                }

                FillModel(model);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PublicityAmendment Bulk Action"));
            }
        }


    }
}
