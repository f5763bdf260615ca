using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// The model should not contain any extensions
    /// </summary>
    [Serializable]
    public class RecognizedCertificateDisplayModelCollection : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateDisplayModelCollectionGenerated
    {
        /// <summary>
        /// Adds nothing to the generated collection.
        /// </summary>
        public RecognizedCertificateDisplayModelCollection() : base() { }
    }
}
