/*
 * Abstract base for a collection of JustificationToSubProcedureTypeModelValueNode entries holding
 * JustificationToSubProcedureTypeModel values, with all behaviour inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class JustificationToSubProcedureTypeModelValueNodeCollectionValueNodeGenerated :
        MVCEntityModelValueNodeCollectionBase<JustificationToSubProcedureTypeModelValueNode, JustificationToSubProcedureTypeModel>
    {
        #region Constructors



        #endregion Constructors
    }
}
