/*
 * Declares the abstract base for a tree node whose child nodes are SubProcedureTypeItemModel
 * instances; it adds nothing to NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class SubProcedureTypeItemModelCollectionGenerated: NodeBase<SubProcedureTypeItemModel>
    {
        protected SubProcedureTypeItemModelCollectionGenerated() : base() { }
    }
}
