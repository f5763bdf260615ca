using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	/// <summary>
	/// Generated class for the <see cref="NetworkRecommendationModel"/> value node collection
	/// 
	/// </summary>
	[Serializable]
	public abstract class NetworkRecommendationModelCollectionGenerated : NodeBase<NetworkRecommendationModel>
	{
	}
}
