// Beside src/: the transforms of the holidays' search (its parameters and found rows, from the data contracts to the models), which
// the holiday management's bulk action calls and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>Fills the search parameters model (a new one when none is given) with the data contract's.</summary>
        public static HolidayIndexedSearchQueryParametersModel Transform(HolidayIndexedSearchQueryParametersModel model, HolidayIndexedSearchQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new HolidayIndexedSearchQueryParametersModel();
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.CountryCode.Value = dc.CountryCode;
            model.Name.Value = dc.Name;
            model.PublicHolidayId.Value = dc.PublicHolidayId;
            model.PublisDateTo.Value = dc.PublisDateTo;
            model.ModificationDateFrom.Value = dc.ModificationDateFrom;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            model.OrderParam.Value = dc.OrderParam;
            return model;
        }

        /// <summary>Merges the holidays found into the list (a new one when none is given): a row already held is updated in place.</summary>
        public static NodeBase<HolidayIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<HolidayIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<HolidayIndexedSearchQueryResultSetDataContract> dcs)
        {
            return Merge<HolidayIndexedSearchQueryResultSetModelValueNode, HolidayIndexedSearchQueryResultSetModel, HolidayIndexedSearchQueryResultSetDataContract>(list, dcs, (model, dc) =>
            {
                model = model ?? new HolidayIndexedSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.PublicHolidayId.Value = dc.PublicHolidayId;
                model.Name.Value = dc.Name;
                model.Description.Value = dc.Description;
                model.CountryCode.Value = dc.CountryCode;
                model.Date.Value = dc.Date;
                return model;
            });
        }
    }
}
