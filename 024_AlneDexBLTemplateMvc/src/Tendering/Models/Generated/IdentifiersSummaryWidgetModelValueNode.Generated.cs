/*
 * Wraps an IdentifiersSummaryWidgetModel as a value node. Both constructors only forward to
 * MVCModelValueNodeBase, either empty or holding a given model.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class IdentifiersSummaryWidgetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<IdentifiersSummaryWidgetModel>
	{
		public IdentifiersSummaryWidgetModelValueNodeGenerated() : base() { }
		public IdentifiersSummaryWidgetModelValueNodeGenerated(IdentifiersSummaryWidgetModel value) : base(value) { }
    }
}
