/*
 * Adds no members; its generated base makes it a collection value node typed by
 * CertificateInfoModelValueNode items and CertificateInfoModel values.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models {
    using System;
    
    
    [System.SerializableAttribute()]
    public class CertificateInfoModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Certificatekb.Models.Generated.CertificateInfoModelValueNodeCollectionValueNodeGenerated {
        
        public CertificateInfoModelValueNodeCollectionValueNode() {
        }
    }
}
