// Beside src/: the transforms between a public holiday's model and its data contracts, which HolidayModel, its list adapter
// (HolidayModel.Adapter.cs), the holiday edit and quick preview call and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        public static HolidayCreateDataContract TransformToCreate(HolidayModel model)
        {
            return model == null ? null : Fill(new HolidayCreateDataContract(), model);
        }

        public static HolidayUpdateDataContract TransformToUpdate(HolidayModel model)
        {
            return model == null ? null : Fill(new HolidayUpdateDataContract(), model);
        }

        public static HolidayDataContract Transform(HolidayModel model)
        {
            return model == null ? null : Fill(new HolidayDataContract(), model);
        }

        private static T Fill<T>(T result, HolidayModel model) where T : HolidayDataContract
        {
            result.InternalUID = model.InternalUID;
            if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value;
            result.PublicHolidayId = model.PublicHolidayId.Value;
            result.Name = model.Name.Value;
            result.Description = model.Description.Value;
            result.Date = model.Date.Value;
            result.Year = model.Year.Value;
            result.CountryCode = model.CountryCode.Value;
            result.CountryVersion = model.CountryVersion.Value;
            result.CountryNorm = model.CountryNorm.Value;
            return result;
        }

        /// <summary>Fills the model (a new one when none is given) with the holiday of the data contract.</summary>
        public static HolidayModel Transform(HolidayModel model, HolidayDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new HolidayModel();
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.PublicHolidayId.Value = dc.PublicHolidayId;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            model.Date.Value = dc.Date;
            model.Year.Value = dc.Year;
            model.CountryCode.Value = dc.CountryCode;
            model.CountryVersion.Value = dc.CountryVersion;
            model.CountryNorm.Value = dc.CountryNorm;
            return model;
        }

        /// <summary>Merges the holidays of the data contract list into the list: a known holiday is updated in place, another is added.</summary>
        public static NodeBase<HolidayModelValueNode> Transform(NodeBase<HolidayModelValueNode> list, CustomListDataContract<HolidayDataContract> dcs)
        {
            return Merge<HolidayModelValueNode, HolidayModel, HolidayDataContract>(list, dcs, Transform);
        }
    }
}
