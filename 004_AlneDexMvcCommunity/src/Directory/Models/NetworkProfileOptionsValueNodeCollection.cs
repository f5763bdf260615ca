/*
 * Collection of NetworkProfileOptionsValueNode items typed on nullable
 * NetworkProfileOptionsDataContract values; it declares nothing of its own and relies entirely on
 * its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Models
{
	[Serializable]
	public class NetworkProfileOptionsValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<NetworkProfileOptionsValueNode, NetworkProfileOptionsDataContract?>
	{
	}
}
