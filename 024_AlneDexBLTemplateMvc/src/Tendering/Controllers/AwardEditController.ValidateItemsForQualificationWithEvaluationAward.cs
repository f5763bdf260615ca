/*
 * Checks decide whether the award being edited in this.Model can move on, returning true when it
 * passes and false when it is blocked. One check reads the qualification item results. Another
 * reads the required classification. The rest ask the tendering services whether the awarded
 * suppliers are valid and whether any supplier still needs an evaluation. Each service call opens
 * its own client and disposes it when the call is done. IsAssessementFinished may also close a
 * pending opening assessment through FinishAssessment, unless onlyValidate is set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.Linq;
    using System.ServiceModel;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Caching;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Controller to handle Award pages request
    /// This controller is generated. It is default to override it but DO NOT modify the Generated files
    /// Created on: 03-11-2022 11:34:46
    /// </summary>
    public partial class AwardEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {

        /// <summary>
        /// Returns false only when the qualification tree exists, has a value and child nodes, and
        /// at least one node has a null Result or a Result with no inner value; a missing or empty
        /// tree passes.
        /// </summary>
        private bool ValidateQualificationItemsForQualificationWithEvaluationAward()
        {
            // The && chain short-circuits, so Value is not read when the tree is null or unset;
            // FirstOrDefault serves as an "any node lacks a result" test.
            if (this.Model.AwardQualificationItems != null && this.Model.AwardQualificationItems.HasValue && this.Model.AwardQualificationItems.Value.HasChildNodes && this.Model.AwardQualificationItems.Value.
                                        FirstOrDefault(item => item.Value.Result == null || !item.Value.Result.Value.HasValue) != null)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Checks if all the awarded suppliers have a valid classification considering the current state of the party
        /// </summary>
        /// <returns>If the award is valid or not</returns>
        private bool IsValidSupplier( bool avoidRankingValidation4PreliminaryReport, bool fromChangeDocState = true)
        {
            // A null tree is replaced in the model itself by an empty NodeBase, so an empty tree
            // rather than null is transformed and sent to the service.
            if (this.Model.AwardQualificationItems.Value == null)
            {
                this.Model.AwardQualificationItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode>();
            }
            // The service decides validity; this method only packs the model's award, lots,
            // suppliers and qualification items with the two flags and relays the answer.
            IsValidAwardSuppliersRequestMessage request = new IsValidAwardSuppliersRequestMessage(UserContext.CurrentUserContext)
            {
                AwardQualificationItems = TenderingModelsAdapter.Transform(this.Model.AwardQualificationItems.Value),
                AwardedSuppliers = TenderingModelsAdapter.Transform(this.Model.CurrentAwardedSuppliers.Value),
                FromChangeDocState = fromChangeDocState,
                AvoidRankingValidation4PreliminaryReport = avoidRankingValidation4PreliminaryReport,
                CurrentAward = TenderingModelsAdapter.Transform(this.Model.CurrentAward.Value),
                AvailableRequestLots = TenderingModelsAdapter.Transform(this.Model.AvailableRequestLots.Value),
                IsRequiredAttribute = this.Model.AvailablePartiesForQualification.IsRequiredAttribute.Value,
                CurrentLots = TenderingModelsAdapter.Transform(this.Model.CurrentLots.Value)
            };
            bool serviceResponse = false;
            // The flag is copied out of the response inside the using block, before the client is
            // disposed.
            using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                var response = client.IsValidAwardSuppliers(request);
                serviceResponse = response.IsValidAwardSuppliers;
            }
            return serviceResponse;
        }

        /// <summary>
        /// Qualification results are required only when IsRequiredAttribute exists and is true;
        /// otherwise, or when the preliminary-report flag is set, the classification passes.
        /// </summary>
        private bool IsValidClassification(bool avoidRankingValidation4PreliminaryReport)
        {
            if (this.Model.AvailablePartiesForQualification != null
                && this.Model.AvailablePartiesForQualification.IsRequiredAttribute != null
                && this.Model.AvailablePartiesForQualification.IsRequiredAttribute.Value)
            {
                if (avoidRankingValidation4PreliminaryReport)
                {
                    return true;
                }
                if (this.Model.AwardQualificationItems != null && this.Model.AwardQualificationItems.HasValue)
                {
                    // Only items whose Result field is enabled are checked, so disabled items may
                    // be left without a value.
                    var enabledAwardQualificationItems = this.Model.AwardQualificationItems.Value.Where(qualifItem => qualifItem.Value.Result.IsEnabled);
                    foreach (var item in enabledAwardQualificationItems)
                    {
                        // Example: with three enabled items where the second has no result, the
                        // method returns false at the second and never looks at the third.
                        if (!item.Value.Result.HasValue)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private bool EvaluationIsNotNeeded()
        {
            // The per-supplier check runs only when the cached evaluation type for the current
            // company is "DataSheetManager"; for any other type the method returns true without
            // calling a service.
            if (string.Equals(CompanySessionResourceCacheManager.Instance.Get(this.CurrentUserContext.GetCompanyCode()).CompanyEvaluationTypeValue, "DataSheetManager"))
            {
                // The loop makes one service call per awarded supplier and stops at the first
                // supplier that needs an evaluation. Example: with suppliers A, B and C where only
                // B needs one, two calls are made and false is returned.
                foreach (var supplier in this.Model.CurrentAwardedSuppliers.Value.ChildNodes)
                {
                    // A new client is created and disposed on each pass through the loop.
                    using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        CheckIfEvaluationIsNeededRequestMessage request = new CheckIfEvaluationIsNeededRequestMessage(this.CurrentUserContext)
                        {
                            DocumentUniqueIdentifier = this.Model.CurrentAward.Value.UniqueIdentifier.Value,
                            SupplierCompanyCode = (string)supplier.Value.SupplierCode,
                            Location = SupplierEvaluationLocationDataContract.Award,
                            Info = new RequestMessageInfo()
                            {
                                ApplicationName = CommonSettings.ApplicationName,
                                CompanyCode = this.CurrentUserContext.CurrentCompanyCode,

                                UserCode = this.CurrentUserContext.UserCode,
                            }
                        };
                        CheckIfEvaluationIsNeededResponseMessage response = client.CheckIfEvaluationIsNeeded(request);
                        if (response.SupplierEvaluationIsNeeded)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;


        }

        /// <summary>
        /// Checks if the current award has any assessment waiting to be finished
        /// </summary>
        /// <param name="onlyValidate">Flag that indicates if call the service or simply need to validate the situation</param>
        /// <returns>True ergo the current situation is valid, False otherside</returns>
        private bool IsAssessementFinished(bool onlyValidate = false)
        {
            // HasAssessmentInProcedureInbox is checked at three levels: the outer value, the inner
            // nullable, and the bool itself. Nothing is checked unless an assessment is in the
            // inbox and IsAutomaticallyOpen is set to false.
            if (this.Model.HasAssessmentInProcedureInbox.HasValue && this.Model.HasAssessmentInProcedureInbox.Value.HasValue && this.Model.HasAssessmentInProcedureInbox.Value.Value)
            {
                if (this.Model.IsAutomaticallyOpen != null && this.Model.IsAutomaticallyOpen.HasValue)
                {
                    if (!this.Model.IsAutomaticallyOpen.Value.Value)
                    {
                        // In the Waiting state the outcome depends on MandatoryFinishAssessment.
                        // If it is unset or true, the award is blocked. If it is explicitly false,
                        // the assessment is finished, unless onlyValidate is set. If it holds a
                        // null inner value, the method returns true.
                        if (this.Model.AssessmentState.HasValue && this.Model.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.Waiting)
                        {
                            if (!this.Model.MandatoryFinishAssessment.HasValue || (this.Model.MandatoryFinishAssessment.HasValue && this.Model.MandatoryFinishAssessment.Value.HasValue && this.Model.MandatoryFinishAssessment.Value.Value))
                            {
                                // The error is shown in the page's message panel before false is
                                // returned, so the user sees why the award was blocked.
                                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.FinishAssessmentAwardValidation.Value);
                                return false;
                            }
                            if (this.Model.MandatoryFinishAssessment.HasValue && this.Model.MandatoryFinishAssessment.Value.HasValue && !this.Model.MandatoryFinishAssessment.Value.Value && !onlyValidate)
                            {
                                return FinishAssessment();
                            }
                        }
                        else if (!onlyValidate)
                        {
                            // In any state other than Waiting, the assessment is finished
                            // directly, as long as the caller did not ask only to validate.
                            return FinishAssessment();
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sends a finish request keyed by the current award's PPI value. Nothing reads the
        /// response, so the method returns true whenever the call returns; an exception from the
        /// client is not caught and reaches the caller.
        /// </summary>
        private bool FinishAssessment()
        {
            using (var tenderingClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.FinishInboxAssessmentByAwardRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.FinishInboxAssessmentByAwardRequestMessage(this.CurrentUserContext)
                {
                    PPIUniqueIdentifier = this.Model.CurrentAward.Value.PPI.Value
                };

                tenderingClient.FinishInboxAssessmentByAward(request);
            }
            return true;

        }
    }
}
