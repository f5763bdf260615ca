/*
 * Defines one result row holding a single integer count in an Int32ValueNode. The constructor
 * creates that node, passes it to AddChildNode and installs the row's validator. IsDirty is true
 * when the base or the count node is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    [Serializable]
    public abstract class TotalRepeatedCategoriesInGroupsQueryResultSetModelGenerated : MVCModelBase
    {
        private Int32ValueNode _count;
        public virtual Int32ValueNode Count
        {
            get { return _count; }
            protected set { _count = value; }
        }
        public override bool IsDirty
        {
            get
            {
                // base.IsDirty is checked first; only when it is false is _count read, so Count
                // must not be set to null.
                return base.IsDirty || _count.IsDirty;
            }
        }
        public TotalRepeatedCategoriesInGroupsQueryResultSetModelGenerated()
        {
            // Built before AddChildNode and before any IsDirty call can read it.
            Count = new Int32ValueNode();
            this.AddChildNode(Count);
            Validator = new TotalRepeatedCategoriesInGroupsQueryResultSetModelValidator();
        }
    }
}
