/*
 * Abstract value node holding one IsSkinActiveQueryResultSetModel; both constructors only forward
 * to MVCModelValueNodeBase, one empty and one taking an initial model.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class IsSkinActiveQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<IsSkinActiveQueryResultSetModel>
    {
        public IsSkinActiveQueryResultSetModelValueNodeGenerated() : base() { }
        public IsSkinActiveQueryResultSetModelValueNodeGenerated(IsSkinActiveQueryResultSetModel value) 
            : base(value) {}
    }
}
