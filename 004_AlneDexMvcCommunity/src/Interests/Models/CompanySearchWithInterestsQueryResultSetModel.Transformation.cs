/*
 * Converts a company-search model back into its data contract, copying InternalUID and each of the
 * five fields only where its wrapper is non-null and has a value, so unset fields keep the
 * contract's defaults; a null model yields null.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System.Web;
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;    
    
    public static partial class InterestsModelsAdapter
    {
        public static CompanySearchWithInterestsQueryResultSetDataContract Transform(CompanySearchWithInterestsQueryResultSetModel model)
        {
            CompanySearchWithInterestsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CompanySearchWithInterestsQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is checked on its own, so a model with only CompanyName set yields a
                // contract whose other four fields stay at their defaults.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    dc.CompanyName = model.CompanyName.Value;
                }

                if (model.CountryCode != null && model.CountryCode.HasValue)
                {
                    dc.CountryCode = model.CountryCode.Value;
                }

                // CountryVersion and CountryNorm are copied independently of CountryCode, with no
                // check that they agree.
                if (model.CountryVersion != null && model.CountryVersion.HasValue)
                {
                    dc.CountryVersion = model.CountryVersion.Value;
                }

                if (model.CountryNorm != null && model.CountryNorm.HasValue)
                {
                    dc.CountryNorm = model.CountryNorm.Value;
                }
            }
            return dc;
        }
    }
}
