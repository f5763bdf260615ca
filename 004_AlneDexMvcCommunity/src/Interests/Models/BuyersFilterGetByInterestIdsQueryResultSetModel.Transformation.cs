/*
 * Converts an edited result-set model back into its data contract, copying InternalUID and each
 * field whose wrapper is present and holds a value; a null model yields null.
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
        public static BuyersFilterGetByInterestIdsQueryResultSetDataContract Transform(BuyersFilterGetByInterestIdsQueryResultSetModel model)
        {
            BuyersFilterGetByInterestIdsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new BuyersFilterGetByInterestIdsQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // InterestId wraps a nullable value, so Value.Value unwraps it; when the wrapper
                // is null or empty, dc.InterestId keeps its default.
                if (model.InterestId != null && model.InterestId.HasValue)
                {
                    dc.InterestId = model.InterestId.Value.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
            }
            return dc;
        }
    }
}
