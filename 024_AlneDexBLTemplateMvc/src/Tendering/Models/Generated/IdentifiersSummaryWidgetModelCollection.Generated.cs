/*
 * Tree node base typed to IdentifiersSummaryWidgetModel children; it declares no members of its
 * own.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class IdentifiersSummaryWidgetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IdentifiersSummaryWidgetModel>
	{ 
	}
}
