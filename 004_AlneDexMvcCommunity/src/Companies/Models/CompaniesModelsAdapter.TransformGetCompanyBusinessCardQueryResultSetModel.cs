/*
 * Converts company business-card query result models into service data contracts, either one model
 * at a time or a whole tree node of them. The single-model Transform copies each optional field
 * only when its wrapper is present and holds a value, so unset fields keep the contract's
 * defaults. The list Transform walks a node's children and sends each child's Value through
 * Transform, collecting the results in order. A null or empty input in either case gives null
 * rather than an empty object.
 */
using System.Dynamic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Builds a new contract from the model, or returns null when the model is null.
        /// </summary>
        public static GetCompanyBusinessCardQueryResultSetDataContract Transform(GetCompanyBusinessCardQueryResultSetModel model)
        {
            // This stays null unless the model exists, so a null model passes straight through as
            // a null contract.
            GetCompanyBusinessCardQueryResultSetDataContract res = null;

            if (null != model)
            {
                res = new GetCompanyBusinessCardQueryResultSetDataContract();

                // InternalUID is the only member copied without a presence check, so it is always
                // carried over, even when its value is empty.
                res.InternalUID = model.InternalUID;
                // Each optional field is copied only when its wrapper is non-null and reports
                // HasValue. For example, a model whose Name wrapper is null leaves res.Name at the
                // contract's default instead of overwriting it.
                if (null != model.Code && model.Code.HasValue) res.Code = model.Code.Value;
                if (null != model.Name && model.Name.HasValue) res.Name = model.Name.Value;
                if (null != model.LogoHash && model.LogoHash.HasValue) res.LogoHash = model.LogoHash.Value;
                if (null != model.LogoImage && model.LogoImage.HasValue) res.LogoImage = model.LogoImage.Value;
                if (null != model.OriginalLogoHash && model.OriginalLogoHash.HasValue) res.OriginalLogoHash = model.OriginalLogoHash.Value;
                if (null != model.OriginalLogoName && model.OriginalLogoName.HasValue) res.OriginalLogoName = model.OriginalLogoName.Value;
                if (null != model.WebAddress && model.WebAddress.HasValue) res.WebAddress = model.WebAddress.Value;
                if (null != model.VAT && model.VAT.HasValue) res.VAT = model.VAT.Value;
                if (null != model.Category && model.Category.HasValue) res.Category = model.Category.Value;
                if (null != model.CategoryVersion && model.CategoryVersion.HasValue) res.CategoryVersion = model.CategoryVersion.Value;
                if (null != model.CategoryNorm && model.CategoryNorm.HasValue) res.CategoryNorm = model.CategoryNorm.Value;
                if (null != model.Country && model.Country.HasValue) res.Country = model.Country.Value;
                if (null != model.CountryDivision && model.CountryDivision.HasValue) res.CountryDivision = model.CountryDivision.Value;
                // Recommendations, Service, Inability and IsActive are unwrapped one level further
                // (.Value.Value), so the contract receives the inner value rather than the wrapped
                // one.
                if (null != model.Recommendations && model.Recommendations.HasValue) res.Recommendations = model.Recommendations.Value.Value;
                if (null != model.CompanyRating && model.CompanyRating.HasValue) res.CompanyRating = model.CompanyRating.Value;
                if (null != model.VortalTrust && model.VortalTrust.HasValue) res.VortalTrust = model.VortalTrust.Value;
                if (null != model.VortalTrustDocumentId && model.VortalTrustDocumentId.HasValue) res.VortalTrustDocumentId = model.VortalTrustDocumentId.Value;
                if (null != model.Favourite && model.Favourite.HasValue) res.Favourite = model.Favourite.Value;
                if (null != model.Habitual && model.Habitual.HasValue) res.Habitual = model.Habitual.Value;
                if (null != model.Service && model.Service.HasValue) res.Service = model.Service.Value.Value;
                if (null != model.FiscalYearRevenue && model.FiscalYearRevenue.HasValue) res.FiscalYearRevenue = model.FiscalYearRevenue.Value;
                if (null != model.FinancialCurrencyCode && model.FinancialCurrencyCode.HasValue) res.FinancialCurrencyCode = model.FinancialCurrencyCode.Value;
                if (null != model.Inability && model.Inability.HasValue) res.Inability = model.Inability.Value.Value;
                if (null != model.InabilityId && model.InabilityId.HasValue) res.InabilityId = model.InabilityId.Value;
                if (null != model.PhoneNumber && model.PhoneNumber.HasValue) res.PhoneNumber = model.PhoneNumber.Value;
                if (null != model.FaxNumber && model.FaxNumber.HasValue) res.FaxNumber = model.FaxNumber.Value;
                if (null != model.EmailAddress && model.EmailAddress.HasValue) res.EmailAddress = model.EmailAddress.Value;
                if (null != model.IsActive && model.IsActive.HasValue) res.IsActive = model.IsActive.Value.Value;
                if (null != model.DUNS && model.DUNS.HasValue) res.DUNS = model.DUNS.Value;
                if (null != model.IsSupplier && model.IsSupplier.HasValue) res.IsSupplier = model.IsSupplier.Value;
                if (null != model.IsGroup && model.IsGroup.HasValue) res.IsGroup = model.IsGroup.Value;

            }

            // The result is a fresh contract built field by field; none of the model's wrappers
            // are handed on, only the values read from them.
            return res;
        }

        /// <summary>
        /// Converts every child of a tree node into a contract list, keeping the child order.
        /// </summary>
        public static CustomListDataContract<GetCompanyBusinessCardQueryResultSetDataContract> Transform(NodeBase<GetCompanyBusinessCardQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyBusinessCardQueryResultSetDataContract> res = null;

            // A null node and a node with no children both give null, not an empty list. Callers
            // must check for null before reading Items.
            if (null != models && models.HasChildNodes)
            {
                res = new CustomListDataContract<GetCompanyBusinessCardQueryResultSetDataContract>();
                // Items has to be created here because the loop below adds to it directly.
                res.Items = new CustomList<GetCompanyBusinessCardQueryResultSetDataContract>();

                // Each child's Value goes through Transform. A child whose Value is null adds a
                // null entry, so the list always has one entry per child.
                foreach (GetCompanyBusinessCardQueryResultSetModelValueNode model in models.ChildNodes)
                    res.Items.Add(Transform(model.Value));
            }

            // The result is null unless the node had at least one child.
            return res;
        }
    }
}
