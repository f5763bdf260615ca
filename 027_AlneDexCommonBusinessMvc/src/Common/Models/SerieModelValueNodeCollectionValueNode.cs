/*
 * Instantiable form of the generated SerieModelValueNode collection node, publicly exposing its
 * protected constructor without adding anything.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	[System.Serializable]
	public class SerieModelValueNodeCollectionValueNode : SerieModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SerieModelValueNodeCollectionValueNode() : base()
		{
        }
	}
}
