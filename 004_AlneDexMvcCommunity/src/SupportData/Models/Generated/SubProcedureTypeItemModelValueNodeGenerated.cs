/*
 * Declares the abstract base of a value node wrapping one SubProcedureTypeItemModel, with
 * constructors that forward either nothing or the wrapped model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class SubProcedureTypeItemModelValueNodeGenerated: MVCEntityModelValueNodeBase<SubProcedureTypeItemModel>
    {
        public SubProcedureTypeItemModelValueNodeGenerated():base()
        {
        }
        public SubProcedureTypeItemModelValueNodeGenerated(SubProcedureTypeItemModel value):base(value)
        {
        }
    }
}
