/*
 * Concrete query-parameters model; it adds only an empty constructor, so every member comes from
 * its generated base.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{	
	using System;
	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[Serializable]
	public class EldeDexLoggingSearchQueryParametersModel : EldeDexLoggingSearchQueryParametersModelGenerated
	{
		public EldeDexLoggingSearchQueryParametersModel()
		{
			
		}
		
	}
}
