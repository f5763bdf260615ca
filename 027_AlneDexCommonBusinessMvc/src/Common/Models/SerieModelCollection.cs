/*
 * Instantiable SerieModel node type: its public constructor exposes the protected generated one
 * and adds nothing.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	[System.Serializable]
	public class SerieModelCollection : SerieModelCollectionGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SerieModelCollection() : base()
		{
        }
	}
}
