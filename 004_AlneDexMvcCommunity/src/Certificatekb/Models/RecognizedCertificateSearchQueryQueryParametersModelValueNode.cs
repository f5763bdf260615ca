/*
 * A concrete value node that holds one parameters model. Both ways of constructing it are passed
 * straight through the generated class to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents a value node for RecognizedCertificateSearchQueryQueryParametersModel object.
    /// </summary>
    [Serializable]
    public class RecognizedCertificateSearchQueryQueryParametersModelValueNode : RecognizedCertificateSearchQueryQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Creates the node without a model.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Wraps the given model. What happens with a null model is decided by the base.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryParametersModelValueNode(RecognizedCertificateSearchQueryQueryParametersModel value)
            : base(value)
        {
        }
    }
}
