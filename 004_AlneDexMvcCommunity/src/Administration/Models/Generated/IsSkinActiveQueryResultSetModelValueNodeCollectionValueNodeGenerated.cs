/*
 * Abstract value-node collection pairing IsSkinActiveQueryResultSetModelValueNode with its model
 * type through MVCModelValueNodeCollectionBase, with no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class IsSkinActiveQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<IsSkinActiveQueryResultSetModelValueNode, IsSkinActiveQueryResultSetModel>
    {
    }
}
