/*
 * Abstract base for a value node that holds a SubProcedureTypeListModel, which it can be given at
 * construction.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class SubProcedureTypeListModelValueNodeGenerated : MVCEntityModelValueNodeBase<SubProcedureTypeListModel>
    {
		public SubProcedureTypeListModelValueNodeGenerated() : base() { }
		public SubProcedureTypeListModelValueNodeGenerated(SubProcedureTypeListModel value) : base(value) { }
    }
}
