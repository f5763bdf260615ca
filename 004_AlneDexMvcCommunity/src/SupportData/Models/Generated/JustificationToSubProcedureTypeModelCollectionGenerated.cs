/*
 * Abstract collection base for JustificationToSubProcedureTypeModel items; all its behaviour comes
 * from NodeBase, since it adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class JustificationToSubProcedureTypeModelCollectionGenerated : NodeBase<JustificationToSubProcedureTypeModel>
    {

        #region Constructors



        #endregion Constructors

    }
}
