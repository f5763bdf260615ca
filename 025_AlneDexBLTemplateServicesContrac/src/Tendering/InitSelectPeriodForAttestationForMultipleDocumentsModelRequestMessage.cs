/*
 * Request message type that adds no members to its generated base and only repeats its three
 * constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessageGenerated
    {
        
        /// <summary>
        /// C# does not inherit constructors, so each base constructor is redeclared here. Without
        /// these, the type could not be built from a caller or request info.
        /// </summary>
        protected InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessage() : 
                base()
        {
        }
        
        public InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitSelectPeriodForAttestationForMultipleDocumentsModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
