/*
 * Abstract base for a collection of SubProcedureTypeListModelValueNode items, each wrapping a
 * SubProcedureTypeListModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class SubProcedureTypeListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SubProcedureTypeListModelValueNode, SubProcedureTypeListModel>
    {
    	protected SubProcedureTypeListModelValueNodeCollectionValueNodeGenerated() {}
    }
}
