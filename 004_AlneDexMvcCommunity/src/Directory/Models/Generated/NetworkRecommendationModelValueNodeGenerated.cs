/*
 * Abstract value node that carries a NetworkRecommendationModel through
 * MVCEntityModelValueNodeBase; the concrete NetworkRecommendationModelValueNode derives from it
 * and repeats both constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	/// <summary>
	/// Generated class for the <see cref="NetworkRecommendationModel"/> value node
	/// 
	/// </summary>
	[Serializable]
	public abstract class NetworkRecommendationModelValueNodeGenerated : MVCEntityModelValueNodeBase<NetworkRecommendationModel>
	{
		public NetworkRecommendationModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Passes the model straight to the base constructor rather than setting it afterwards.
		/// </summary>
		public NetworkRecommendationModelValueNodeGenerated(NetworkRecommendationModel value) : base(value)
		{
		}
		
	}
}
