/*
 * Tree-model value node wrapping a RecognizedCertificateDisplayModel, with storage and behavior
 * inherited from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// The model should not contain any extensions
    /// </summary>
    [Serializable]
    public class RecognizedCertificateDisplayModelValueNode : RecognizedCertificateDisplayModelValueNodeGenerated
    {
        /// <summary>
        /// Builds the node through the base's parameterless constructor, passing no model.
        /// </summary>
        public RecognizedCertificateDisplayModelValueNode()
            : base() 
        {
        }

        /// <summary>
        /// Hands the given display model to the base constructor to store.
        /// </summary>
        public RecognizedCertificateDisplayModelValueNode(RecognizedCertificateDisplayModel value)
            : base(value) 
        {
        }
    }
}
