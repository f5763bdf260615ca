/*
 * Search-parameter model for company registry configs in which eleven typed value nodes hold the
 * query inputs: id, state, portal code, activation flag, create and version date ranges, start and
 * end indexes, and an order choice. The constructor builds every node, passes each to AddChildNode
 * and installs CompanyRegistryConfigSearchQueryParametersModelValidator, so an instance is fully
 * populated before any property is read. IsDirty reports a change when the base or any single node
 * is dirty.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;

    [Serializable]
    public abstract class CompanyRegistryConfigSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Backing fields for the node properties; the constructor fills every one, and IsDirty
        /// dereferences all eleven without a null check, so none may be left null.
        /// </summary>
        private Int64ValueNode _id;
        private BaseStateValueNode _state;
        private StringValueNode _portalCode;
        private BooleanValueNode _activate;
        private DateTimeValueNode _createDateFrom;
        private DateTimeValueNode _createDateTo;
        private DateTimeValueNode _versionDateFrom;
        private DateTimeValueNode _versionDateTo;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private CompanyRegistryConfigSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// Each node property is virtual with a protected setter, so outside code can read the node
        /// but only this class hierarchy can swap in another instance, and the setter itself does
        /// not pass a replacement to AddChildNode.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }

        public virtual BaseStateValueNode State
        {
            get
            {
                return this._state;
            }
            protected set
            {
                this._state = value;
            }
        }

        public virtual StringValueNode PortalCode
        {
            get
            {
                return this._portalCode;
            }
            protected set
            {
                this._portalCode = value;
            }
        }

        public virtual BooleanValueNode Activate
        {
            get
            {
                return this._activate;
            }
            protected set
            {
                this._activate = value;
            }
        }

        public virtual DateTimeValueNode CreateDateFrom
        {
            get
            {
                return this._createDateFrom;
            }
            protected set
            {
                this._createDateFrom = value;
            }
        }

        public virtual DateTimeValueNode CreateDateTo
        {
            get
            {
                return this._createDateTo;
            }
            protected set
            {
                this._createDateTo = value;
            }
        }

        public virtual DateTimeValueNode VersionDateFrom
        {
            get
            {
                return this._versionDateFrom;
            }
            protected set
            {
                this._versionDateFrom = value;
            }
        }

        public virtual DateTimeValueNode VersionDateTo
        {
            get
            {
                return this._versionDateTo;
            }
            protected set
            {
                this._versionDateTo = value;
            }
        }

        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx;
            }
            protected set
            {
                this._startIdx = value;
            }
        }

        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx;
            }
            protected set
            {
                this._endIdx = value;
            }
        }

        public virtual CompanyRegistryConfigSearchOrderParamValueNode OrderParam
        {
            get
            {
                return this._orderParam;
            }
            protected set
            {
                this._orderParam = value;
            }
        }

        /// <summary>
        /// Short-circuit OR over the base flag and all eleven nodes that stops at the first dirty
        /// one; a change only to EndIdx, for example, is found after ten earlier checks return
        /// false. A node added to this class must be added here as well, or its edits will not mark
        /// the model dirty.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return base.IsDirty || this._id.IsDirty || this._state.IsDirty || this._portalCode.IsDirty || this._activate.IsDirty || this._createDateFrom.IsDirty || this._createDateTo.IsDirty || this._versionDateFrom.IsDirty || this._versionDateTo.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Each node is assigned to its property first and then read back through that virtual
        /// getter for AddChildNode, so the registered child is the instance the property returns; a
        /// subclass overriding a getter changes what gets registered.
        /// </summary>
        public CompanyRegistryConfigSearchQueryParametersModelGenerated()
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
            this.PortalCode = new StringValueNode();
            this.AddChildNode(this.PortalCode);
            this.Activate = new BooleanValueNode();
            this.AddChildNode(this.Activate);
            this.CreateDateFrom = new DateTimeValueNode();
            this.AddChildNode(this.CreateDateFrom);
            this.CreateDateTo = new DateTimeValueNode();
            this.AddChildNode(this.CreateDateTo);
            this.VersionDateFrom = new DateTimeValueNode();
            this.AddChildNode(this.VersionDateFrom);
            this.VersionDateTo = new DateTimeValueNode();
            this.AddChildNode(this.VersionDateTo);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new CompanyRegistryConfigSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // The validator is set last, after all children exist; its OnValidate returns true for
            // every model.
            this.Validator = new CompanyRegistryConfigSearchQueryParametersModelValidator();
        }
    }
}
