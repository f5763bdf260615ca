/*
 * Tree node base typed to FullTimelineModel children; declares no members.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class FullTimelineModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FullTimelineModel>
	{ 
	}
}
