/*
 * Client-side request for checking awarded quantities. The connect-access flag and connect
 * settings come from the generated base, and each constructor only forwards its argument to that
 * base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ComparativeMapVerifyAwardedQuantitiesRequestMessage : ComparativeMapVerifyAwardedQuantitiesRequestMessageGenerated
    {
	    /// <summary>
	    /// Protected, so a request cannot be built from outside without a caller or request info.
	    /// </summary>
	    protected ComparativeMapVerifyAwardedQuantitiesRequestMessage() { }

        public ComparativeMapVerifyAwardedQuantitiesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }

        public ComparativeMapVerifyAwardedQuantitiesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
