/*
 * The generated model constructor attaches a new instance of this to each model; it inherits an
 * OnValidate that accepts every model.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models {
    using System;
    
    
    [System.SerializableAttribute()]
    public class CertificateInfoModelValidator : AlneDex.Mvc.Community.Certificatekb.Models.Generated.CertificateInfoModelValidatorGenerated {
        
        public CertificateInfoModelValidator() {
        }
    }
}
