/*
 * Concrete SerieModel, adding only a public constructor to SerieModelGenerated.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	[System.Serializable]
	public class SerieModel : SerieModelGenerated
	{
		public SerieModel() : base()
		{
        }
	}
}
