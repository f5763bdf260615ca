/*
 * A concrete collection of parameters models. It adds nothing, so all node handling comes from
 * NodeBase through the generated abstract class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents a QueryParametersModelCollection for RecognizedCertificateSearchQueryQueryParametersModel class.
    /// </summary>
    [Serializable]
    public class RecognizedCertificateSearchQueryQueryParametersModelCollection : RecognizedCertificateSearchQueryQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// The generated base constructor is protected, so this public constructor is the way to
        /// create the collection.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryParametersModelCollection()
            : base()
        {
        }
    }
}
