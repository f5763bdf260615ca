using System;
using AlneDex.Services.Community.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Models
{    
    /// <summary>
    /// Represents a ValueNodeCollection that contains ValueNodes representing a collection of AlertManagementModel
    /// </summary>
    [Serializable]
    public partial class AlertManagementModelValueNodeCollectionValueNode : Generated.AlertManagementModelValueNodeCollectionValueNodeGenerated
    {
    }
}
