using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents a collection of values that are handled by one type of
    /// member (it is the next parent to <see cref="T:AlneDex.Mvc.Community.Administration.Models.TermsOfUseLogSearchQueryResultSetModelValueNode"/>).
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseLogSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Each field is filled in the constructor. IsDirty reads all three without a null check.
        /// </summary>
        private Int64ValueNode _versionId;
        private StringValueNode _userCode;
        private DateTimeValueNode _acceptanceDate;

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
        /// Represents a single value holder named AcceptanceDate.
        /// </summary>
        public virtual DateTimeValueNode AcceptanceDate
        {
            get
            {
                return _acceptanceDate;
            }
            protected set
            {
                _acceptanceDate = value;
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
                // A change in any one of the three columns, or in the base node, marks the whole
                // row dirty.
                return base.IsDirty || _versionId.IsDirty || _userCode.IsDirty || _acceptanceDate.IsDirty;
            }
        }

        /// <summary>
        /// Constructs a new TermsOfUseLogSearchQueryResultSetModelGenerated
        /// with default values in members and no additional parameters.
        /// </summary>
        public TermsOfUseLogSearchQueryResultSetModelGenerated() : base()
        {
            // Each child is created and registered in the same step, so the tree and the IsDirty
            // chain cover the same three nodes.
            VersionId = new Int64ValueNode();
            AddChildNode(VersionId);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            AcceptanceDate = new DateTimeValueNode();
            AddChildNode(AcceptanceDate);
            // The validator is set last, once all child nodes are present.
            Validator = new TermsOfUseLogSearchQueryResultSetModelValidator();
        }
    }
}
