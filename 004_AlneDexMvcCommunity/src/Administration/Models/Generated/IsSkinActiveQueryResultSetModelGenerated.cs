/*
 * Holds a single Boolean result as the only child node of an MVCModelBase node. The constructor
 * creates and registers that node before attaching the validator, and IsDirty combines the base
 * flag with the node's own flag.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class IsSkinActiveQueryResultSetModelGenerated : MVCModelBase
    {
        private BooleanValueNode _isActive;
        public virtual BooleanValueNode IsActive
        {
            get { return _isActive; }
            // Only stores the field; a replacement node is not passed to AddChildNode, and a null
            // one would make IsDirty throw whenever base.IsDirty is false.
            protected set { _isActive = value; }
        }

        public override bool IsDirty 
        {
            get { return base.IsDirty || _isActive.IsDirty; }
        }

        public IsSkinActiveQueryResultSetModelGenerated()
        {
            IsActive = new BooleanValueNode();
            AddChildNode(IsActive);

            Validator = new IsSkinActiveQueryResultSetModelValidator();
        }
    }
}
