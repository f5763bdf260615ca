/*
 * Declares an empty generated base for a collection value node that pairs the result-set value
 * node with the result-set model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [Serializable]
    public abstract class InterestLastModifiedObjectsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<InterestLastModifiedObjectsQueryResultSetModelValueNode, InterestLastModifiedObjectsQueryResultSetModel>
    {
    }
}
