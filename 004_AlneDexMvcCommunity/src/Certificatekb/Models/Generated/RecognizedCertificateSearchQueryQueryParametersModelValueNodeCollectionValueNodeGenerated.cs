using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Represents a value node for RecognizedCertificateSearchQueryQueryParametersModelCollection.
    /// NOTE: Do not modify this class, any changes to this class will be overwritten.
    /// </summary>
    [Serializable]
    public abstract class RecognizedCertificateSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RecognizedCertificateSearchQueryQueryParametersModelValueNode, RecognizedCertificateSearchQueryQueryParametersModel>
    {
        /// <summary>
        /// Protected, so only the hand-edited subclass is built.
        /// </summary>
        protected RecognizedCertificateSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
