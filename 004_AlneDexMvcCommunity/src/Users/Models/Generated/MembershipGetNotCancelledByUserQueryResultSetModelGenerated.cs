/*
 * Holds one row of the MembershipGetNotCancelledByUserQuery result as a tree of eleven typed value
 * nodes. Each node is kept in a backing field, exposed through a virtual property with a protected
 * setter, and created and registered with AddChildNode in the constructor. IsDirty combines the
 * base flag with all eleven node flags. A validator is attached once the nodes exist. The field
 * set matches the by-user row except that IsToSendRequest takes the place of MigratedAccessDate
 * and CompanyVAT comes right after CompanyId.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set container for the query 'MembershipGetNotCancelledByUserQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetNotCancelledByUserQueryResultSetModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// IsDirty dereferences these fields without a null check, so each must hold a node
        /// whenever IsDirty is read; the constructor fills all of them.
        /// </summary>
        private Int64ValueNode _membershipID;
        /// <summary>
        /// Gets the 'MembershipID' node
        /// </summary>
        public virtual Int64ValueNode MembershipID
        {
            get
            {
                return _membershipID;
            }
            // This setter does not call AddChildNode, so a node assigned here after construction
            // is dirty-checked through the field but is not registered as a child by this code.
            protected set
            {
                _membershipID = value;
            }
        }

        /// <summary>
        /// The MembershipState node uses its own node type and follows the same create, register
        /// and dirty-check pattern as the other fields.
        /// </summary>
        private MembershipStateValueNode _membershipState;
        /// <summary>
        /// Gets the 'MembershipState' node
        /// </summary>
        public virtual MembershipStateValueNode MembershipState
        {
            get
            {
                return _membershipState;
            }
            protected set
            {
                _membershipState = value;
            }
        }

        private StringValueNode _companyName;
        /// <summary>
        /// Gets the 'CompanyName' node
        /// </summary>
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

        private StringValueNode _companyCode;
        /// <summary>
        /// Gets the 'CompanyCode' node
        /// </summary>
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

        private Int64ValueNode _companyId;
        /// <summary>
        /// Gets the 'CompanyId' node
        /// </summary>
        public virtual Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            protected set
            {
                _companyId = value;
            }
        }

        private StringValueNode _companyVAT;
        /// <summary>
        /// Gets the 'CompanyVAT' node
        /// </summary>
        public virtual StringValueNode CompanyVAT
        {
            get
            {
                return _companyVAT;
            }
            protected set
            {
                _companyVAT = value;
            }
        }

        private Int64ValueNode _primaryContactId;
        /// <summary>
        /// Gets the 'PrimaryContactId' node
        /// </summary>
        public virtual Int64ValueNode PrimaryContactId
        {
            get
            {
                return _primaryContactId;
            }
            protected set
            {
                _primaryContactId = value;
            }
        }

        private Int64ValueNode _responsable;
        /// <summary>
        /// Gets the 'Responsable' node
        /// </summary>
        public virtual Int64ValueNode Responsable
        {
            get
            {
                return _responsable;
            }
            protected set
            {
                _responsable = value;
            }
        }

        private BooleanValueNode _isFirstLogin;
        /// <summary>
        /// Gets the 'IsFirstLogin' node
        /// </summary>
        public virtual BooleanValueNode IsFirstLogin
        {
            get
            {
                return _isFirstLogin;
            }
            protected set
            {
                _isFirstLogin = value;
            }
        }

        private BooleanValueNode _isReponsable;
        /// <summary>
        /// Gets the 'IsReponsable' node
        /// </summary>
        public virtual BooleanValueNode IsReponsable
        {
            get
            {
                return _isReponsable;
            }
            protected set
            {
                _isReponsable = value;
            }
        }

        /// <summary>
        /// The IsToSendRequest flag is the last field declared, so it is the last one created,
        /// registered and checked for changes.
        /// </summary>
        private BooleanValueNode _isToSendRequest;
        /// <summary>
        /// Gets the 'IsToSendRequest' node
        /// </summary>
        public virtual BooleanValueNode IsToSendRequest
        {
            get
            {
                return _isToSendRequest;
            }
            protected set
            {
                _isToSendRequest = value;
            }
        }

        #endregion
        #region Dirty Validation
        /// <summary>
        /// The check evaluates base.IsDirty first, then the fields in declaration order, and stops
        /// at the first true. For example, if only IsToSendRequest changed, the base check and the
        /// ten earlier field checks return false before IsToSendRequest returns true. A node that a
        /// derived class adds needs its own IsDirty override to count.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                 || _membershipID.IsDirty
                 || _membershipState.IsDirty
                 || _companyName.IsDirty
                 || _companyCode.IsDirty
                 || _companyId.IsDirty
                 || _companyVAT.IsDirty
                 || _primaryContactId.IsDirty
                 || _responsable.IsDirty
                 || _isFirstLogin.IsDirty
                 || _isReponsable.IsDirty
                 || _isToSendRequest.IsDirty
                 ;
            }
        }
        #endregion
        /// <summary>
        /// This runs only while a derived instance is being constructed, because the class is
        /// abstract. The nodes are created and registered in the order the properties are declared.
        /// </summary>
        public MembershipGetNotCancelledByUserQueryResultSetModelGenerated()
        {
            #region Properties Instantiation

            // AddChildNode is given what the virtual getter returns, so a derived override of that
            // getter runs here, before the derived constructor body.
            MembershipID = new Int64ValueNode();
            AddChildNode(MembershipID);

            MembershipState = new MembershipStateValueNode();
            AddChildNode(MembershipState);

            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);

            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);

            CompanyId = new Int64ValueNode();
            AddChildNode(CompanyId);

            CompanyVAT = new StringValueNode();
            AddChildNode(CompanyVAT);

            PrimaryContactId = new Int64ValueNode();
            AddChildNode(PrimaryContactId);

            Responsable = new Int64ValueNode();
            AddChildNode(Responsable);

            IsFirstLogin = new BooleanValueNode();
            AddChildNode(IsFirstLogin);

            IsReponsable = new BooleanValueNode();
            AddChildNode(IsReponsable);

            IsToSendRequest = new BooleanValueNode();
            AddChildNode(IsToSendRequest);

            #endregion

            // Set last and created fresh for each model. Its inherited OnValidate accepts every
            // row, so no field rules apply to this model.
            Validator = new MembershipGetNotCancelledByUserQueryResultSetModelValidator();
        }
    }
}
