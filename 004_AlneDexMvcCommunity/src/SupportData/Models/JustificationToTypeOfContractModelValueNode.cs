/*
 * Concrete value node for JustificationToTypeOfContractModel, exposing the base's two
 * constructors: one empty and one that takes the model as its value.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class JustificationToTypeOfContractModelValueNode : JustificationToTypeOfContractModelValueNodeGenerated
    {
        #region Constructors

        public JustificationToTypeOfContractModelValueNode() : base() { }
        public JustificationToTypeOfContractModelValueNode(JustificationToTypeOfContractModel value) : base(value) { }

        #endregion Constructors
    }
}
