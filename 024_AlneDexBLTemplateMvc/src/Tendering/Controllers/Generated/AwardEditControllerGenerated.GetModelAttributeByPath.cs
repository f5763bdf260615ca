/*
 * Resolves a text path to the tree node stored at that place in the award edit model. After the
 * "Model_" prefix, each underscore-separated step names one property in the chain, and a string
 * switch maps every known path to the matching property read. Wrapper properties such as
 * CurrentAward, CurrentRequest, CurrentBuyerDossier, the report wrappers and SIIFIntegration are
 * checked with HasValue before their Value is read, so a missing link leaves the result null. The
 * value that is found is returned only if it implements INode. Unknown paths, missing links and
 * values that are not nodes all return null.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Returns the node that a known path names, or null. The HasValue checks below keep this
        /// from reading Value on an empty wrapper, so a partly loaded model still answers every
        /// path.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Starts as null so that an unmatched path, or a path whose wrapper has no value,
            // falls through to the final cast and comes back as null.
            object modelObject = null;

            // The match is exact and case-sensitive, because a C# string switch compares
            // ordinally. For example, "model_PCICode" matches no case and returns null. Each case
            // spells out its property chain, so "Model_CurrentRequest_Name" reads
            // Model.CurrentRequest.Value.Name.
            switch (modelAttributePath)
            {
                case "Model_CurrentAward_AwardType":
                    // Value is read only after HasValue confirms that an award is present. When no
                    // current award exists, this path leaves the result null.
                    if (Model.CurrentAward.HasValue)
                        modelObject = Model.CurrentAward.Value.AwardType;
                    break;
                case "Model_CreatedFromComparativeAnalysis":
                    // Top-level model properties like this one are read directly, with no wrapper
                    // to check.
                    modelObject = Model.CreatedFromComparativeAnalysis;
                    break;
                case "Model_CurrentAward_GenerateBuyerCatalog":
                    if (Model.CurrentAward.HasValue)
                        modelObject = Model.CurrentAward.Value.GenerateBuyerCatalog;
                    break;
                case "Model_CurrentRequest_Name":
                    // Each CurrentRequest path repeats its own HasValue check, so every request
                    // field resolves to null when no request is loaded.
                    if (Model.CurrentRequest.HasValue)
                        modelObject = Model.CurrentRequest.Value.Name;
                    break;
                case "Model_CurrentRequest_Description":
                    if (Model.CurrentRequest.HasValue)
                        modelObject = Model.CurrentRequest.Value.Description;
                    break;
                case "Model_CurrentRequest_StateLabel":
                    if (Model.CurrentRequest.HasValue)
                        modelObject = Model.CurrentRequest.Value.StateLabel;
                    break;
                case "Model_CurrentRequest_ExternalReferences":
                    if (Model.CurrentRequest.HasValue)
                        modelObject = Model.CurrentRequest.Value.ExternalReferences;
                    break;
                case "Model_LegalFrameworkName":
                    modelObject = Model.LegalFrameworkName;
                    break;
                case "Model_TypeOfContractDescription":
                    modelObject = Model.TypeOfContractDescription;
                    break;
                case "Model_DossierLocationStreetAddress":
                    modelObject = Model.DossierLocationStreetAddress;
                    break;
                case "Model_CurrentRequest_RenewableContract":
                    if (Model.CurrentRequest.HasValue)
                        modelObject = Model.CurrentRequest.Value.RenewableContract;
                    break;
                case "Model_CurrentRequest_DueDateRenewingContract":
                    if (Model.CurrentRequest.HasValue)
                        modelObject = Model.CurrentRequest.Value.DueDateRenewingContract;
                    break;
                case "Model_CurrentRequest_BasePrice":
                    if (Model.CurrentRequest.HasValue)
                        modelObject = Model.CurrentRequest.Value.BasePrice;
                    break;
                case "Model_CurrentBuyerDossier_ContractingAuthorityIsTheManagingAuthority":
                    // Uses the same single-level guard on CurrentBuyerDossier before its flag is
                    // read.
                    if (Model.CurrentBuyerDossier.HasValue)
                        modelObject = Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority;
                    break;
                case "Model_CurrentAward_SIIFIntegration_ExpenseType":
                    // This is a two-level chain. The && short-circuits, so SIIFIntegration is read
                    // only once CurrentAward has a value, and ExpenseType is read only when both
                    // hold. Trace: if CurrentAward is empty, the first test fails, nothing more is
                    // evaluated, and null is returned.
                    if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.SIIFIntegration.HasValue)
                        modelObject = Model.CurrentAward.Value.SIIFIntegration.Value.ExpenseType;
                    break;
                case "Model_CurrentAward_SIIFIntegration_BudgetOrigin":
                    if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.SIIFIntegration.HasValue)
                        modelObject = Model.CurrentAward.Value.SIIFIntegration.Value.BudgetOrigin;
                    break;
                case "Model_CompanyRegisterInSIIF":
                    modelObject = Model.CompanyRegisterInSIIF;
                    break;
                case "Model_PCICode":
                    modelObject = Model.PCICode;
                    break;
                case "Model_CurrentAward_SIIFIntegration_CDPBalance":
                    // The balance paths below use the same double guard. Each reads one member of
                    // the SIIF integration value only when both the award and its integration are
                    // present.
                    if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.SIIFIntegration.HasValue)
                        modelObject = Model.CurrentAward.Value.SIIFIntegration.Value.CDPBalance;
                    break;
                case "Model_CurrentAward_SIIFIntegration_VigenciaBalance":
                    if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.SIIFIntegration.HasValue)
                        modelObject = Model.CurrentAward.Value.SIIFIntegration.Value.VigenciaBalance;
                    break;
                case "Model_CurrentAward_SIIFIntegration_TotalBalance":
                    if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.SIIFIntegration.HasValue)
                        modelObject = Model.CurrentAward.Value.SIIFIntegration.Value.TotalBalance;
                    break;
                case "Model_CurrentAward_SIIFIntegration_IntegrationDate":
                    if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.SIIFIntegration.HasValue)
                        modelObject = Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationDate;
                    break;
                case "Model_CurrentAward_AllowToEditProcurementContract":
                    if (Model.CurrentAward.HasValue)
                        modelObject = Model.CurrentAward.Value.AllowToEditProcurementContract;
                    break;
                case "Model_CurrentAward_UniqueContractBySupplier":
                    if (Model.CurrentAward.HasValue)
                        modelObject = Model.CurrentAward.Value.UniqueContractBySupplier;
                    break;
                case "Model_CurrentAwardTotalValue":
                    // This total is read from the model itself, not through CurrentAward. It
                    // therefore resolves even when no current award is loaded, unlike
                    // "Model_CurrentAward_..." paths.
                    modelObject = Model.CurrentAwardTotalValue;
                    break;
                case "Model_CurrentAward_AwardInternalComments":
                    if (Model.CurrentAward.HasValue)
                        modelObject = Model.CurrentAward.Value.AwardInternalComments;
                    break;
                case "Model_CurrentPreliminaryReport_PreliminarReportGeneratedFromTemplate":
                    // Preliminary report fields depend only on CurrentPreliminaryReport having a
                    // value. The property name PreliminarReportGeneratedFromTemplate is spelled as
                    // the model declares it.
                    if (Model.CurrentPreliminaryReport.HasValue)
                        modelObject = Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate;
                    break;
                case "Model_PreliminaryReportTemplate_Id":
                    // The template's Id and Description are reached through their own HasValue
                    // check on PreliminaryReportTemplate, which is separate from the check on the
                    // current preliminary report.
                    if (Model.PreliminaryReportTemplate.HasValue)
                        modelObject = Model.PreliminaryReportTemplate.Value.Id;
                    break;
                case "Model_PreliminaryReportTemplate_Description":
                    if (Model.PreliminaryReportTemplate.HasValue)
                        modelObject = Model.PreliminaryReportTemplate.Value.Description;
                    break;
                case "Model_CurrentPreliminaryReport_PreliminarReportObjectionsDueDate":
                    if (Model.CurrentPreliminaryReport.HasValue)
                        modelObject = Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate;
                    break;
                case "Model_CurrentPreliminaryReport_AnnouncementMessage":
                    if (Model.CurrentPreliminaryReport.HasValue)
                        modelObject = Model.CurrentPreliminaryReport.Value.AnnouncementMessage;
                    break;
                case "Model_CurrentAward_PerformedLottery":
                    if (Model.CurrentAward.HasValue)
                        modelObject = Model.CurrentAward.Value.PerformedLottery;
                    break;
                case "Model_CurrentRequest_LotteryDate":
                    if (Model.CurrentRequest.HasValue)
                        modelObject = Model.CurrentRequest.Value.LotteryDate;
                    break;
                case "Model_CurrentRequest_LotteryPublication":
                    if (Model.CurrentRequest.HasValue)
                        modelObject = Model.CurrentRequest.Value.LotteryPublication;
                    break;
                case "Model_CurrentFinalReport_ReportGeneratedFromTemplate":
                    // Final report fields follow the same rule and need CurrentFinalReport to have
                    // a value.
                    if (Model.CurrentFinalReport.HasValue)
                        modelObject = Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate;
                    break;
                case "Model_FinalReportTemplate":
                    // Unlike the preliminary template, this path returns the whole
                    // FinalReportTemplate property with no HasValue check, and no member of it is
                    // reachable by path here.
                    modelObject = Model.FinalReportTemplate;
                    break;
                case "Model_CurrentFinalReport_AnnouncementMessage":
                    if (Model.CurrentFinalReport.HasValue)
                        modelObject = Model.CurrentFinalReport.Value.AnnouncementMessage;
                    break;
                case "Model_AvailableRequestLots":
                    // From here on, the paths return whole collection-like properties from the
                    // model root, with no guard. Each one comes back only if the object implements
                    // INode.
                    modelObject = Model.AvailableRequestLots;
                    break;
                case "Model_CurrentContractCompanies":
                    modelObject = Model.CurrentContractCompanies;
                    break;
                case "Model_CurrentOpeningDetails":
                    modelObject = Model.CurrentOpeningDetails;
                    break;
                case "Model_CurrentAward_SIIFIntegration_Items":
                    // Items is the only SIIF integration member of this kind, and it keeps the
                    // double guard on CurrentAward and SIIFIntegration.
                    if (Model.CurrentAward.HasValue && Model.CurrentAward.Value.SIIFIntegration.HasValue)
                        modelObject = Model.CurrentAward.Value.SIIFIntegration.Value.Items;
                    break;
                case "Model_AvailablePartiesForQualification":
                    modelObject = Model.AvailablePartiesForQualification;
                    break;
                case "Model_AwardQualificationItems":
                    modelObject = Model.AwardQualificationItems;
                    break;
                case "Model_BuyerCatalogDetails":
                    modelObject = Model.BuyerCatalogDetails;
                    break;
                case "Model_Attachments":
                    modelObject = Model.Attachments;
                    break;
                case "Model_PreliminaryReportFinalDocuments":
                    modelObject = Model.PreliminaryReportFinalDocuments;
                    break;
                case "Model_AvailablePartiesForLotteryDesqualification":
                    // The path text must keep the property's spelling exactly, "Desqualification"
                    // included, or it will not match.
                    modelObject = Model.AvailablePartiesForLotteryDesqualification;
                    break;
                case "Model_FinalReportDocuments":
                    modelObject = Model.FinalReportDocuments;
                    break;
                case "Model_FinalReports":
                    modelObject = Model.FinalReports;
                    break;
                case "Model_CurrentAwardedSuppliersContracts":
                    modelObject = Model.CurrentAwardedSuppliersContracts;
                    break;
                case "Model_PreliminaryReports":
                    modelObject = Model.PreliminaryReports;
                    // No default case exists, so any other string leaves modelObject null.
                    break;
            }
            // The as cast returns null both for a null value and for any object that does not
            // implement INode. A field that holds a plain value rather than a node therefore
            // returns null, just like an unknown path, so callers cannot tell the two apart from
            // the result alone.
            return modelObject as INode;
        }
    }
}
