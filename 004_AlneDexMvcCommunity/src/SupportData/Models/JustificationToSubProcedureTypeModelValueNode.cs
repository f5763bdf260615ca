/*
 * Concrete value node for JustificationToSubProcedureTypeModel, exposing the base's two
 * constructors: one empty and one that takes the model as its value.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class JustificationToSubProcedureTypeModelValueNode : JustificationToSubProcedureTypeModelValueNodeGenerated
    {
        #region Constructors

        public JustificationToSubProcedureTypeModelValueNode() : base() { }
        public JustificationToSubProcedureTypeModelValueNode(JustificationToSubProcedureTypeModel value) : base(value) { }

        #endregion Constructors
    }
}
