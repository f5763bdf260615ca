namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Mvc.Community.Tendering.Models;

    /// <summary>
    /// Base class for the OpportunitiesWidgetModel value node.
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetModelValueNodeGenerated : MVCModelValueNodeBase<OpportunitiesWidgetModel>
    {
        /// <inheritDocs />
        public OpportunitiesWidgetModelValueNodeGenerated()
            : base()
        {
        }

        /// <inheritDocs />
        public OpportunitiesWidgetModelValueNodeGenerated(OpportunitiesWidgetModel value)
            : base(value)
        {
        }
    }
}
