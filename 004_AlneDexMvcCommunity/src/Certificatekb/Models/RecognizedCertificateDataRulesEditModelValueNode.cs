/*
 * Tree-model value node that holds a RecognizedCertificateDataRulesEditModel and relies entirely
 * on its generated base for storage and behavior.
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
    public class RecognizedCertificateDataRulesEditModelValueNode : RecognizedCertificateDataRulesEditModelValueNodeGenerated
    {
        /// <summary>
        /// Builds the node through the base's parameterless constructor, passing no model.
        /// </summary>
        public RecognizedCertificateDataRulesEditModelValueNode()
            : base() 
        {
        }

        /// <summary>
        /// Hands the given edit model to the base constructor to store.
        /// </summary>
        public RecognizedCertificateDataRulesEditModelValueNode(RecognizedCertificateDataRulesEditModel value)
            : base(value) 
        {
        }
    }
}
