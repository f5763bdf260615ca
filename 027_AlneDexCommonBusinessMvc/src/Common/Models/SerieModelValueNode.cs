/*
 * Concrete SerieModel value node that makes the generated empty and value-taking constructors
 * usable here, with no added behaviour.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	[System.Serializable]
	public class SerieModelValueNode : SerieModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SerieModelValueNode() : base()
		{
        }

        public SerieModelValueNode(SerieModel value) : base(value)
        {          
        }
	}
}
