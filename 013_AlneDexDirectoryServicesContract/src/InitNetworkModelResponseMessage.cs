/*
 * Concrete network init response contract; every body member comes from its generated base.
 */
using System.ServiceModel;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    [MessageContract]
    public class InitNetworkModelResponseMessage : Generated.InitNetworkModelResponseMessageGenerated
    {
        public InitNetworkModelResponseMessage() : base() { }
    }
}
