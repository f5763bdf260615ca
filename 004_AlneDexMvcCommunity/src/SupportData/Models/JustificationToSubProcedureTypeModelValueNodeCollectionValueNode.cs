/*
 * Concrete collection of value nodes for JustificationToSubProcedureTypeModel, with all behaviour
 * taken from its abstract base.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class JustificationToSubProcedureTypeModelValueNodeCollectionValueNode :
        JustificationToSubProcedureTypeModelValueNodeCollectionValueNodeGenerated
    {

        #region Constructors



        #endregion Constructors

    }
}
