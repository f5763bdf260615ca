/*
 * Concrete value node that wraps one SubProcedureTypeListModel and passes both constructors
 * through to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SubProcedureTypeListModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.SubProcedureTypeListModelValueNodeGenerated
    {
		public SubProcedureTypeListModelValueNode() : base() { }
		public SubProcedureTypeListModelValueNode(SubProcedureTypeListModel value) : base(value) { }
    }
}
