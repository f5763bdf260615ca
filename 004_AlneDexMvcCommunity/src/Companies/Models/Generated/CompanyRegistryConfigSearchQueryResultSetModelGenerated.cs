/*
 * Result-row model for the company registry config search, with six value nodes: id, portal code,
 * portal name, state, create date and version date. The constructor creates each node, passes it
 * to AddChildNode and then installs CompanyRegistryConfigSearchQueryResultSetModelValidator.
 * IsDirty is true when the base or any one of the six nodes reports a change.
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
    public abstract class CompanyRegistryConfigSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing fields filled by the constructor; IsDirty reads all six without null checks, so
        /// a subclass must not set any of them to null.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _portalCode;
        private StringValueNode _portalName;
        private BaseStateValueNode _state;
        private DateTimeValueNode _createDate;
        private DateTimeValueNode _versionDate;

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

        public virtual StringValueNode PortalName
        {
            get
            {
                return this._portalName;
            }
            protected set
            {
                this._portalName = value;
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

        public virtual DateTimeValueNode CreateDate
        {
            get
            {
                return this._createDate;
            }
            protected set
            {
                this._createDate = value;
            }
        }

        public virtual DateTimeValueNode VersionDate
        {
            get
            {
                return this._versionDate;
            }
            protected set
            {
                this._versionDate = value;
            }
        }

        /// <summary>
        /// Short-circuit OR over the base flag and the six nodes; for example, a change only to
        /// VersionDate is found after six earlier checks return false. A new node must be listed
        /// here too, or its edits go unnoticed.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return base.IsDirty || this._id.IsDirty || this._portalCode.IsDirty || this._portalName.IsDirty || this._state.IsDirty || this._createDate.IsDirty || this._versionDate.IsDirty;
            }
        }

        /// <summary>
        /// Nodes are assigned before registration and read back through their virtual getters, so
        /// AddChildNode receives the same instances the properties return; the validator is
        /// attached last and accepts every model.
        /// </summary>
        public CompanyRegistryConfigSearchQueryResultSetModelGenerated()
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.PortalCode = new StringValueNode();
            this.AddChildNode(this.PortalCode);
            this.PortalName = new StringValueNode();
            this.AddChildNode(this.PortalName);
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
            this.CreateDate = new DateTimeValueNode();
            this.AddChildNode(this.CreateDate);
            this.VersionDate = new DateTimeValueNode();
            this.AddChildNode(this.VersionDate);
            this.Validator = new CompanyRegistryConfigSearchQueryResultSetModelValidator();
        }
    }
}
