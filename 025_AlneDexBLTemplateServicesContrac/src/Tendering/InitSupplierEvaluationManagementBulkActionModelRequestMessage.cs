/*
 * Partial subclass of the generated request message. Every body field comes from the generated
 * base, and this class only redeclares the base constructors, since C# does not inherit
 * constructors.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{	
	[MessageContract(WrapperName = "InitSupplierEvaluationManagementBulkActionModelRequestMessage")]
	public partial class InitSupplierEvaluationManagementBulkActionModelRequestMessage : InitSupplierEvaluationManagementBulkActionModelRequestMessageGenerated
    {
	    /// <summary>
	    /// Protected, so outside code must build the message through one of the two public
	    /// constructors.
	    /// </summary>
	    protected InitSupplierEvaluationManagementBulkActionModelRequestMessage() { }
        public InitSupplierEvaluationManagementBulkActionModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
         public InitSupplierEvaluationManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
	}
}
