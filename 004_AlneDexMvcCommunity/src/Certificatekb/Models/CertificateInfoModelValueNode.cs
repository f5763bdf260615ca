/*
 * Wraps a CertificateInfoModel as a value node; both constructors only defer to the generated
 * base, and the second passes the given model straight through.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models {
    using System;
    
    
    [System.SerializableAttribute()]
    public class CertificateInfoModelValueNode : AlneDex.Mvc.Community.Certificatekb.Models.Generated.CertificateInfoModelValueNodeGenerated {
        
        public CertificateInfoModelValueNode() {
        }
        
        public CertificateInfoModelValueNode(CertificateInfoModel value) : 
                base(value) {
        }
    }
}
