namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community.Tendering.Models;

    /// <summary>
    /// Base class for the OpportunitiesWidgetModel collection.
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetModelCollectionGenerated : NodeBase<OpportunitiesWidgetModel>
    {
    }
}
