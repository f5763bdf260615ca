// Stand-in for the product's own generated adapter piece (not in the first commit): the locations of a screen's model as the
// services take them (part 024's procedure edit dialogs save a dossier's additional locations so).
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        // A location (none for no model): the fields filled in, as the create record's transform takes them.
        public static LocationDataContract Transform(LocationModel model)
        {
            if (model == null)
                return null;
            LocationDataContract output = new LocationDataContract();
            output.InternalUID = model.InternalUID;
            if (model.Id != null && model.Id.HasValue)
                output.Id = model.Id.Value;
            if (model.StreetAddress != null && model.StreetAddress.HasValue)
                output.StreetAddress = model.StreetAddress.Value;
            if (model.CompanyCode != null && model.CompanyCode.HasValue)
                output.CompanyCode = model.CompanyCode.Value;
            if (model.ZipCode != null && model.ZipCode.HasValue)
                output.ZipCode = model.ZipCode.Value;
            if (model.LatitudeDegrees != null && model.LatitudeDegrees.HasValue)
                output.LatitudeDegrees = model.LatitudeDegrees.Value;
            if (model.LatitudeMinutes != null && model.LatitudeMinutes.HasValue)
                output.LatitudeMinutes = model.LatitudeMinutes.Value;
            if (model.LatitudeSeconds != null && model.LatitudeSeconds.HasValue)
                output.LatitudeSeconds = model.LatitudeSeconds.Value;
            if (model.LongitudeDegrees != null && model.LongitudeDegrees.HasValue)
                output.LongitudeDegrees = model.LongitudeDegrees.Value;
            if (model.LongitudeMinutes != null && model.LongitudeMinutes.HasValue)
                output.LongitudeMinutes = model.LongitudeMinutes.Value;
            if (model.LongitudeSeconds != null && model.LongitudeSeconds.HasValue)
                output.LongitudeSeconds = model.LongitudeSeconds.Value;
            if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue)
                output.SelectedLocationCode = model.SelectedLocationCode.Value;
            if (model.SelectedLocationVersion != null && model.SelectedLocationVersion.HasValue)
                output.SelectedLocationVersion = model.SelectedLocationVersion.Value;
            if (model.SelectedLocationNorm != null && model.SelectedLocationNorm.HasValue)
                output.SelectedLocationNorm = model.SelectedLocationNorm.Value;
            if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                output.UniqueIdentifier = model.UniqueIdentifier.Value;
            return output;
        }

        // The list of locations (none for no node or no child), one entry a child, in order.
        public static CustomListDataContract<LocationDataContract> Transform(this NodeBase<LocationModelValueNode> models)
        {
            if (models == null || !models.HasChildNodes)
                return null;
            CustomListDataContract<LocationDataContract> output = new CustomListDataContract<LocationDataContract>();
            output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LocationDataContract>();
            foreach (var model in models.ChildNodes)
                output.Items.Add(Transform(model.Value));
            return output;
        }
    }
}
