using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents a collection of values that are handled by one type of
    /// member (it is the next parent to <see cref="T:AlneDex.Mvc.Community.Administration.Models.TermsOfUseLogSearchQueryParametersModelValueNode"/>).
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseLogSearchQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Each field is set in the constructor and never left null there. IsDirty dereferences
        /// every one, so a setter that stores null would make IsDirty throw.
        /// </summary>
        private Int64ValueNode _versionId;
        private StringValueNode _userCode;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private TermsOfUseLogSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// Represents a single value holder named VersionId.
        /// </summary>
        public virtual Int64ValueNode VersionId
        {
            get
            {
                return _versionId;
            }
            protected set
            {
                _versionId = value;
            }
        }

        /// <summary>
        /// Represents a single value holder named UserCode.
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get
            {
                return _userCode;
            }
            protected set
            {
                _userCode = value;
            }
        }

        /// <summary>
        /// Represents a single value holder named StartIdx.
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            protected set
            {
                _startIdx = value;
            }
        }

        /// <summary>
        /// Represents a single value holder named EndIdx.
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }
            protected set
            {
                _endIdx = value;
            }
        }

        /// <summary>
        /// Represents a single value holder named OrderParam.
        /// </summary>
        public virtual TermsOfUseLogSearchOrderParamValueNode OrderParam
        {
            get
            {
                return _orderParam;
            }
            protected set
            {
                _orderParam = value;
            }
        }

        /// <summary>
        /// Implements IsDirty property from TreeModel. Determines if the node
        ///  has changed on the server side.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // IsDirty is true when the base node or any one child reports a change. A new
                // child must be added to this chain too, or its edits go unseen.
                return base.IsDirty || _versionId.IsDirty || _userCode.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Constructs a new TermsOfUseLogSearchQueryParametersModelGenerated
        /// with default values in members and no additional parameters.
        /// </summary>
        public TermsOfUseLogSearchQueryParametersModelGenerated() : base()
        {
            // Every node is created and then registered with AddChildNode at once. A node that is
            // assigned but not added is still checked by IsDirty but is not part of the child
            // list.
            VersionId = new Int64ValueNode();
            AddChildNode(VersionId);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            // OrderParam is added last among the children, and child order follows the order of
            // these calls.
            OrderParam = new TermsOfUseLogSearchOrderParamValueNode();
            AddChildNode(OrderParam);
            // The validator is assigned after all children exist, so validation can reach every
            // child node.
            Validator = new TermsOfUseLogSearchQueryParametersModelValidator();
        }
    }
}
