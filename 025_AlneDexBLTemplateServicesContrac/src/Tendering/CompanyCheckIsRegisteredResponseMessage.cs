/*
 * Exposes the registration check reply as a WCF message contract; the IsRegistered flag and the
 * extension data come from the generated base, and nothing is added here.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute()]
    public class CompanyCheckIsRegisteredResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CompanyCheckIsRegisteredResponseMessageGenerated
    {

        /// <summary>
        /// Public and empty, so the reply can be created bare and filled in afterward; IsRegistered
        /// reads false until it is set.
        /// </summary>
        public CompanyCheckIsRegisteredResponseMessage()
        {
        }
    }
}
