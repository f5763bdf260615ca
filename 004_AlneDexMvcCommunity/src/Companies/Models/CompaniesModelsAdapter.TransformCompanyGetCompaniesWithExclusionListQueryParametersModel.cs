/*
 * Converts a company search query model, whose optional filters are held in value wrappers, into
 * the matching query-parameter data contract, and converts a tree of such models into a list
 * contract. The single-model Transform copies a filter across only when it carries a value, so
 * unset filters keep the contract's defaults. The tree overload walks the root's direct child
 * nodes in order and calls the single-model Transform on each node's Value.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise returns a new contract in which InternalUID is
        /// always set and every other property is set only when its wrapper is non-null and
        /// HasValue is true.
        /// </summary>
        public static CompanyGetCompaniesWithExclusionListQueryParametersDataContract Transform(CompanyGetCompaniesWithExclusionListQueryParametersModel model)
        {
            CompanyGetCompaniesWithExclusionListQueryParametersDataContract result = null;
            if (model != null)
            {
                result = new CompanyGetCompaniesWithExclusionListQueryParametersDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.QuickSearch != null && model.QuickSearch.HasValue) result.QuickSearch = model.QuickSearch.Value;
                if (model.Name != null && model.Name.HasValue) result.Name = model.Name.Value;
                if (model.VAT != null && model.VAT.HasValue) result.VAT = model.VAT.Value;
                if (model.IBAN != null && model.IBAN.HasValue) result.IBAN = model.IBAN.Value;
                if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue) result.CreateDateFrom = model.CreateDateFrom.Value;
                if (model.CreateDateTo != null && model.CreateDateTo.HasValue) result.CreateDateTo = model.CreateDateTo.Value;
                if (model.Active != null && model.Active.HasValue) result.Active = model.Active.Value;
                if (model.Group != null && model.Group.HasValue) result.Group = model.Group.Value;
                // Code list filters are flattened with ToValueList and rewrapped in a new
                // StringListDataRecord rather than assigned directly.
                if (model.InAdminModeFilterCompanyCodes != null && model.InAdminModeFilterCompanyCodes.HasValue) result.InAdminModeFilterCompanyCodes = new StringListDataRecord(model.InAdminModeFilterCompanyCodes.ToValueList());
                if (model.CompanyCodes != null && model.CompanyCodes.HasValue) result.CompanyCodes = new StringListDataRecord(model.CompanyCodes.ToValueList());
                if (model.OnlyBuyerCompanies != null && model.OnlyBuyerCompanies.HasValue) result.OnlyBuyerCompanies = model.OnlyBuyerCompanies.Value;
                if (model.OnlySupplierCompanies != null && model.OnlySupplierCompanies.HasValue) result.OnlySupplierCompanies = model.OnlySupplierCompanies.Value;
                if (model.SelectAlsoCompanyGroups != null && model.SelectAlsoCompanyGroups.HasValue) result.SelectAlsoCompanyGroups = model.SelectAlsoCompanyGroups.Value;
                // StartIdx and EndIdx are copied independently of each other; nothing here checks
                // that StartIdx does not exceed EndIdx.
                if (model.StartIdx != null && model.StartIdx.HasValue) result.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue) result.EndIdx = model.EndIdx.Value;
                // OrderParam's Value is itself a wrapper whose Value is read once more, so the
                // contract receives the innermost order value.
                if (model.OrderParam != null) if (model.OrderParam.HasValue) result.OrderParam = model.OrderParam.Value.Value;
            }
            return result;
        }

        /// <summary>
        /// Only the root's direct ChildNodes are visited; deeper descendants are not.
        /// </summary>
        public static CustomListDataContract<CompanyGetCompaniesWithExclusionListQueryParametersDataContract> Transform(NodeBase<CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<CompanyGetCompaniesWithExclusionListQueryParametersDataContract> result = null;
            // A null root or a root with no children yields null rather than an empty list, so
            // callers must handle null.
            if (models != null) if (models.HasChildNodes)
                {
                    result = new CustomListDataContract<CompanyGetCompaniesWithExclusionListQueryParametersDataContract>();
                    result.Items = new CustomList<CompanyGetCompaniesWithExclusionListQueryParametersDataContract>();
                    foreach (CompanyGetCompaniesWithExclusionListQueryParametersModelValueNode model in models.ChildNodes)
                    {
                        // A child whose Value is null adds a null entry, because the single-model
                        // Transform returns null for it.
                        result.Items.Add(Transform(model.Value));
                    }
                }
            return result;
        }
    }
}
