/*
 * Declares an empty generated base for a collection value node that pairs the parameters
 * value-node type with the parameters model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [Serializable]
    public abstract class InterestLastModifiedObjectsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<InterestLastModifiedObjectsQueryParametersModelValueNode, InterestLastModifiedObjectsQueryParametersModel>
    {
    }
}
