/*
 * Abstract value-node base for one CertificateInfoModel, built on MVCEntityModelValueNodeBase; the
 * parameterless constructor passes nothing on, while the other hands the given model to the base
 * constructor.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated {
    
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [System.SerializableAttribute()]
    public abstract class CertificateInfoModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<CertificateInfoModel> {
        
        public CertificateInfoModelValueNodeGenerated() {
        }
        
        public CertificateInfoModelValueNodeGenerated(CertificateInfoModel value) : 
                base(value) {
        }
    }
}
