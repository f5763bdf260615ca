/*
 * A concrete collection node whose items are parameters-model value nodes, each wrapping one
 * parameters model. Its behavior is MVCModelValueNodeCollectionBase's, reached through the
 * generated class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents a QueryParametersModelValueNodeCollection for RecognizedCertificateSearchQueryQueryParametersModelValueNode class.
    /// </summary>
    [Serializable]
    public class RecognizedCertificateSearchQueryQueryParametersModelValueNodeCollectionValueNode : RecognizedCertificateSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// The generated base constructor is protected, so this public constructor is how the
        /// collection node gets created.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
