/*
 * Provides an empty abstract, serializable base binding MVCEntityModelValueNodeCollectionBase to
 * LocationModelValueNode items holding LocationModel values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.Common.Models.Generated {
    [Serializable]
    public abstract class LocationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<LocationModelValueNode, LocationModel>
    {
    }
}
