/*
 * Abstract value node holding one HasAssociatedSkinsQueryResultSetModel; the empty constructor and
 * the one taking an initial model both only forward to MVCModelValueNodeBase, and subclasses must
 * redeclare them.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class HasAssociatedSkinsQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<HasAssociatedSkinsQueryResultSetModel>
    {
        public HasAssociatedSkinsQueryResultSetModelValueNodeGenerated() : base() { }
        public HasAssociatedSkinsQueryResultSetModelValueNodeGenerated(HasAssociatedSkinsQueryResultSetModel value) 
            : base(value) {}
    }
}
