/*
 * Response for confirming an award asynchronously; its payload is the base's ErrorMessage string.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ConfirmAwardAsyncResponseMessage : ConfirmAwardAsyncResponseMessageGenerated
    {
	    public ConfirmAwardAsyncResponseMessage() { }
    }
}
