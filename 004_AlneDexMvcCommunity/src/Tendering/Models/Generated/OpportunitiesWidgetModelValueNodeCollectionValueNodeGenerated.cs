namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Tendering.Models;

    /// <summary>
    /// Base class for the OpportunitiesWidgetModel value node collection.
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunitiesWidgetModelValueNode, OpportunitiesWidgetModel>
    {
    }
}
