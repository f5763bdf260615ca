using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	// this code is partial and will not get re-generated.
	// use it to add your own functionality to the generated code
    public partial class RemoveAllInviteesByCategoryMatchResponseMessage: RemoveAllInviteesByCategoryMatchResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor, used by the serializer and by the service when it
        /// builds the reply.
        /// </summary>
        public RemoveAllInviteesByCategoryMatchResponseMessage()
        {
        }
    }
}
