/*
 * Concrete home init response contract; it adds nothing to its generated base class.
 */
using System.ServiceModel;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    [MessageContract]
    public class InitHomeModelResponseMessage : Generated.InitHomeModelResponseMessageGenerated
    {
        public InitHomeModelResponseMessage() : base() { }
    }
}
