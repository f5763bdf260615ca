/*
 * Declares the serializable abstract base for a node collection of RecognizedCertificateModel
 * items, adding nothing to NodeBase.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated {
  
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using AlneDex.Mvc.Community.Certificatekb.Models;

    [Serializable]
    public abstract class RecognizedCertificateModelCollectionGenerated : NodeBase<RecognizedCertificateModel> {
    }
}
