/*
 * Collection value node whose items are IdentifiersSummaryWidgetModelValueNode wrappers around
 * IdentifiersSummaryWidgetModel values.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class IdentifiersSummaryWidgetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<IdentifiersSummaryWidgetModelValueNode, IdentifiersSummaryWidgetModel>
	{ 
	}
}
