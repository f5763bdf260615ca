/*
 * Serializable model type that adds no members; its value nodes, dirty tracking and cloning all
 * come from its generated base class.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models {
    using System;
    
    
    [System.SerializableAttribute()]
    public class CertificateInfoModel : AlneDex.Mvc.Community.Certificatekb.Models.Generated.CertificateInfoModelGenerated {
        
        public CertificateInfoModel() {
        }
    }
}
