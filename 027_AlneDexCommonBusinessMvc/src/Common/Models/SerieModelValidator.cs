/*
 * Concrete SerieModel validator; it inherits the generated OnValidate, which accepts every node.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	[System.Serializable]
	public class SerieModelValidator : SerieModelValidatorGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SerieModelValidator()
		{
		}
	}
}
