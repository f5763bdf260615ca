// Stand-in for the product's own code: the piece of part 004's common models adapter that turns the screens' locations back into
// their data contracts (the buyer dossier edit of part 024 saves its additional locations so); the first commit holds only the
// other way (CommonModelsAdapter.TransformLocationDataContract.cs), whose members this one gives back.
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        public static LocationDataContract Transform(this LocationModel model)
        {
            if (model == null)
                return null;
            return new LocationDataContract
            {
                InternalUID = model.InternalUID,
                Id = model.Id.Value,
                StreetAddress = model.StreetAddress.Value,
                CompanyCode = model.CompanyCode.Value,
                ZipCode = model.ZipCode.Value,
                LatitudeDegrees = model.LatitudeDegrees.Value,
                LatitudeMinutes = model.LatitudeMinutes.Value,
                LatitudeSeconds = model.LatitudeSeconds.Value,
                LongitudeDegrees = model.LongitudeDegrees.Value,
                LongitudeMinutes = model.LongitudeMinutes.Value,
                LongitudeSeconds = model.LongitudeSeconds.Value,
                SelectedLocationCode = model.SelectedLocationCode.Value,
                SelectedLocationVersion = model.SelectedLocationVersion.Value,
                SelectedLocationNorm = model.SelectedLocationNorm.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value
            };
        }

        // The list's locations (none when the list is empty or missing).
        public static CustomListDataContract<LocationDataContract> Transform(this NodeBase<LocationModelValueNode> models)
        {
            if (models == null || !models.HasChildNodes)
                return null;
            var dataContract = new CustomListDataContract<LocationDataContract> { Items = new CustomList<LocationDataContract>() };
            foreach (LocationModelValueNode child in models.ChildNodes)
                dataContract.Items.Add(child.Value.Transform());
            return dataContract;
        }
    }
}
