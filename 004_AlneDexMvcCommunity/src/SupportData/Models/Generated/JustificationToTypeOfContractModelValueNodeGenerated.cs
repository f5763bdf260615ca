/*
 * Abstract base that wraps a JustificationToTypeOfContractModel as a value node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class JustificationToTypeOfContractModelValueNodeGenerated : MVCEntityModelValueNodeBase<JustificationToTypeOfContractModel>

    {
        #region Constructors

        public JustificationToTypeOfContractModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Hands the model to the base constructor as this node's value; the parameterless form
        /// leaves the value to the base.
        /// </summary>
        public JustificationToTypeOfContractModelValueNodeGenerated(JustificationToTypeOfContractModel value)
            : base(value)
        {
        }

        #endregion Constructors
    }
}
