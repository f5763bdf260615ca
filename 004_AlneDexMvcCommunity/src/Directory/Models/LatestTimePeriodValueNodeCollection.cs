/*
 * Collection of LatestTimePeriodValueNode items whose primitive values are nullable
 * LatestTimePeriodDataContract, so an entry can hold no period; all behavior is inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Models
{
	[Serializable]
	public class LatestTimePeriodValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<LatestTimePeriodValueNode, LatestTimePeriodDataContract?>
	{
	}
}
