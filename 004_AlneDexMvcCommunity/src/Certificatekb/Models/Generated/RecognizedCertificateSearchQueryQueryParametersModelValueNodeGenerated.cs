using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Represents a value node for RecognizedCertificateSearchQueryQueryParametersModel.
    /// NOTE: Do not modify this class, any changes to this class will be overwritten.
    /// </summary>
	[Serializable]
    public abstract class RecognizedCertificateSearchQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<RecognizedCertificateSearchQueryQueryParametersModel>
    {
        /// <summary>
        /// Empty value node; a model is set later.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryParametersModelValueNodeGenerated()
            : base()
        {
        }
        /// <summary>
        /// Value node that starts out holding the given model.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryParametersModelValueNodeGenerated(RecognizedCertificateSearchQueryQueryParametersModel value)
            : base(value)
        {
        }
    }
}
