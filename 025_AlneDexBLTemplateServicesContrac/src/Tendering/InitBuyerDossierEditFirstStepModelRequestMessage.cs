/*
 * Provides the request type that callers construct. It adds no members, and each of its three
 * constructors only forwards to the generated base with the same access: protected for the
 * parameterless one, public for the caller and info ones.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using System.ServiceModel;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.UserSession;
	
	
	/// <summary>
	/// <para xml:lang="en">Request message object.</para>
	/// </summary>
	[MessageContract()]
	public partial class InitBuyerDossierEditFirstStepModelRequestMessage : InitBuyerDossierEditFirstStepModelRequestMessageGenerated
	{
		
		protected InitBuyerDossierEditFirstStepModelRequestMessage() : 
				base()
		{
		}
		
		public InitBuyerDossierEditFirstStepModelRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitBuyerDossierEditFirstStepModelRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
