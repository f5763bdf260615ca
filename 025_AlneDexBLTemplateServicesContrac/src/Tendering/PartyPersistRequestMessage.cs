/*
 * Request to persist a party, carrying one PartyDataContract through the generated base; the
 * constructors forward caller or request info to the shared request base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="PartyPersistRequestMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class PartyPersistRequestMessage : Generated.PartyPersistRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code cannot build the message without caller or request info.
        /// </summary>
        protected PartyPersistRequestMessage() : 
                base()
        {
        }

        public PartyPersistRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public PartyPersistRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
