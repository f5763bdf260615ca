/*
 * Concrete edit group profile init response contract; it adds nothing to its generated base.
 */
using System.ServiceModel;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    [MessageContract]
    public class InitEditGroupProfileModelResponseMessage : Generated.InitEditGroupProfileModelResponseMessageGenerated
    {
        public InitEditGroupProfileModelResponseMessage() : base() { }
    }
}
