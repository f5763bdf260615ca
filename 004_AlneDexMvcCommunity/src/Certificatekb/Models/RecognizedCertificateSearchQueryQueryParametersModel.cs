/*
 * The concrete form of the abstract generated parameters model. It adds nothing, so it inherits
 * every criterion node, the dirty check and the validator assignment.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Represents a QueryParametersModel for RecognizedCertificateSearchQuery class.
    /// </summary>
    [Serializable]
    public class RecognizedCertificateSearchQueryQueryParametersModel : RecognizedCertificateSearchQueryQueryParametersModelGenerated
    {
        /// <summary>
        /// Calling base() runs the generated constructor, which creates and attaches all nineteen
        /// criterion nodes.
        /// </summary>
        public RecognizedCertificateSearchQueryQueryParametersModel()
            : base()
        {
        }
    }
}
