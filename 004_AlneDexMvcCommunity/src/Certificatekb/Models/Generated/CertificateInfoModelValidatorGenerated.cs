/*
 * Abstract validator base whose OnValidate accepts every CertificateInfoModel: it sets result to
 * true and returns it without reading any of the node's values.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated {
    
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [System.SerializableAttribute()]
    public abstract class CertificateInfoModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CertificateInfoModel> {
        
        protected override bool OnValidate(CertificateInfoModel node) {
            bool result = true;
            return result;
        }
    }
}
