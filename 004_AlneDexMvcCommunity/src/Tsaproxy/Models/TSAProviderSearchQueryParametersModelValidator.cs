using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	/// <summary>
	/// Class generated from its XML model specification.
	/// </summary>
	[Serializable]
	public class TSAProviderSearchQueryParametersModelValidator : TSAProviderSearchQueryParametersModelValidatorGenerated
	{
		#region Ctors.

		/// <summary>
		/// 
		/// Initializes an instance of TSAProviderSearchQueryParametersModelValidator.
		/// 
		/// </summary>
		public TSAProviderSearchQueryParametersModelValidator()
			: base()
		{
		}
		#endregion
	}
}
