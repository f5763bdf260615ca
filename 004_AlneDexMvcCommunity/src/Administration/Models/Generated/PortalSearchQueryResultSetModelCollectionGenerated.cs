using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents the PortalSearchQueryResultSetModel recurring generated commponent collection.
    /// </summary>
    [Serializable]
    public abstract class PortalSearchQueryResultSetModelCollectionGenerated : NodeBase<PortalSearchQueryResultSetModel>
    {
    }
}
