/*
 * Holds one access-log record as a tree of typed value nodes: sixteen fields, each a
 * StringValueNode, DateTimeValueNode, Int64ValueNode, BooleanValueNode, AccessTypesValueNode or
 * ResultStatesValueNode. The constructor creates every node, registers each as a child through
 * AddChildNode and then attaches a UserAccessLoggingModelValidator, so all sixteen properties are
 * set once construction ends. IsDirty combines the base flag with each field node's own flag.
 * Clone copies each node's Value, plus Id, into a fresh UserAccessLoggingModel, and can mark the
 * copy new with a random Id.
 */
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class UserAccessLoggingModelGenerated : MVCEntityModelBase
    {
        #region Fields
        /// <summary>
        /// Backing fields for the properties below; IsDirty reads every one of them directly rather
        /// than through the virtual properties, so a null field there would throw.
        /// </summary>
        private StringValueNode _userCode;
        private StringValueNode _displayName;
        private StringValueNode _username;
        private StringValueNode _companyCode;
        private StringValueNode _companyName;
        private StringValueNode _portalCode;
        private StringValueNode _applicationName;
        private DateTimeValueNode _loginDate;
        private DateTimeValueNode _logoutDate;
        /// <summary>
        /// AccessType and ResultState use their own node types rather than a string or number node,
        /// so their Value type is whatever those node classes define.
        /// </summary>
        private AccessTypesValueNode _accessType;
        private ResultStatesValueNode _resultState;
        private StringValueNode _description;
        private Int64ValueNode _businessCertificateId;
        private StringValueNode _businessCertificateThumbPrint;
        private BooleanValueNode _isUserManualLogin;
        private StringValueNode _loginGUID;
        #endregion

        #region Properties
        /// <summary>
        /// Each property hands out its node publicly, but only this class hierarchy can swap the
        /// node; callers change data through the node's Value, as Clone does.
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get
            {
                return _userCode;
            }
            // The setter only assigns the field and does not call AddChildNode, so a node swapped
            // in later is not registered as a child the way the constructor registers each one.
            protected set
            {
                _userCode = value;
            }
        }
        public virtual StringValueNode DisplayName
        {
            get
            {
                return _displayName;
            }
            protected set
            {
                _displayName = value;
            }
        }
        public virtual StringValueNode Username
        {
            get
            {
                return _username;
            }
            protected set
            {
                _username = value;
            }
        }
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }
        public virtual StringValueNode CompanyName
        {
            get
            {
                return _companyName;
            }
            protected set
            {
                _companyName = value;
            }
        }
        public virtual StringValueNode PortalCode
        {
            get
            {
                return _portalCode;
            }
            protected set
            {
                _portalCode = value;
            }
        }
        public virtual StringValueNode ApplicationName
        {
            get
            {
                return _applicationName;
            }
            protected set
            {
                _applicationName = value;
            }
        }
        public virtual DateTimeValueNode LoginDate
        {
            get
            {
                return _loginDate;
            }
            protected set
            {
                _loginDate = value;
            }
        }
        public virtual DateTimeValueNode LogoutDate
        {
            get
            {
                return _logoutDate;
            }
            protected set
            {
                _logoutDate = value;
            }
        }
        public virtual AccessTypesValueNode AccessType
        {
            get
            {
                return _accessType;
            }
            protected set
            {
                _accessType = value;
            }
        }
        public virtual ResultStatesValueNode ResultState
        {
            get
            {
                return _resultState;
            }
            protected set
            {
                _resultState = value;
            }
        }
        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }
        public virtual Int64ValueNode BusinessCertificateId
        {
            get
            {
                return _businessCertificateId;
            }
            protected set
            {
                _businessCertificateId = value;
            }
        }
        public virtual StringValueNode BusinessCertificateThumbPrint
        {
            get
            {
                return _businessCertificateThumbPrint;
            }
            protected set
            {
                _businessCertificateThumbPrint = value;
            }
        }
        public virtual BooleanValueNode IsUserManualLogin
        {
            get
            {
                return _isUserManualLogin;
            }
            protected set
            {
                _isUserManualLogin = value;
            }
        }
        public virtual StringValueNode LoginGUID
        {
            get
            {
                return _loginGUID;
            }
            protected set
            {
                _loginGUID = value;
            }
        }
        /// <summary>
        /// True when the base reports dirty or any one of the sixteen field nodes does; the chain
        /// short-circuits, so with only Username edited it checks base, UserCode and DisplayName as
        /// false, then stops at Username as true. A field added to this class must also be appended
        /// here, or its edits go unseen.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _userCode.IsDirty || _displayName.IsDirty || _username.IsDirty || _companyCode.IsDirty || _companyName.IsDirty || _portalCode.IsDirty || _applicationName.IsDirty || _loginDate.IsDirty || _logoutDate.IsDirty || _accessType.IsDirty || _resultState.IsDirty || _description.IsDirty || _businessCertificateId.IsDirty || _businessCertificateThumbPrint.IsDirty || _isUserManualLogin.IsDirty || _loginGUID.IsDirty;
            }
        }
        #endregion

        /// <summary>
        /// Each node is created through its property setter and then passed to AddChildNode, so
        /// children are added in declaration order from UserCode to LoginGUID, and a property is
        /// never set without its matching AddChildNode call.
        /// </summary>
        public UserAccessLoggingModelGenerated() : base()
        {
            this.UserCode = new StringValueNode();
            this.AddChildNode(this.UserCode);
            this.DisplayName = new StringValueNode();
            this.AddChildNode(this.DisplayName);
            this.Username = new StringValueNode();
            this.AddChildNode(this.Username);
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.CompanyName = new StringValueNode();
            this.AddChildNode(this.CompanyName);
            this.PortalCode = new StringValueNode();
            this.AddChildNode(this.PortalCode);
            this.ApplicationName = new StringValueNode();
            this.AddChildNode(this.ApplicationName);
            this.LoginDate = new DateTimeValueNode();
            this.AddChildNode(this.LoginDate);
            this.LogoutDate = new DateTimeValueNode();
            this.AddChildNode(this.LogoutDate);
            this.AccessType = new AccessTypesValueNode();
            this.AddChildNode(this.AccessType);
            this.ResultState = new ResultStatesValueNode();
            this.AddChildNode(this.ResultState);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.BusinessCertificateId = new Int64ValueNode();
            this.AddChildNode(this.BusinessCertificateId);
            this.BusinessCertificateThumbPrint = new StringValueNode();
            this.AddChildNode(this.BusinessCertificateThumbPrint);
            this.IsUserManualLogin = new BooleanValueNode();
            this.AddChildNode(this.IsUserManualLogin);
            this.LoginGUID = new StringValueNode();
            this.AddChildNode(this.LoginGUID);
            // The validator assigned here is UserAccessLoggingModelValidator, which adds nothing
            // to its generated base, whose OnValidate returns true for every node.
            this.Validator = new UserAccessLoggingModelValidator();
        }

        /// <summary>
        /// Returns Clone(false), so a plain Clone call gives a copy that keeps the source's Id
        /// value and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Deep-clones this node object to itself, including all the children recursively
        /// </summary>
        public virtual UserAccessLoggingModel Clone(bool markAsNew)
        {
            // The copy comes from the concrete UserAccessLoggingModel constructor, so it gets its
            // own fresh child nodes and validator; only the Values are carried over, never the
            // source's node objects.
            UserAccessLoggingModel newUserAccessLogging = new UserAccessLoggingModel();
            newUserAccessLogging.UserCode.Value = this.UserCode.Value;
            newUserAccessLogging.DisplayName.Value = this.DisplayName.Value;
            newUserAccessLogging.Username.Value = this.Username.Value;
            newUserAccessLogging.CompanyCode.Value = this.CompanyCode.Value;
            newUserAccessLogging.CompanyName.Value = this.CompanyName.Value;
            newUserAccessLogging.PortalCode.Value = this.PortalCode.Value;
            newUserAccessLogging.ApplicationName.Value = this.ApplicationName.Value;
            newUserAccessLogging.LoginDate.Value = this.LoginDate.Value;
            newUserAccessLogging.LogoutDate.Value = this.LogoutDate.Value;
            newUserAccessLogging.AccessType.Value = this.AccessType.Value;
            newUserAccessLogging.ResultState.Value = this.ResultState.Value;
            newUserAccessLogging.Description.Value = this.Description.Value;
            newUserAccessLogging.BusinessCertificateId.Value = this.BusinessCertificateId.Value;
            newUserAccessLogging.BusinessCertificateThumbPrint.Value = this.BusinessCertificateThumbPrint.Value;
            newUserAccessLogging.IsUserManualLogin.Value = this.IsUserManualLogin.Value;
            newUserAccessLogging.LoginGUID.Value = this.LoginGUID.Value;
            // Id is copied last, the same way as the fields, so without markAsNew the copy and the
            // source report the same Id value.
            newUserAccessLogging.Id.Value = this.Id.Value;
            // With markAsNew true, MarkNew is called and then the whole Id object is replaced with
            // the result of GenerateRandomId, discarding the Id value copied just above; the
            // sixteen field values stay as copied.
            if (markAsNew)
            {
                newUserAccessLogging.MarkNew();
                newUserAccessLogging.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return newUserAccessLogging;
        }
    }
}
