using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Globalsearch{
	/// <summary>
	/// Loads the system objects that allow the global search of the system.
	/// </summary>
	[MessageContractAttribute()]
	public class InitGlobalSearchModelRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Globalsearch.Generated.InitGlobalSearchModelRequestMessageGenerated{
        /// <summary>
        /// Concrete request; constructors only forward to the base class.
        /// </summary>
        protected InitGlobalSearchModelRequestMessage(){}
        public InitGlobalSearchModelRequestMessage(IRequestCaller reqCaller):base(reqCaller){}
        public InitGlobalSearchModelRequestMessage(RequestMessageInfo reqInfo):base(reqInfo){}
	}
}
