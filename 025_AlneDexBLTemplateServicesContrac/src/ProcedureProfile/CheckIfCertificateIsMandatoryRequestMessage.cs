/*
 * Hand-written half of the certificate-mandatory check request. Its constructors chain to the
 * generated base, which holds the single instance identifier field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	using System.ServiceModel;

    
    using Fenlalio.CommonLibrary.Common.Validation.FluentValidation; 
    
    
    [MessageContractAttribute()]
	public partial class CheckIfCertificateIsMandatoryRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.CheckIfCertificateIsMandatoryRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so outside code must supply a caller or request info.
        /// </summary>
        protected CheckIfCertificateIsMandatoryRequestMessage()
            : base()
        {
        }
        
        public CheckIfCertificateIsMandatoryRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CheckIfCertificateIsMandatoryRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
	}
}
