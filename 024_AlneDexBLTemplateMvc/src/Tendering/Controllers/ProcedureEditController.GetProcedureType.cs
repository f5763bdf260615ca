/*
 * Supports the annual purchasing plan acquisitions shown while a procedure is edited. It builds a
 * display label for an acquisition's procedure type, re-renders the plan element when the chosen
 * acquisition changes, and loads the planned acquisitions grid. When executeAcquisitionsSearch is
 * set, initializing the grid header runs a search. The search asks the tendering service for a
 * range of acquisitions, then sends a second totals query for the estimated total value. Results,
 * index range, count and total are kept on the model, and the acquisitionsMaintainPreviousValues
 * flag decides whether a new page is merged into the current results or replaces them.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Transactions;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Util;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using AlneDex.Services.Community;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Marketplace.Contracts.Administration;
using AlneDex.DataSheetManager.Controls;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Services.Contracts;
using AlneDex.Services.Community.Contracts.Documents;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
	{
        /// <summary>
        /// Returns "-" when the acquisition has neither the abbreviated framework selection flag
        /// set to true nor a PPC code. The flag wins over the PPC code. Otherwise the translated
        /// PPC label is used, with the matching subtype description appended, so label "X" and
        /// subtype "Y" give "X - Y". The cast throws if parameter0 is not a planned acquisition
        /// node.
        /// </summary>
        protected override string GetProcedureType(object parameter0)
        {
            string parameters = "-";
            var Acq = (PlanedAcquisitionsQueryResultSetModelValueNode)parameter0;

            // The outer wrapper must exist and hold a value, and its inner nullable bool must also
            // have a value and be true; false or unset falls through to the PPC branch.
            if (Acq.Value.SeleccionAbreviadaAcuerdoMarco != null && Acq.Value.SeleccionAbreviadaAcuerdoMarco.HasValue
                    && Acq.Value.SeleccionAbreviadaAcuerdoMarco.Value.HasValue
                    && Acq.Value.SeleccionAbreviadaAcuerdoMarco.Value.Value)
            {
                parameters = MarketplaceSentences.AnnualPurchasingPlanMessages.SeleccionAbreviadaAcuerdoMarco.Value;
            }
            else if (Acq.Value.PPCUniqueName != null && Acq.Value.PPCUniqueName.HasValue)
            {
                // The PPC code is first mapped to a sentence code, and that sentence is fetched
                // from the translator as a message.
                parameters = TranslatorManager.GetSentenceValue(ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode
                    (Acq.Value.PPCUniqueName.Value), SentenceTypeDataContract.Message, Acq.Value.PPCUniqueName.Value);
                // The subtype is appended only when the acquisition carries a subtype code and the
                // model's subtype list is loaded and non-empty.
                if (Acq.Value.SubProcedureTypeCode != null && Acq.Value.SubProcedureTypeCode.HasValue &&
                    Model.APPSubProcedureTypeList.HasValue && Model.APPSubProcedureTypeList.Value.Count() > 0)
                {
                    var itemSubTypeList = Model.APPSubProcedureTypeList.Value;
                    var choosen = itemSubTypeList.Where(itemSubType => itemSubType.Value.UniqueIdentifier == Acq.Value.SubProcedureTypeCode.Value);
                    // With no match the PPC label stands alone; with several matches the first
                    // one's description is used.
                    if (choosen.Count() > 0)
                    {
                        parameters += " - " + choosen.First().Value.Description;
                    }
                }
            }

            return parameters;
        }

        /// <summary>
        /// User selected (or deleted) an acquisition from the annual purchasing plan.
        /// </summary>
        protected override ActionResult AcquisitionFromAnnualPurchasingPlanChangedInternal()
        {
            // The plan element is rebuilt before rendering so the output reflects the new
            // selection. The markup is written through the writer, so the action returns an
            // EmptyResult rather than a view.
            InitializeAnnualPurchasingPlanElement();

            using (var htw = this.CreateHtmlTextWriter())
            {
                _fdsAnnualPurchasingPlan.Render(htw);
            }

            return new EmptyResult();
        }

        #region Acquisitions (planed Get)
        private void PerformAcquisitionsSearch()
        {
            // A fresh search resets the requested range to rows 1 through maximumDataSourceSize; a
            // continued search keeps the range already on the model.
            if (this.acquisitionsMaintainPreviousValues == false)
            {
                Model.PlanedAcquisitionStartIndex.Value = 1;
                Model.PlanedAcquisitionEndIndex.Value = maximumDataSourceSize;
            }

            // Stays null when no plan is published for the current year, and that null is sent in
            // both the page query and the totals query.
            long? appId = null;
            if (ExistsPublishedPAAInCurrentYear())
            {
                appId = Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value;
            }
       
            using (var client = new TenderingServiceClient())
            {
                var request = new PlanedAcquisitionsRequestMessage(CurrentUserContext)
                                  {
                                      QueryParameters = new PlanedAcquisitionsQueryParametersDataContract()
                                  };
                request.QueryParameters.StartIdx = Model.PlanedAcquisitionStartIndex.Value;
                request.QueryParameters.EndIdx = Model.PlanedAcquisitionEndIndex.Value;
                // Requires the current dossier and its id to be loaded; a missing value throws
                // here.
                request.QueryParameters.BuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value;
                request.QueryParameters.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.UserCode = this.CurrentUserContext.UserCode;
                request.QueryParameters.AppId = appId;
       
                var result = client.PlanedAcquisitions(request);
                // When previous values are kept, the new rows are combined with the existing
                // result; otherwise the result is built from the new rows alone.
                if (this.acquisitionsMaintainPreviousValues)
                    Model.PlanedAcquisitionResult.Value = TenderingModelsAdapter.Transform(
                            Model.PlanedAcquisitionResult.Value, result.QueryResult);
                else
                    Model.PlanedAcquisitionResult.Value = TenderingModelsAdapter.Transform(
                            null, result.QueryResult);

                // The totals query repeats the dossier, company, user and plan filters of the page
                // query with an empty category list and no index range.
                var totalRowsParameters = new PlanedAcquisitionsTotalRowsQueryParametersDataContract();

                totalRowsParameters.BuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value;
                totalRowsParameters.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                totalRowsParameters.UserCode = this.CurrentUserContext.UserCode;
				totalRowsParameters.CategoryCodes = new StringListDataRecord();
				totalRowsParameters.AppId = appId;

                decimal acqTotalEstimatedValue = 0;

                // The returned row count is discarded; only the total estimated value is stored on
                // the model.
                ActCurrentPlanedAcquisition(totalRowsParameters, out acqTotalEstimatedValue);

                Model.AcquisitionsEstimatedTotalValue.Value = acqTotalEstimatedValue;
            }
        }

        /// <summary>
        /// Reads only the first result row, returning its total row count and giving its total
        /// value through the out parameter. A null or empty response yields 0 for both.
        /// </summary>
        private int ActCurrentPlanedAcquisition(PlanedAcquisitionsTotalRowsQueryParametersDataContract QueryParameters, out decimal acqTotalEstimatedValue)
        {
            using (var client = new TenderingServiceClient())
            {
                acqTotalEstimatedValue = 0;

                var request = new PlanedAcquisitionsTotalRowsRequestMessage(CurrentUserContext);
                request.QueryParameters = QueryParameters;

                var response = client.PlanedAcquisitionsTotalRows(request);
                if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
                {
                    acqTotalEstimatedValue = response.QueryResult.First().TotalValue;

                    return response.QueryResult.First().TotalRows;
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion

        #region Grid Acquisitions
        public override void InitializeGridAcquisitionsHeaderTitleSpanElement()
        {
            if (this.executeAcquisitionsSearch)
            {
                // A new search replaces earlier results and restarts paging at page 0.
                acquisitionsMaintainPreviousValues = false;

                Model.PlanedAcquisitionPageNumber.Value = 0;
                PerformAcquisitionsSearch();
            }

            // The count is the number of rows currently loaded, not the service's total rows, and
            // is 0 when no result exists. It is set before the base initializer runs.
            if (Model.PlanedAcquisitionResult.Value != null)
                Model.PlanedAcquisitionCount.Value = Model.PlanedAcquisitionResult.Value.Count();
            else
                Model.PlanedAcquisitionCount.Value = 0;

            base.InitializeGridAcquisitionsHeaderTitleSpanElement();
        }

        #endregion
	}
}
