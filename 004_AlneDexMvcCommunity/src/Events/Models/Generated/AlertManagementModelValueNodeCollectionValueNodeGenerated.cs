using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{    
    /// <summary>
    /// Represents a ValueNodeCollection that contains ValueNodes representing a collection of AlertManagementModel
    /// </summary>
    [Serializable]
    public abstract partial class AlertManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlertManagementModelValueNode, AlertManagementModel>
    {
	}
}
