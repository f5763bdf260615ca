/*
 * Checks awarded quantities through the tendering service when the connect service is active, and
 * changes an award document's state before saving it and redirecting to the award page.
 * ValidateAwardedQuantities passes unless every gate holds, and it gets the company's connect
 * settings from GetFenlalioConnectSettings. ChangeDoc runs the award checks first, then sets the
 * state, raises the state-change hook, saves and redirects, in that order.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;

using Fenlalio.CommonLibrary.Common.Entities;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Forms;
using AlneDex.CommonBusiness.Mvc.Metadata;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
using AlneDex.Mvc.Community.Companies;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Returns true whenever a gate fails: the connect service is inactive, the customer
        /// category counts as subcontracting, the settings are null or do not ask for quantity
        /// validation, or there is no current analysis. Only a remote verification can return
        /// false.
        /// </summary>
        private bool ValidateAwardedQuantities()
        {
            bool fenlalioConnectIsActive = CurrentUserContext.SessionResourceProvider.FenlalioConnectServiceIsActive;
            // Stays null when the connect service is inactive, and a null value skips all
            // validation further down.
            FenlalioConnectCompanySettingsMapInfoDataContract connectSettings = null;

            if (fenlalioConnectIsActive)
                connectSettings = GetFenlalioConnectSettings();

            // Stays false when the service is inactive or the model has no customer category code,
            // so those cases are not treated as subcontracting.
            var isSubcontracting = false;
            
            if (fenlalioConnectIsActive && Model.CustomerCategoryCode.HasValue)
                isSubcontracting = SubcontractingValidationHelper.IsSubcontracting(Model.CustomerCategoryCode.Value);

            if (!isSubcontracting && connectSettings != null)
            {
                if (fenlalioConnectIsActive && connectSettings.ValidateAwardedQuantity)
                {
                    if (Model.CurrentAnalysis != null && Model.CurrentAnalysis.Value != null)
                    {
                        // The using block disposes the service client after the single
                        // verification call, on every return path inside it.
                        using (var service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                        {

                            // The request takes the current analysis id and the current award's
                            // PPI and request identifier, all read from the loaded model.
                            ComparativeMapVerifyAwardedQuantitiesRequestMessage request = new ComparativeMapVerifyAwardedQuantitiesRequestMessage(CurrentUserContext)
                            {
                                ComparativeAnalysisId = Model.CurrentAnalysis.Value.Id.Value.Value,
                                HasFenlalioConnectServiceAccess = fenlalioConnectIsActive,
                                PPI = Model.CurrentAward.Value.PPI.Value,
                                RequestUniqueIdentifier = Model.CurrentAward.Value.RequestUniqueIdentifier.Value
                            };

                            // Model connect settings are adapted into the request only when the
                            // model holds a value; otherwise the request property is left unset.
                            if (Model.ConnectSettings.HasValue)
                                request.ConnectSettings = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.ConnectSettings.Value);

                            ComparativeMapVerifyAwardedQuantitiesResponseMessage response = service.ComparativeMapVerifyAwardedQuantities(request);
                            
                            // If Success is true and InvalidLines holds two lines, the result is
                            // false. If Success is true and InvalidLines is null or empty, the
                            // result is true. If Success is false, the result is false whatever
                            // the lines hold.
                            if (response.Success)
                            {
                                if (response.InvalidLines != null && response.InvalidLines.Count > 0)
                                {
                                    return false;
                                }
                                else
                                    return true;
                            }
                            else
                                return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Asks the companies service for the current user's company settings and returns the
        /// QueryResult. It returns null when the response itself is null.
        /// </summary>
        private FenlalioConnectCompanySettingsMapInfoDataContract GetFenlalioConnectSettings()
        {
            GetCompanyComparativeAnalsysisFenlalioConnectSettingsResponseMessage result = null;

            using (var companiesSVC = new CompaniesServiceClient())
            {
                GetCompanyComparativeAnalsysisFenlalioConnectSettingsRequestMessage request =
                    new GetCompanyComparativeAnalsysisFenlalioConnectSettingsRequestMessage(CurrentUserContext)
                    {
                        CompanyCode = CurrentUserContext.CurrentCompanyCode
                    };

                result = companiesSVC.GetCompanyComparativeAnalsysisFenlalioConnectSettings(request);
            }

            if (result == null)
                return null;

            return result.QueryResult;
        }

        /// <summary>
        /// Returns an EmptyResult on every path. When an award check fails, nothing is saved and
        /// the state stays unchanged.
        /// </summary>
        [ExecuteLoadTreeValues("CurrentAward", true)]
        public ActionResult ChangeDoc(String State)
        {
            if (IsValidAward(false, false))
            {
                if (!IsAssessementFinished(false)) return new EmptyResult();
            
                // Award types other than multi-awarding and whole award need at least one awarded
                // supplier. With zero supplier nodes, an error message is added to the panel and
                // the method returns before the state changes.
                if (Model.CurrentAward.Value.AwardType.Value != AwardTypeDataContract.MultiAwarding
                    && Model.CurrentAward.Value.AwardType.Value != AwardTypeDataContract.WholeAward &&
                    Model.CurrentAwardedSuppliers.Value.ChildNodesCount == 0)
                {
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.AwardEditChangeDocStateSuppliersValidation.Value);
                    return new EmptyResult();
                }

                // The state is set before OnDocumentChangedState and Save run, so both of them see
                // the new value.
                Model.CurrentAward.Value.State.Value = State;
                OnDocumentChangedState(State);
                
                Save(true, BuildEntitiesSuccessMessages(PersistentEntityNameDictionaries.MarketplaceTenderingAward, RootStructure.ModelName, ModelActionNameDictionaries.Save));
                RedirectToAwardPage();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Forwards to the overload that takes the refresh flag second, so callers can pass a
        /// success message without naming the refresh flag, which defaults to true.
        /// </summary>
        private void Save(bool sendCurrentStepInfo, string successMsg = null, bool hasToRefresh = true)
        {
            Save(sendCurrentStepInfo, hasToRefresh, successMsg);
        }
    }
}
