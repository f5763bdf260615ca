/*
 * Abstract collection base that types NodeBase to HasAssociatedSkinsQueryResultSetModel items and
 * adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class HasAssociatedSkinsQueryResultSetModelCollectionGenerated : NodeBase<HasAssociatedSkinsQueryResultSetModel>
    {
    }
}
