/*
 * Response for removing one selection item; its payload is the LinesToRefresh list declared in the
 * generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel; 

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ComparativeMapRemoveSelectionItemResponseMessage : ComparativeMapRemoveSelectionItemResponseMessageGenerated
    {
	    public ComparativeMapRemoveSelectionItemResponseMessage() { }
    }
}
