/*
 * Client-side request for removing one selection item. The line id, supplier code, source and lot
 * come from the generated base, and each constructor only forwards its argument to that base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ComparativeMapRemoveSelectionItemRequestMessage : ComparativeMapRemoveSelectionItemRequestMessageGenerated
    {
	    /// <summary>
	    /// Protected, so callers must build the request from a caller or from request info.
	    /// </summary>
	    protected ComparativeMapRemoveSelectionItemRequestMessage() { }

        public ComparativeMapRemoveSelectionItemRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }

        public ComparativeMapRemoveSelectionItemRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
