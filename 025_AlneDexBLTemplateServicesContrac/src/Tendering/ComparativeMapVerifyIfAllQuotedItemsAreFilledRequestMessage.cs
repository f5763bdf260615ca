/*
 * Client-side request for checking that all quoted items are filled. It carries one analysis
 * identifier from the generated base, and each constructor only forwards its argument.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage : ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessageGenerated
    {
	    /// <summary>
	    /// Protected, so callers must use the constructors that take a caller or request info.
	    /// </summary>
	    protected ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage() { }

        public ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }

        public ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
