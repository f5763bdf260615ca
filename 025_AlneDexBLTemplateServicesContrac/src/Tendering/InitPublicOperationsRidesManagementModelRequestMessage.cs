using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This is the hand-maintained partial of the generated request. Keep its constructors in step
	/// with the generated base, because the base constructors are protected or take caller
	/// information.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
    public class InitPublicOperationsRidesManagementModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitPublicOperationsRidesManagementModelRequestMessageGenerated
	{
		#region CONSTRUCTORS

		// This default constructor should not be used. It is needed due to WCF service activation architecture. 
		protected InitPublicOperationsRidesManagementModelRequestMessage() : base()
		{}

		/// <summary>
		/// The caller information is passed to RequestMessageDataContract, which keeps it.
		/// </summary>
		public InitPublicOperationsRidesManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public InitPublicOperationsRidesManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion
	}
}
