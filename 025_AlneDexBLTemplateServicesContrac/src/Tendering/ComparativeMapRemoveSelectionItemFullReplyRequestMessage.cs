/*
 * Client-side request for removing a selection item with a full reply. Supplier code, source, lot
 * and AcceptComposedResult come from the generated base, and each constructor only forwards its
 * argument to that base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ComparativeMapRemoveSelectionItemFullReplyRequestMessage : ComparativeMapRemoveSelectionItemFullReplyRequestMessageGenerated
    {
	    /// <summary>
	    /// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo through
	    /// the public constructors.
	    /// </summary>
	    protected ComparativeMapRemoveSelectionItemFullReplyRequestMessage() { }

        public ComparativeMapRemoveSelectionItemFullReplyRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }

        public ComparativeMapRemoveSelectionItemFullReplyRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
