/*
 * Abstract base that wraps a JustificationToSubProcedureTypeModel as a value node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class JustificationToSubProcedureTypeModelValueNodeGenerated : MVCEntityModelValueNodeBase<JustificationToSubProcedureTypeModel>

    {
        #region Constructors

        public JustificationToSubProcedureTypeModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Hands the model to the base constructor as this node's value; the parameterless form
        /// leaves the value to the base.
        /// </summary>
        public JustificationToSubProcedureTypeModelValueNodeGenerated(JustificationToSubProcedureTypeModel value)
            : base(value)
        {
        }

        #endregion Constructors
    }
}
