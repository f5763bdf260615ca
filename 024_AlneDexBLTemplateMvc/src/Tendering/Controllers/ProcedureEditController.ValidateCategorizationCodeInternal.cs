/*
 * Extends the procedure edit controller with custom logic around the buyer dossier's
 * categorization and a few view elements. The categorization validation may first warn that the
 * main category is changing and no planned acquisitions match the new category. It then writes the
 * selected category into the dossier's main categorization item, saves the whole categorization
 * through the tendering service and loads the saved result back into the model. The other
 * overrides shorten long acquisition descriptions in a grid, bind the annual purchasing plan radio
 * to the dossier's flag, and let the compliance wages field initialize without its min and max
 * bounds.
 */
using System;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController {
        
        /// <summary>
        /// Always returns an EmptyResult. Its outcome reaches the user only through panel messages
        /// and through the model changes it makes. Any exception thrown in the body is caught and
        /// shown as an error message, so a failed service call never escapes the action.
        /// </summary>
        protected override System.Web.Mvc.ActionResult ValidateCategorizationCodeInternal() {
            #region CustomCodeLogicBegin

            try {
                // The warning check runs only when all of these hold: there are planned
                // acquisitions, the dossier has an id, and its annual purchasing plan flag is
                // visible and set to true. The main category code must also differ from the newly
                // selected code. If any test fails, the check is skipped and the save below still
                // runs.
                if (this.Model.PlanedAcquisitionCount.HasValue &&
                    this.Model.PlanedAcquisitionCount.Value.HasValue &&
                    this.Model.PlanedAcquisitionCount.Value.Value > 0 &&
                    this.Model.CurrentDossier.HasValue &&
                    this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.HasValue &&
                    this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible &&
                    this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value == true &&
                    this.Model.CurrentDossier.Value.Id.HasValue &&
                    this.Model.CurrentDossier.Value.Id.Value.HasValue &&
                    this.Model.CurrentDossier.Value.VirtualCategory.HasValue &&
                    this.Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryRefDataCode.HasValue &&
                    this.Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryRefDataCode.Value != this.ValidateCategorizationCodeSelectedCategoryCode) {
                    // Stays 0 when the service returns nothing usable, so a null or empty response
                    // also leads to the warning.
                    Int32 planedAcquisitionsTotalRows = 0;

                    // Restricts the count to one category code, the selected one, within this
                    // dossier, company and user.
                    AlneDex.Services.Marketplace.Contracts.Tendering.PlanedAcquisitionsTotalRowsQueryParametersDataContract planedAcquisitionsTotalRowsQueryParameters =
                        new AlneDex.Services.Marketplace.Contracts.Tendering.PlanedAcquisitionsTotalRowsQueryParametersDataContract() {
                            BuyerDossierId = this.Model.CurrentDossier.Value.Id.Value.Value,
                            CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                            UserCode = this.CurrentUserContext.UserCode,
                            CategoryCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord() {
                                this.ValidateCategorizationCodeSelectedCategoryCode
                            }
                        };

                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient svcTendering = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient()) {
                        AlneDex.Services.Marketplace.Contracts.Tendering.PlanedAcquisitionsTotalRowsRequestMessage planedAcquisitionsTotalRowsRequest = new AlneDex.Services.Marketplace.Contracts.Tendering.PlanedAcquisitionsTotalRowsRequestMessage(this.CurrentUserContext) {
                            QueryParameters = planedAcquisitionsTotalRowsQueryParameters
                        };

                        AlneDex.Services.Marketplace.Contracts.Tendering.PlanedAcquisitionsTotalRowsResponseMessage planedAcquisitionsTotalRowsResponse = svcTendering.PlanedAcquisitionsTotalRows(planedAcquisitionsTotalRowsRequest);
                        // Only the first row's TotalRows is read; any further rows are ignored.
                        if (planedAcquisitionsTotalRowsResponse != null && planedAcquisitionsTotalRowsResponse.QueryResult != null && planedAcquisitionsTotalRowsResponse.QueryResult.Count > 0) {
                            planedAcquisitionsTotalRows = planedAcquisitionsTotalRowsResponse.QueryResult.First().TotalRows;
                        }
                    }

                    // The warning does not stop the action; the new category is still saved below.
                    if (planedAcquisitionsTotalRows == 0) {
                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.CommonBusiness.Mvc.Helpers.CommonBusinessSentences.CategorizationMessages.AlertMessageMainCategoryChanged.Value);
                    }
                }

                // Uses a second client for the save, which runs whether or not the warning check
                // above ran.
                using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient svcTendering = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient()) {
                    // The category is looked up in the cache by the selected code and the model's
                    // categorization code; null means no match.
                    Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel category = AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.Get(this.ValidateCategorizationCodeSelectedCategoryCode, this.Model.CategorizationCode);

                    // The main item is edited in place, so the Transform of the virtual category
                    // further down sends these new values to the service.
                    AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationItemModel parsedMainCategorizationItemModel = this.Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory();
                    if (category != null) {
                        Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode parsedSelectedCategory = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode(category);
                        parsedMainCategorizationItemModel.CategoryRefDataCode.Value = (String)parsedSelectedCategory.Value.Code;
                        parsedMainCategorizationItemModel.CategoryRefDataNorm.Value = (String)parsedSelectedCategory.Value.Norm;
                        parsedMainCategorizationItemModel.CategoryRefDataVersion.Value = (String)parsedSelectedCategory.Value.Version;
                        // The description is taken for the current user's language. The label
                        // joins code and description with " - ", so code A1 with description Pumps
                        // gives "A1 - Pumps".
                        parsedMainCategorizationItemModel.CategoryRefDataDescription.Value = parsedSelectedCategory.Value.Description.GetValueFromCulture(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.GetLanguageCode(), false);
                        parsedMainCategorizationItemModel.ItemLabel.Value = String.Format("{0} - {1}", parsedSelectedCategory.Value.Code, parsedSelectedCategory.Value.Description.GetValueFromCulture(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.GetLanguageCode(), false));
                    } else {
                        // When the code is not found, code, description and label are reset to
                        // empty nodes. Norm and version keep their earlier values.
                        parsedMainCategorizationItemModel.CategoryRefDataCode.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                        parsedMainCategorizationItemModel.CategoryRefDataDescription.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                        parsedMainCategorizationItemModel.ItemLabel.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                    }

                    AlneDex.Services.Marketplace.Contracts.Tendering.UpdateBuyerDossierCategoryRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Tendering.UpdateBuyerDossierCategoryRequestMessage(this.CurrentUserContext);
                    AlneDex.Services.Marketplace.Contracts.Tendering.UpdateBuyerDossierCategoryResponseMessage response = null;

                    // The whole virtual categorization is converted for the request, not only the
                    // main item.
                    request.CategorizationToSave = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(this.Model.CurrentDossier.Value.VirtualCategory.Value);
                    request.BuyerDossierId = this.Model.CurrentDossier.Value.Id.Value.Value;
                    response = svcTendering.UpdateBuyerDossierCategory(request);

                    if (response != null) {
                        // Overwrites the model's virtual category with the categorization the
                        // service returned. What the screen shows then is the saved state rather
                        // than the local edits.
                        AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(this.Model.CurrentDossier.Value.VirtualCategory.Value, response.SavedCategorization);

                        AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationItemModel mainCategorizationItemModel = this.Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory();
                        if (mainCategorizationItemModel != null) {
                            //To change main/second category
                            this.Model.BuyerDossierMainCategoryTypeCode.Value = mainCategorizationItemModel.CategoryTypeRefDataCode;
                            // Copies the saved main category's type and code into the model's
                            // top-level fields, so they follow the new main category.
                            this.Model.BuyerDossierMainCategoryCode.Value = mainCategorizationItemModel.CategoryRefDataCode;
                        }
                    } else {
                        // A null response counts as a failed save. The model keeps the locally
                        // edited main item.
                        this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ErrorSavingCategory.Value);
                    }
                }
            } catch (Exception ex) {
                // The message carries every nested exception message together with the stack
                // trace.
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, ex.GetAllMessagesAndStackTrace());
            }
            return new EmptyResult();
            #endregion
        }
        
        /// <summary>
        /// Wraps the base text area for the description column of the planned acquisitions grid.
        /// Any text longer than 100 characters is cut down for display.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea InitializeGridAcqDescriptionSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDescriptionColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid) {
            #region CustomCodeLogicBegin
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea gridCompanyNameSpan = base.InitializeGridAcqDescriptionSpan1Element(gridAcqDescriptionColumnColumn, item, rowIdxProcedurePlannedAcquisitionsGrid);

            // A 150-character text becomes its first 100 characters plus "...", 103 characters in
            // all. Texts of 100 characters or fewer are left as they are.
            if (gridCompanyNameSpan.Value.HasValue && !String.IsNullOrEmpty(gridCompanyNameSpan.Value.Value) && gridCompanyNameSpan.Value.Value.Length > 100) {
                // The title is set before the value is replaced, so it keeps the original wrapper
                // with the full text.
                gridCompanyNameSpan.Title = gridCompanyNameSpan.Value;
                gridCompanyNameSpan.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(gridCompanyNameSpan.Value.Value.Substring(0, 100) + "...");
            }
            return gridCompanyNameSpan;
            #endregion
        }
        
        /// <summary>
        /// The base initialization runs first, so the binding set here replaces the one it made.
        /// </summary>
        public override void InitializeAcquisitionFromAnnualPurchasingPlanRadioElement() {
            #region CustomCodeLogicBegin
            base.InitializeAcquisitionFromAnnualPurchasingPlanRadioElement();

            // The lambda is evaluated each time the value is read, so it follows whatever
            // CurrentDossier holds at that moment.
            this._rdbgAcquisitionFromAnnualPurchasingPlanRadio.ValueNode = () => this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan;

            #endregion
        }

        /// <summary>
        /// Keeps the min and max bounds out of the base initialization, then puts them back on the
        /// value node.
        /// </summary>
        public override void InitializeComplianceWagesPercentageFieldElement() {
            #region CustomCodeLogicBegin     
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<decimal?> complianceWageMinValue = null;
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<decimal?> complianceWageMaxValue = null;

            // Read without null checks on CurrentRequest or FinancialSettings, so both must
            // already be present.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode customComplianceWagesPercentage =
                this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesPercentage;

            // A bound is saved and cleared only when it exists and has a value. The base code then
            // builds the field without it.
            if (customComplianceWagesPercentage != null &&
                customComplianceWagesPercentage.MinValue != null &&
                customComplianceWagesPercentage.MinValue.HasValue) {
                complianceWageMinValue = customComplianceWagesPercentage.MinValue;
                customComplianceWagesPercentage.MinValue = null;
            }

            if (customComplianceWagesPercentage != null &&
                customComplianceWagesPercentage.MaxValue != null &&
                customComplianceWagesPercentage.MaxValue.HasValue) {
                complianceWageMaxValue = customComplianceWagesPercentage.MaxValue;
                customComplianceWagesPercentage.MaxValue = null;
            }

            //Run the base code
            base.InitializeComplianceWagesPercentageFieldElement();

            // Restores the saved bounds. A bound that was not saved above ends up null here, even
            // if it existed without a value before.
            if (customComplianceWagesPercentage != null) {
                customComplianceWagesPercentage.MinValue = complianceWageMinValue;
                customComplianceWagesPercentage.MaxValue = complianceWageMaxValue;
            }
     
            // Only an explicit true flag tells the field to ignore min and max. Otherwise the
            // setting stays as the base code left it.
            if (this.Model.ComplianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue.HasValue &&
                this.Model.ComplianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue.Value.HasValue &&
                this.Model.ComplianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue.Value.Value) {
                this._nbxComplianceWagesPercentageField.IgnoreMinAndMaxValue = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            }
            #endregion
        }
    }
}
