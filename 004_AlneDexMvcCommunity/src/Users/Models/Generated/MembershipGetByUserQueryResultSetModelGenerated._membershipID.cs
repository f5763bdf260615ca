/*
 * Holds one row of the MembershipGetByUserQuery result as a tree of value nodes. The constructor
 * creates eleven typed child nodes, stores each in a backing field, exposes it through a virtual
 * property with a protected setter, and registers it with AddChildNode. IsDirty combines the base
 * model's flag with every field's flag, so any change to a node marks the whole row as changed. A
 * validator of the matching validator type is attached last. The concrete
 * MembershipGetByUserQueryResultSetModel shown adds nothing to this setup.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Data set container for the query 'MembershipGetByUserQuery'
    /// </summary>
    [Serializable]
    public abstract class MembershipGetByUserQueryResultSetModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// IsDirty reads the backing fields directly rather than the properties, so every field
        /// must hold a node before IsDirty is read; the constructor fills all eleven before it
        /// returns.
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
            // Only classes in this hierarchy can swap the node, and this setter does not call
            // AddChildNode, so a replacement node is checked by IsDirty but is not registered as a
            // child by this code.
            protected set
            {
                _membershipID = value;
            }
        }

        /// <summary>
        /// The MembershipState node has its own node type but is created, registered and
        /// dirty-checked in the same way as the other fields.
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

        private DateTimeValueNode _migratedAccessDate;
        /// <summary>
        /// Gets the 'MigratedAccessDate' node
        /// </summary>
        public virtual DateTimeValueNode MigratedAccessDate
        {
            get
            {
                return _migratedAccessDate;
            }
            protected set
            {
                _migratedAccessDate = value;
            }
        }

        #endregion
        #region Dirty Validation
        /// <summary>
        /// The short-circuit OR checks base.IsDirty first and then the fields in declaration order,
        /// stopping at the first true. For example, if only CompanyVAT changed, the base check and
        /// the nine earlier field checks return false, CompanyVAT returns true, and
        /// MigratedAccessDate is never read. A node that a derived class adds is not covered unless
        /// that class overrides IsDirty again.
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
                 || _primaryContactId.IsDirty
                 || _responsable.IsDirty
                 || _isFirstLogin.IsDirty
                 || _isReponsable.IsDirty
                 || _companyVAT.IsDirty
                 || _migratedAccessDate.IsDirty
                 ;
            }
        }
        #endregion
        /// <summary>
        /// The class is abstract, so this constructor only runs as the first step of building a
        /// derived instance. Each node is created, assigned through its property and then
        /// registered, in the same order the properties are declared.
        /// </summary>
        public MembershipGetByUserQueryResultSetModelGenerated()
        {
            #region Properties Instantiation

            // AddChildNode receives the value the virtual getter returns, so a derived getter
            // override runs here, before the derived constructor body has executed.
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

            PrimaryContactId = new Int64ValueNode();
            AddChildNode(PrimaryContactId);

            Responsable = new Int64ValueNode();
            AddChildNode(Responsable);

            IsFirstLogin = new BooleanValueNode();
            AddChildNode(IsFirstLogin);

            IsReponsable = new BooleanValueNode();
            AddChildNode(IsReponsable);

            CompanyVAT = new StringValueNode();
            AddChildNode(CompanyVAT);

            MigratedAccessDate = new DateTimeValueNode();
            AddChildNode(MigratedAccessDate);

            #endregion

            // The validator is set only after all children exist, and each model gets its own
            // validator instance. Its inherited OnValidate accepts every node, so this model
            // brings no field rules of its own.
            Validator = new MembershipGetByUserQueryResultSetModelValidator();
        }
    }
}
