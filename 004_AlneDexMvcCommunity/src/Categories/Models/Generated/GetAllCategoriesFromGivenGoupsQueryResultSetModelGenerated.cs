/*
 * Defines one result row holding a single category code as a StringValueNode. The constructor
 * creates that node, passes it to AddChildNode and installs the matching validator, so each new
 * row starts out with a usable field. IsDirty combines the base dirty state with the code node's
 * own.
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
    public abstract class GetAllCategoriesFromGivenGoupsQueryResultSetModelGenerated : MVCModelBase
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
                // When base.IsDirty is true the code node is not read; otherwise _categoryCode is
                // dereferenced, so a subclass that sets CategoryCode to null through the protected
                // setter makes this getter throw.
                return base.IsDirty || _categoryCode.IsDirty;
            }
        }
        public GetAllCategoriesFromGivenGoupsQueryResultSetModelGenerated()
        {
            // The node has to exist before AddChildNode receives it and before IsDirty is read.
            CategoryCode = new StringValueNode();
            this.AddChildNode(CategoryCode);
            Validator = new GetAllCategoriesFromGivenGoupsQueryResultSetModelValidator();
        }
    }
}
