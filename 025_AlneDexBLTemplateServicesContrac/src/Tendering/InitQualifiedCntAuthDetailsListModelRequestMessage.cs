using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContractAttribute()]
    public class InitQualifiedCntAuthDetailsListModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitQualifiedCntAuthDetailsListModelRequestMessageGenerated
	{
		#region CONSTRUCTORS

		// This default constructor should not be used. It is needed due to WCF service activation architecture. 
		protected InitQualifiedCntAuthDetailsListModelRequestMessage() : base()
		{}

		public InitQualifiedCntAuthDetailsListModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public InitQualifiedCntAuthDetailsListModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion
	}
}
