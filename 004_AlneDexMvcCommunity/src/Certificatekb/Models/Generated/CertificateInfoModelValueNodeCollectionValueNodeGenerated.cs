/*
 * Empty abstract base that fixes MVCEntityModelValueNodeCollectionBase to
 * CertificateInfoModelValueNode items and CertificateInfoModel values, so all collection behaviour
 * is inherited.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated {
    
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [System.SerializableAttribute()]
    public abstract class CertificateInfoModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<CertificateInfoModelValueNode, CertificateInfoModel> {
    }
}
