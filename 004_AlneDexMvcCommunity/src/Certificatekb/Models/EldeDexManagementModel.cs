/*
 * Concrete management model; its constructor hands both nullable initial settings to the generated
 * base, where null means the Index action or the Default perspective.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{	
	using System;
	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[Serializable]
	public class EldeDexManagementModel : EldeDexManagementModelGenerated
	{
		public EldeDexManagementModel(EldeDexManagementInitActionEnum? initAction, EldeDexManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
			
		}
	}
}
