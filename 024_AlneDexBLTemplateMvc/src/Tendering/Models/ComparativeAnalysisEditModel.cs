/*
 * Extends the generated comparative analysis edit model with three checks that call the tendering
 * service. The first asks whether any lines are still to award, the second whether the awarded
 * quantities are valid, and the third whether the awarded articles pass the category, internal
 * code and measurement unit checks enabled in ConnectSettings. Each check builds its request from
 * CurrentAnalysis and the current user context, disposes the client after its single call, stores
 * the returned line list in a property and reduces the response to a bool. The stored lists are
 * excluded from binary and XML serialization, so on a deserialized copy they read null until a
 * check or a setter fills them again.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;


    [Serializable]
    public class ComparativeAnalysisEditModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ComparativeAnalysisEditModelGenerated, IBusinessItemLineMapParentModel {
        /// <summary>
        /// Filled by VerifyCustomCategoryCodes, which resets it to null on every call and leaves it
        /// null when no check is enabled.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _linesWithCustomCategoryErrors;
        /// <summary>
        /// Filled by MoreArticlesToAward with the lines the service reports as changed.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _remainingLinesToAward;
        /// <summary>
        /// Filled by ValidAwardedQuantities; both null and empty mean that no line was reported
        /// invalid.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _linesWithInvalidQuantities;
        #region ComparativeAnalysisEditModel default constructors
        public ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum? initAction, ComparativeAnalysisEditPerspectiveEnum? initPerspective)
                : base(initAction, initPerspective) {
        }
        #endregion

        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> LinesWithCustomCategoryErrors {
            get { return _linesWithCustomCategoryErrors; }
            set { _linesWithCustomCategoryErrors = value; }
        }

        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RemainingLinesToAward {
            get { return _remainingLinesToAward; }
            set { _remainingLinesToAward = value; }
        }

        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> LinesWithInvalidQuantities {
            get { return _linesWithInvalidQuantities; }
            set { _linesWithInvalidQuantities = value; }
        }

        /// <summary>
        /// Writes straight into the nested analysis value; a null argument sets the version number
        /// to null.
        /// </summary>
        public void UpdateComparativeAnalysisVersionNumber(int? versionNumber) {
            this.CurrentAnalysis.Value.VersionNumber.Value = versionNumber;
        }

        /// <summary>
        /// Asks the service for the lines still to award, and returns true only when the call
        /// succeeded and at least one line came back.
        /// </summary>
        public virtual bool MoreArticlesToAward() {
            AlneDex.BLTemplate.Services.Contracts.Tendering.GetLinesToAwardForComparativeAnalysisResponseMessage response;

            using(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceProxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                AlneDex.BLTemplate.Services.Contracts.Tendering.GetLinesToAwardForComparativeAnalysisRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.GetLinesToAwardForComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext) {
                    ComparativeAnalysisId = this.CurrentAnalysis.Value.Id.Value.Value,
                    Info = { ProcessCodeBuyerSide = this.CurrentAnalysis.Value.PPI.Value },
                };
                response = serviceProxy.GetLinesToAwardForComparativeAnalysis(request);
            }
            
            //Store the response changed lines extra info.
            this.RemainingLinesToAward = response.ChangedLines;

            // The list is stored even when Success is false, so it reflects the last response
            // either way. For example, Success true with an empty list returns false, and so does
            // Success false with three lines.
            return response.Success && this.RemainingLinesToAward != null && this.RemainingLinesToAward.Count > 0;
        }

        /// <summary>
        /// Asks the service to check the awarded quantities, and returns true when the call
        /// succeeded and reported no invalid lines.
        /// </summary>
        public virtual bool ValidAwardedQuantities() {
            AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapVerifyAwardedQuantitiesResponseMessage response;

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceProxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                // A missing HasAccessToConnect is sent as no access, and ConnectSettings are
                // attached below only when they are present.
                AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapVerifyAwardedQuantitiesRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapVerifyAwardedQuantitiesRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext) {
                    ComparativeAnalysisId = this.CurrentAnalysis.Value.Id.Value.Value,
                    HasFenlalioConnectServiceAccess = this.HasAccessToConnect.HasValue && this.HasAccessToConnect.Value.Value,
                    PPI = this.CurrentAnalysis.Value.PPI.Value,
                    RequestUniqueIdentifier = this.CurrentAnalysis.Value.RequestUniqueIdentifier.Value,
                };
                if (this.ConnectSettings.HasValue) {
                    request.ConnectSettings = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(ConnectSettings.Value);
                }
                response = serviceProxy.ComparativeMapVerifyAwardedQuantities(request);
            }

            this.LinesWithInvalidQuantities = response.InvalidLines;

            // Unlike MoreArticlesToAward, a null list counts as a pass here. Success true with
            // null returns true, while Success true with two invalid lines returns false.
            return response.Success && (this.LinesWithInvalidQuantities == null || this.LinesWithInvalidQuantities.Count == 0);
        }

        public virtual bool IsSubcontracting() {
            // Passes the current customer category code to the shared helper and returns its
            // verdict unchanged.
            return AlneDex.BLTemplate.Mvc.Helpers.SubcontractingValidationHelper.IsSubcontracting(this.CustomerCategoryCode.Value);
        }

        /// <summary>
        /// Verifies if we have to query services for the customer category (or selected category for subcontracting) and the internal code and measurement units
        /// </summary>
        /// <param name="isSubcontracting">Whether the analysis is for subcontracting</param>
        /// <returns>true if all awarded lines are valid or no verification was needed</returns>
        public virtual bool VerifyCustomCategoryCodes(bool isSubcontracting) {
            // Starts as true so that the method reports valid when no check is enabled and no
            // service call is made.
            bool result = true;
            bool hasConnectSettings = this.ConnectSettings.HasValue;
            // The internal code check depends only on ConnectSettings, while the two measurement
            // unit checks are also switched off when subcontracting. For example, when
            // subcontracting with only ValidateMeasurementUnit set, all three flags are false and
            // the method returns true.
            bool verifyInternalCode = hasConnectSettings ? this.ConnectSettings.Value.ValidateInternalCode.Value.Value : false;
            // Because && binds tighter than ?:, the setting is read only when the analysis is not
            // subcontracting and settings exist.
            bool verifyMeasurementUnits = !isSubcontracting && hasConnectSettings != false ? this.ConnectSettings.Value.ValidateMeasurementUnit.Value.Value : false;
            bool verifyInternalCodeMeasurementsUnitMatch = !isSubcontracting && hasConnectSettings != false ? this.ConnectSettings.Value.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value.Value : false;

            // Cleared first so that a list from an earlier run cannot survive a call that skips
            // the service.
            this.LinesWithCustomCategoryErrors = null;
            if (verifyInternalCode || verifyMeasurementUnits || verifyInternalCodeMeasurementsUnitMatch) {
                AlneDex.BLTemplate.Services.Contracts.Tendering.VerifyAwardedArticlesConfigurationsForComparativeAnalysisResponseMessage validationsResponse;
                using (var serviceProxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.VerifyAwardedArticlesConfigurationsForComparativeAnalysisRequestMessage configurationsValidationRequest = new AlneDex.BLTemplate.Services.Contracts.Tendering.VerifyAwardedArticlesConfigurationsForComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext) {
                        ComparativeAnalysisId = this.CurrentAnalysis.Value.Id.Value.Value,
                        CustomerCategoryCode = this.CustomerCategoryCode.Value,
                        VerifyInternalCode = verifyInternalCode,
                        VerifyMeasurementUnits = verifyMeasurementUnits,
                        VerifyInternalCodeMeasurementsUnitMatch = verifyInternalCodeMeasurementsUnitMatch,
                        Info = { ProcessCodeBuyerSide = this.CurrentAnalysis.Value.PPI.Value }
                    };
                    validationsResponse = serviceProxy.VerifyAwardedArticlesConfigurationsForComparativeAnalysis(configurationsValidationRequest);
                }

                // The service's overall verdict replaces the default true, and its LinesToRefresh
                // list is kept in LinesWithCustomCategoryErrors.
                result = validationsResponse.AllValid;
                this.LinesWithCustomCategoryErrors = validationsResponse.LinesToRefresh;
            }

            return result;
        }
        #region ComparativeAnalysisEditModel custom methods
        #endregion

    }
}
