/*
 * Declares the serializable abstract base that ties RecognizedCertificateModelValueNode to
 * RecognizedCertificateModel through MVCEntityModelValueNodeCollectionBase, adding no members of
 * its own.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System.Xml.Serialization;
    using AlneDex.Mvc.Community.Certificatekb.Models;

    [Serializable]    
    public abstract class RecognizedCertificateModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateModelValueNode, RecognizedCertificateModel> {
    }
}
