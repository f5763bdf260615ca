/*
 * Fills a company-search model from a data contract, creating the model if none is passed; a null
 * contract returns the model argument unchanged, which may be null.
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
        public static CompanySearchWithInterestsQueryResultSetModel Transform(CompanySearchWithInterestsQueryResultSetModel model, CompanySearchWithInterestsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanySearchWithInterestsQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                // Each Value and OriginalValue pair is set equal so the freshly loaded fields
                // count as unchanged; all five wrappers must already exist on the model, and every
                // field is overwritten even when the contract's value is null or default.
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                model.CountryNorm.Value = dc.CountryNorm;
                model.CountryNorm.OriginalValue = model.CountryNorm.Value;
            }
            return model;
        }
    }
}
