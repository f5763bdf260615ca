/*
 * Wraps one CompanySectorListModel as a value node so that a whole list model can sit inside
 * another node tree. The constructors either start empty or hand the given model to the base
 * class.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Traversal;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanySectorListModelValueNodeGenerated : 
        MVCEntityModelValueNodeBase<CompanySectorListModel>
    {
        public CompanySectorListModelValueNodeGenerated() : base()
        {
        }

        public CompanySectorListModelValueNodeGenerated(CompanySectorListModel value) : base(value)
        {
        }

    }
}
