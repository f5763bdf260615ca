using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContractAttribute()]
    public class InitQualifiedSuppliersDetailsListModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitQualifiedSuppliersDetailsListModelRequestMessageGenerated
	{
		#region CONSTRUCTORS

		// This default constructor should not be used. It is needed due to WCF service activation architecture. 
		protected InitQualifiedSuppliersDetailsListModelRequestMessage() : base()
		{}

		public InitQualifiedSuppliersDetailsListModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public InitQualifiedSuppliersDetailsListModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion
	}
}
