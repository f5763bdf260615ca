/*
 * Declares the abstract base of a value node that holds a collection of SubProcedureTypeItemModel
 * value nodes, adding no behaviour beyond its base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class SubProcedureTypeItemModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<SubProcedureTypeItemModelValueNode, SubProcedureTypeItemModel>
    {
        protected SubProcedureTypeItemModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
