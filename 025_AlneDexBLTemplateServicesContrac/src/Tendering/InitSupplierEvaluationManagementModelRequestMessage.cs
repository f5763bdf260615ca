/*
 * Partial request message whose body fields all live in the generated base. This class adds only
 * constructors that mirror the base ones.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract(WrapperName = "InitSupplierEvaluationManagementModelRequestMessage")]
	public partial class InitSupplierEvaluationManagementModelRequestMessage : InitSupplierEvaluationManagementModelRequestMessageGenerated
    {
	    protected InitSupplierEvaluationManagementModelRequestMessage() { }
        /// <summary>
        /// Each public constructor passes its argument unchanged to the matching base constructor
        /// and sets nothing else.
        /// </summary>
        public InitSupplierEvaluationManagementModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
         public InitSupplierEvaluationManagementModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
	}
}
