using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    /// <summary>
    /// Represents a NodeBase that contains multiple instances of the AlertManagementModel
    /// </summary>
    [Serializable]
    public abstract partial class AlertManagementModelCollectionGenerated : NodeBase<AlertManagementModel>
    {
    }
}
