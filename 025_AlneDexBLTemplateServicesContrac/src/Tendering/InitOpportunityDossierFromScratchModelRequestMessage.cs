/*
 * Exposes the generated InitOpportunityDossierFromScratchModel request under its plain name and
 * repeats the base constructors, because C# does not inherit constructors; callers build it with
 * an IRequestCaller or a RequestMessageInfo.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


	/// <summary>
	/// Request message for InitOpportunityDossierFromScratchModel request
	/// </summary>
	[MessageContract]
	public class InitOpportunityDossierFromScratchModelRequestMessage : InitOpportunityDossierFromScratchModelRequestMessageGenerated
	{
		/// <summary>
		/// Kept protected to match the generated base.
		/// </summary>
		protected InitOpportunityDossierFromScratchModelRequestMessage() : base()
		{	
			
		}
		public InitOpportunityDossierFromScratchModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{	
			
		}	

		public InitOpportunityDossierFromScratchModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{	
			
		}	

		
	}
}
