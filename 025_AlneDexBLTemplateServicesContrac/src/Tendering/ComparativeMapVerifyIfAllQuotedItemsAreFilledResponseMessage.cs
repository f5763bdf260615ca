/*
 * Response for the quoted-items check; it adds nothing, so the answer is the AllItemsAreValid flag
 * in the generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ComparativeMapVerifyIfAllQuotedItemsAreFilledResponseMessage : ComparativeMapVerifyIfAllQuotedItemsAreFilledResponseMessageGenerated
    {
	    public ComparativeMapVerifyIfAllQuotedItemsAreFilledResponseMessage() { }
    }
}
