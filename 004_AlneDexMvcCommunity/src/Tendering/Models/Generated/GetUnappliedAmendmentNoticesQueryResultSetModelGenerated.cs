using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called GetUnappliedAmendmentNoticesQueryResultSetModel.cs
    /// where you can extend this class and implement additional behavior.
    /// The model (node type), whose instances will be assigned as 'value' when the value node is of this specific type. In order to directly serialize and use a collection or value node you will have to derive from it and create
    /// the model on which the node should do binding. This is a .Net limitation on restrictions with creating a generic type.
    /// Generated: 02.07.2018 08:12:07
    /// </summary>
    [Serializable]
    public abstract class GetUnappliedAmendmentNoticesQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Each field holds one value node that the constructor creates and registers as a child,
        /// so none of them is null after construction.
        /// </summary>
        private StringValueNode _requestAmendmentUniqueIdentifier;
        private DateTimeValueNode _amendmentDate;
        private Int32ValueNode _oldContractNoticeVersion;
        private StringValueNode _dispatchText;

        /// <summary>
        /// Setter is protected so outside code reads and edits the node's value but cannot swap the
        /// node, which would leave a stale child registered.
        /// </summary>
        public virtual StringValueNode RequestAmendmentUniqueIdentifier
        {
            get
            {
                return _requestAmendmentUniqueIdentifier;
            }

            protected set
            {
                _requestAmendmentUniqueIdentifier = value;
            }
        }

        public virtual DateTimeValueNode AmendmentDate
        {
            get
            {
                return _amendmentDate;
            }

            protected set
            {
                _amendmentDate = value;
            }
        }

        public virtual Int32ValueNode OldContractNoticeVersion
        {
            get
            {
                return _oldContractNoticeVersion;
            }

            protected set
            {
                _oldContractNoticeVersion = value;
            }
        }

        public virtual StringValueNode DispatchText
        {
            get
            {
                return _dispatchText;
            }

            protected set
            {
                _dispatchText = value;
            }
        }

        /// <summary>
        /// Dirty if the base or any of the four child nodes has changed. A new field must be added
        /// here too, or its edits go unnoticed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _requestAmendmentUniqueIdentifier.IsDirty || _amendmentDate.IsDirty || _oldContractNoticeVersion.IsDirty || _dispatchText.IsDirty;
            }
        }

        /// <summary>
        /// Every node is created and added as a child before use, because IsDirty reads each field
        /// directly and would throw on a null one.
        /// </summary>
        public GetUnappliedAmendmentNoticesQueryResultSetModelGenerated()
        {
            this.RequestAmendmentUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.RequestAmendmentUniqueIdentifier);
            this.AmendmentDate = new DateTimeValueNode();
            this.AddChildNode(this.AmendmentDate);
            this.OldContractNoticeVersion = new Int32ValueNode();
            this.AddChildNode(this.OldContractNoticeVersion);
            this.DispatchText = new StringValueNode();
            this.AddChildNode(this.DispatchText);

            // The validator is set last, after all child nodes exist.
            this.Validator = new GetUnappliedAmendmentNoticesQueryResultSetModelValidator();
        }
    }
}
