/*
 * Abstract base that wraps a JustificationTypeOfContractItemModel as a value node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class JustificationTypeOfContractItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<JustificationTypeOfContractItemModel>

    {
        #region Constructors

        public JustificationTypeOfContractItemModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Hands the model to the base constructor as this node's value; the parameterless form
        /// leaves the value to the base.
        /// </summary>
        public JustificationTypeOfContractItemModelValueNodeGenerated(JustificationTypeOfContractItemModel value)
            : base(value)
        {
        }

        #endregion Constructors
    }
}
