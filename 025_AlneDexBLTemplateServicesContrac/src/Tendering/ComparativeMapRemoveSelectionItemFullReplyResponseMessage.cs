/*
 * Response for removing a selection item with a full reply; its payload is the LinesToRefresh list
 * declared in the generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel; 

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ComparativeMapRemoveSelectionItemFullReplyResponseMessage : ComparativeMapRemoveSelectionItemFullReplyResponseMessageGenerated
    {
	    public ComparativeMapRemoveSelectionItemFullReplyResponseMessage() { }
    }
}
