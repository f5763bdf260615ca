using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// The model should not contain any extensions
    /// </summary>
    [Serializable]
    public class RecognizedCertificateDataRulesEditModelCollection : AlneDex.Mvc.Community.Certificatekb.Models.Generated.RecognizedCertificateDataRulesEditModelCollectionGenerated
    {
        /// <summary>
        /// Adds nothing to the generated collection.
        /// </summary>
        public RecognizedCertificateDataRulesEditModelCollection() : base() { }
    }
}
