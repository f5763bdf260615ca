/*
 * Supplies an empty abstract, serializable base that fixes NodeBase's type argument to
 * LocationModel for the location collection.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;


namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class LocationModelCollectionGenerated : NodeBase<LocationModel> { }
}
