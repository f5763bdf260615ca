// The collection of ad type formats that the ad type edit and detail models hold, which no file declares (as the other areas' enum collections).
namespace AlneDex.Mvc.Community.Advertising.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AdTypeFormatTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<AdTypeFormatTypeValueNode, AdTypeFormatTypeDataContract?>
    {
    }
}
