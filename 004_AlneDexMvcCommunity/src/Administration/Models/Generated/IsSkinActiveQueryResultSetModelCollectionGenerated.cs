/*
 * Abstract collection base that types NodeBase to IsSkinActiveQueryResultSetModel items and adds
 * no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class IsSkinActiveQueryResultSetModelCollectionGenerated : NodeBase<IsSkinActiveQueryResultSetModel>
    {
    }
}
