/*
 * Defines the search-parameter model as a tree of typed value nodes, with one child node in each
 * of its 25 private fields. The constructor creates every node, stores it through its property and
 * registers that same instance with AddChildNode. It then attaches
 * UserManagementSearchQueryParametersModelValidator. The IsDirty override reads the fields
 * directly and combines them with the base flag, so the fields, the registered children and the
 * dirty check all refer to one set of node instances. The class is abstract, and
 * UserManagementSearchQueryParametersModel is the concrete type that callers create.
 */
using System;
using System.CodeDom.Compiler;
using AlneDex.Mvc.Community.Users.Models.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    ///   UserManagementSearchQueryParametersModel object implementation
    /// </summary>
    [Serializable]
    public abstract class UserManagementSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, not the virtual properties, so an override
        /// of a property getter does not change what IsDirty checks.
        /// </summary>
        private StringValueNode _companyCode;
        private BooleanValueNode _blocked;
        private StringValueNode _userShortName;
        private StringValueNode _userName;
        /// <summary>
        /// These are three separate DateTimeValueNode instances; nothing in this class or its
        /// generated validator relates UserMembershipDateFrom to UserMembershipDateTo, or either of
        /// them to UserMembershipDate.
        /// </summary>
        private DateTimeValueNode _userMembershipDate;
        private DateTimeValueNode _userMembershipDateFrom;
        private DateTimeValueNode _userMembershipDateTo;
        /// <summary>
        /// MembershipState, State, Gender and OrderParam use node types specific to this domain;
        /// like the other nodes, they are created in the constructor and included in IsDirty.
        /// </summary>
        private MembershipStateValueNode _membershipState;
        private BaseStateValueNode _state;
        private StringValueNode _displayName;
        private StringValueNode _email;
        private StringValueNode _jobTitle;
        private StringValueNode _idNumber;
        private StringValueNode _phone;
        private StringValueNode _fax;
        private StringValueNode _memberIn;
        private StringValueNode _completeName;
        private GendersValueNode _gender;
        private StringValueNode _address;
        private StringValueNode _zipCode;
        private StringValueNode _country;
        private StringValueNode _stateProvince;
        /// <summary>
        /// StartIdx and EndIdx are independent Int64 nodes, and the generated validator accepts any
        /// pair of values, including a start greater than the end.
        /// </summary>
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private UserManagementSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// Each property exposes its node publicly, but only this class or a derived one can
        /// replace it. The setter changes only the field and does not call AddChildNode, so a node
        /// assigned after construction is not registered the way the constructor registers its own.
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get => _companyCode;
            protected set => _companyCode = value;
        }

        public virtual BooleanValueNode Blocked
        {
            get => _blocked;
            protected set => _blocked = value;
        }

        public virtual StringValueNode UserShortName
        {
            get => _userShortName;
            protected set => _userShortName = value;
        }

        public virtual StringValueNode UserName
        {
            get => _userName;
            protected set => _userName = value;
        }

        public virtual DateTimeValueNode UserMembershipDate
        {
            get => _userMembershipDate;
            protected set => _userMembershipDate = value;
        }

        public virtual DateTimeValueNode UserMembershipDateFrom
        {
            get => _userMembershipDateFrom;
            protected set => _userMembershipDateFrom = value;
        }

        public virtual DateTimeValueNode UserMembershipDateTo
        {
            get => _userMembershipDateTo;
            protected set => _userMembershipDateTo = value;
        }

        public virtual MembershipStateValueNode MembershipState
        {
            get => _membershipState;
            protected set => _membershipState = value;
        }

        public virtual BaseStateValueNode State
        {
            get => _state;
            protected set => _state = value;
        }

        public virtual StringValueNode DisplayName
        {
            get => _displayName;
            protected set => _displayName = value;
        }

        public virtual StringValueNode Email
        {
            get => _email;
            protected set => _email = value;
        }

        public virtual StringValueNode JobTitle
        {
            get => _jobTitle;
            protected set => _jobTitle = value;
        }

        public virtual StringValueNode IdNumber
        {
            get => _idNumber;
            protected set => _idNumber = value;
        }

        public virtual StringValueNode Phone
        {
            get => _phone;
            protected set => _phone = value;
        }

        public virtual StringValueNode Fax
        {
            get => _fax;
            protected set => _fax = value;
        }

        public virtual StringValueNode MemberIn
        {
            get => _memberIn;
            protected set => _memberIn = value;
        }

        public virtual StringValueNode CompleteName
        {
            get => _completeName;
            protected set => _completeName = value;
        }

        public virtual GendersValueNode Gender
        {
            get => _gender;
            protected set => _gender = value;
        }

        public virtual StringValueNode Address
        {
            get => _address;
            protected set => _address = value;
        }

        public virtual StringValueNode ZipCode
        {
            get => _zipCode;
            protected set => _zipCode = value;
        }

        public virtual StringValueNode Country
        {
            get => _country;
            protected set => _country = value;
        }

        public virtual StringValueNode StateProvince
        {
            get => _stateProvince;
            protected set => _stateProvince = value;
        }

        public virtual Int64ValueNode StartIdx
        {
            get => _startIdx;
            protected set => _startIdx = value;
        }

        public virtual Int64ValueNode EndIdx
        {
            get => _endIdx;
            protected set => _endIdx = value;
        }

        public virtual UserManagementSearchOrderParamValueNode OrderParam
        {
            get => _orderParam;
            protected set => _orderParam = value;
        }

        public override bool IsDirty
        {
            // True when the base reports dirty or when any of the 25 child nodes does; the ||
            // chain stops at the first dirty node in field order. For example, if only Email has
            // changed, it evaluates the base flag and ten clean nodes before returning true at
            // _email. Every field must be non-null here: the constructor assigns all of them, but
            // if a derived class sets one to null through a protected setter, this getter throws a
            // NullReferenceException.
            get => base.IsDirty || _companyCode.IsDirty || _blocked.IsDirty || _userShortName.IsDirty || _userName.IsDirty || _userMembershipDate.IsDirty || _userMembershipDateFrom.IsDirty || _userMembershipDateTo.IsDirty || _membershipState.IsDirty || _state.IsDirty || _displayName.IsDirty || _email.IsDirty || _jobTitle.IsDirty || _idNumber.IsDirty || _phone.IsDirty || _fax.IsDirty || _memberIn.IsDirty || _completeName.IsDirty || _gender.IsDirty || _address.IsDirty || _zipCode.IsDirty || _country.IsDirty || _stateProvince.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
        }

        /// <summary>
        ///   Creates a new UserManagementSearchQueryParametersModel object.
        /// </summary>
        public UserManagementSearchQueryParametersModelGenerated()
        {
            // For each node, the steps are to create it, assign it through the property so the
            // field is set, then pass the same instance to AddChildNode. The assignment must come
            // first because the next line reads the property back. Adding a field means adding a
            // pair of lines here and a term to the IsDirty chain.
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            Blocked = new BooleanValueNode();
            AddChildNode(Blocked);
            UserShortName = new StringValueNode();
            AddChildNode(UserShortName);
            UserName = new StringValueNode();
            AddChildNode(UserName);
            UserMembershipDate = new DateTimeValueNode();
            AddChildNode(UserMembershipDate);
            UserMembershipDateFrom = new DateTimeValueNode();
            AddChildNode(UserMembershipDateFrom);
            UserMembershipDateTo = new DateTimeValueNode();
            AddChildNode(UserMembershipDateTo);
            MembershipState = new MembershipStateValueNode();
            AddChildNode(MembershipState);
            State = new BaseStateValueNode();
            AddChildNode(State);
            DisplayName = new StringValueNode();
            AddChildNode(DisplayName);
            Email = new StringValueNode();
            AddChildNode(Email);
            JobTitle = new StringValueNode();
            AddChildNode(JobTitle);
            IdNumber = new StringValueNode();
            AddChildNode(IdNumber);
            Phone = new StringValueNode();
            AddChildNode(Phone);
            Fax = new StringValueNode();
            AddChildNode(Fax);
            MemberIn = new StringValueNode();
            AddChildNode(MemberIn);
            CompleteName = new StringValueNode();
            AddChildNode(CompleteName);
            Gender = new GendersValueNode();
            AddChildNode(Gender);
            Address = new StringValueNode();
            AddChildNode(Address);
            ZipCode = new StringValueNode();
            AddChildNode(ZipCode);
            Country = new StringValueNode();
            AddChildNode(Country);
            StateProvince = new StringValueNode();
            AddChildNode(StateProvince);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            OrderParam = new UserManagementSearchOrderParamValueNode();
            AddChildNode(OrderParam);

            // The validator is set only after all 25 nodes exist, so it is attached to a fully
            // built model; its generated OnValidate returns true for any input.
            Validator = new UserManagementSearchQueryParametersModelValidator();
        }
    }
}
