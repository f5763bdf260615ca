/*
 * Adds no members; through its generated base it is a tree node whose child items are
 * CertificateInfoModel instances.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models {
    using System;
    
    
    [System.SerializableAttribute()]
    public class CertificateInfoModelCollection : AlneDex.Mvc.Community.Certificatekb.Models.Generated.CertificateInfoModelCollectionGenerated {
        
        public CertificateInfoModelCollection() {
        }
    }
}
