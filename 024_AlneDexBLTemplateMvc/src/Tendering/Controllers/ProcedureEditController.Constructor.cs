/*
 * Handles the choice of an awarded company from a company search popup: the first selected company
 * code and its name are copied onto the current dossier, and the publicity table is rebuilt and
 * rendered again. The class also holds size and search settings fields, two boolean checks on the
 * model's financial and contract management flags, and predicates for matching step options and
 * grid header columns.
 */
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        public ProcedureEditController()
            : base()
        { }

        /// <summary>
        /// Reads the popup model stored under OnAwardedCompanySelectedPopupModelKey and uses only
        /// the first selected company, even when several are selected.
        /// </summary>
        protected override ActionResult OnAwardedCompanySelectedInternal()
        {
            CompanySearchViewFullModel model = GetModelInstance<CompanySearchViewFullModel>(OnAwardedCompanySelectedPopupModelKey);
            // A null or empty selection, or a first entry with an empty code, ends the action at
            // once without touching the dossier.
            if (model.SelectedCompanies.Value == null || model.SelectedCompanies.Value.Any() == false || String.IsNullOrEmpty(model.SelectedCompanies.Value.FirstOrDefault().Value))
                return new EmptyResult();

            string selectedCompanyCode = model.SelectedCompanies.Value.FirstOrDefault().Value;

            // The dossier and the table are left alone when the same company is picked again.
            if (base.Model.CurrentDossier.Value.AwardedCompanyCode.Value != selectedCompanyCode)
            {
                base.Model.CurrentDossier.Value.AwardedCompanyCode.Value = selectedCompanyCode;
                // The name is looked up by code in CompaniesSearchResult, so the selected code
                // must appear among those results.
                base.Model.CurrentDossier.Value.AwardedCompanyName.Value = model.CompaniesSearchResult.Value.FirstOrDefault(c => c.Value.CompanyCode.Value == selectedCompanyCode).Value.CompanyName;
                // The table is rebuilt only after both dossier fields are set, then written
                // through a new HTML text writer.
                InitializePublicityPublicityTableElement();
                _fdsPublicityTblPublicityTable.Render(CreateHtmlTextWriter());
            }

            // Both paths return an EmptyResult.
            return new EmptyResult();
        }

        private int maximumDataSourceSize = 10;
        private int maximumGridSize = 5;
        bool executeAcquisitionsSearch = true;

        private bool? rqp()
        {
            // Both nullable flags must have values: FinancialSettingsVisible true and
            // WithoutAdvancedContractManagement false gives true, while any missing value gives
            // false, so the result is never null.
            return (base.Model.FinancialSettingsVisible.HasValue && base.Model.FinancialSettingsVisible.Value == true && base.Model.WithoutAdvancedContractManagement.HasValue && base.Model.WithoutAdvancedContractManagement.Value == false);
        }

        private bool rqx(StepMetaDataOptionModelValueNode o)
        {
            // Matches a step option whose next document state name equals the current
            // PostBackArguments.
            return o.Value.NextDocStateName.Value == PostBackArguments;
        }

        private bool rqy(StepMetaDataOptionModelValueNode o)
        {
            return o.Value.NextDocStateName.Value == PostBackArguments;
        }

        private enum SelectionType
        {
            Single, Multiple
        }

        private bool? rsu()
        {
            // Same check as rqp: true only when FinancialSettingsVisible is true and
            // WithoutAdvancedContractManagement is false.
            return (base.Model.FinancialSettingsVisible.HasValue && base.Model.FinancialSettingsVisible.Value == true && base.Model.WithoutAdvancedContractManagement.HasValue && base.Model.WithoutAdvancedContractManagement.Value == false);
        }

        private static bool rvf(MVCViewGridHeaderColumn itemHeaderCol)
        {
            // Compares against the fixed id of the check column header in the planned acquisitions
            // grid.
            return itemHeaderCol.Id == "grdProcedurePlannedAcquisitionsGrid_thGridAcqCheckColumn";
        }
    }
}
