/*
 * Defines one result row carrying a single category code in a StringValueNode. Construction builds
 * the node, passes it to AddChildNode and sets the row's validator. IsDirty reports a change when
 * either the base state or the code node is dirty.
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
    public abstract class GetUnusedCategoriesInGroupsQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _categoryCode;
        public virtual StringValueNode CategoryCode
        {
            get { return _categoryCode; }
            protected set { _categoryCode = value; }
        }
        public override bool IsDirty
        {
            get
            {
                // Short-circuits on base.IsDirty; otherwise it reads _categoryCode, which must
                // stay non-null or this throws.
                return base.IsDirty || _categoryCode.IsDirty;
            }
        }
        public GetUnusedCategoriesInGroupsQueryResultSetModelGenerated()
        {
            // Created first because AddChildNode and IsDirty both rely on it.
            CategoryCode = new StringValueNode();
            this.AddChildNode(CategoryCode);
            Validator = new GetUnusedCategoriesInGroupsQueryResultSetModelValidator();
        }
    }
}
