/*
 * Fills a result-set model from a data contract, creating the model when none is given; a null
 * contract returns the model argument as is, which may be null.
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
        public static BuyersFilterGetByInterestIdsQueryResultSetModel Transform(BuyersFilterGetByInterestIdsQueryResultSetModel model, BuyersFilterGetByInterestIdsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BuyersFilterGetByInterestIdsQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.InterestId.Value = dc.InterestId;
                // Setting OriginalValue equal to Value records the loaded state as the unchanged
                // baseline; the InterestId and CompanyCode wrappers must already exist on the
                // model.
                model.InterestId.OriginalValue = model.InterestId.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
            }
            return model;
        }
    }
}
