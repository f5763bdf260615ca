using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Events.Models
{    
    /// <summary>
    /// Represents a NodeBase that contains multiple instances of the AlertManagementModel
    /// </summary>
    [Serializable]
    public partial class AlertManagementModelCollection  : Generated.AlertManagementModelCollectionGenerated
    {
    }
}
