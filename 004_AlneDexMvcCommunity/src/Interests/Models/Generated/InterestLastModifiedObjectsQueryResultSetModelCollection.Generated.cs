/*
 * Declares an empty generated base for the result-set collection, typed over NodeBase for the
 * result-set model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [Serializable]
    public abstract class InterestLastModifiedObjectsQueryResultSetModelCollectionGenerated : NodeBase<InterestLastModifiedObjectsQueryResultSetModel>
    {

    }
}
