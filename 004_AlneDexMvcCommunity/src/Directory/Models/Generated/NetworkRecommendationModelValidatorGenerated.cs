using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	/// <summary>
	/// Generated class for the <see cref="NetworkRecommendationModel"/> node validator (<see cref="NetworkRecommendationModelValidator"/>)
	/// 
	/// If you need to change the model validation, do not change this class.
	/// Add a new class definition that uses the NetworkRecommendationModelGenerated name in the partial class (since this generated is abstract) definition to a
	/// new .cs file
	/// </summary>
	[Serializable]
	public abstract class NetworkRecommendationModelValidatorGenerated : NodeValidator<NetworkRecommendationModel>
	{
		/// <summary>
		/// Adds no checks and always returns true. Any rules must come from the base class or a
		/// partial class.
		/// </summary>
		protected override bool OnValidate(NetworkRecommendationModel node)
		{
			bool result = true;

			return result;
		}
	}
}
