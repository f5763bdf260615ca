/*
 * Abstract base for the model collection: an empty subclass of NodeBase typed to
 * CertificateInfoModel, so all behaviour comes from NodeBase.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated {
    
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [System.SerializableAttribute()]
    public abstract class CertificateInfoModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateInfoModel> {
    }
}
