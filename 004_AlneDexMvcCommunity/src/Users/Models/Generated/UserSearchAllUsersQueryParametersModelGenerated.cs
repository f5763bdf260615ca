using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Search form for all users, held as a tree of value nodes. Each filter, the paging bounds and
    /// the ordering is one child node, so adding a filter takes a field, a property, a constructor
    /// pair and an IsDirty term.
    /// </summary>
    [Serializable]
    public abstract class UserSearchAllUsersQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Children Declaration

        /// <summary>
        /// Every field here is read without a null check in IsDirty, so each one must be assigned
        /// before IsDirty is first read.
        /// </summary>
        private BooleanValueNode _blocked;
        private StringValueNode _userName;
        private StringValueNode _userCode;
        private UserTypeValueNode _userType;
        private StringValueNode _displayName;
        private StringValueNode _email;
        private StringValueNode _jobTitle;
        private StringValueNode _idNumber;
        private StringValueNode _phone;
        private StringValueNode _fax;
        private StringValueNode _completeName;
        private StringValueNode _memberIn;
        private DateTimeValueNode _createDateFrom;
        private DateTimeValueNode _createDateTo;
        private BaseStateValueNode _state;
        private GendersValueNode _gender;
        private StringValueNode _address;
        private StringValueNode _zipCode;
        private StringValueNode _province;
        private StringValueNode _country;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private UserSearchAllUsersOrderParamValueNode _orderParam;
        #endregion

        #region Children

        /// <summary>
        /// Determines if the has blocked state is being looked for.
        /// </summary>
        public virtual BooleanValueNode Blocked
        {
            get { return _blocked; }
            // The setter is protected so that only this class and subclasses can swap the node. A
            // replacement set here is not passed to AddChildNode, unlike the ones the constructor
            // creates.
            protected set { _blocked = value; }
        }

        /// <summary>
        /// The name of the user being looked for.
        /// </summary>
        public virtual StringValueNode UserName
        {
            get { return _userName; }
            protected set { _userName = value; }
        }

        /// <summary>
        /// The code of the user being looked for.
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }

        /// <summary>
        /// The type of the user being looked for.
        /// </summary>
        public virtual UserTypeValueNode UserType
        {
            get { return _userType; }
            protected set { _userType = value; }
        }

        /// <summary>
        /// The displayed name of the user being looked for.
        /// </summary>
        public virtual StringValueNode DisplayName
        {
            get { return _displayName; }
            protected set { _displayName = value; }
        }

        /// <summary>
        /// The email of the user being looked for.
        /// </summary>
        public virtual StringValueNode Email
        {
            get { return _email; }
            protected set { _email = value; }
        }

        /// <summary>
        /// JobTitle
        /// </summary>
        public virtual StringValueNode JobTitle
        {
            get { return _jobTitle; }
            protected set { _jobTitle = value; }
        }

        /// <summary>
        /// J6 id
        /// </summary>
        public virtual StringValueNode IdNumber
        {
            get { return _idNumber; }
            protected set { _idNumber = value; }
        }

        /// <summary>
        /// The contact phone of the user being looked for
        /// </summary>
        public virtual StringValueNode Phone
        {
            get { return _phone; }
            protected set { _phone = value; }
        }

        /// <summary>
        /// The fax of the user being looked for.
        /// </summary>
        public virtual StringValueNode Fax
        {
            get { return _fax; }
            protected set { _fax = value; }
        }

        /// <summary>
        /// The cope plete name of the user being looked for.
        /// </summary>
        public virtual StringValueNode CompleteName
        {
            get { return _completeName; }
            protected set { _completeName = value; }
        }

        /// <summary>
        /// Belongs to one of this Organizational Unit (Code)
        /// </summary>
        public virtual StringValueNode MemberIn
        {
            get { return _memberIn; }
            protected set { _memberIn = value; }
        }

        /// <summary>
        /// Created at from this date forward.
        /// </summary>
        public virtual DateTimeValueNode CreateDateFrom
        {
            get { return _createDateFrom; }
            protected set { _createDateFrom = value; }
        }

        /// <summary>
        /// Cerated at up to this date.
        /// </summary>
        public virtual DateTimeValueNode CreateDateTo
        {
            get { return _createDateTo; }
            protected set { _createDateTo = value; }
        }

        /// <summary>
        /// Determines the state of the registry search.
        /// </summary>
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

        /// <summary>
        /// Determines the gender of the user.
        /// </summary>
        public virtual GendersValueNode Gender
        {
            get { return _gender; }
            protected set { _gender = value; }
        }

        /// <summary>
        /// The address of the user being looked for.
        /// </summary>
        public virtual StringValueNode Address
        {
            get { return _address; }
            protected set { _address = value; }
        }

        /// <summary>
        /// The zip code of the user being looked for.
        /// </summary>
        public virtual StringValueNode ZipCode
        {
            get { return _zipCode; }
            protected set { _zipCode = value; }
        }

        /// <summary>
        /// The province of the user being looked for.
        /// </summary>
        public virtual StringValueNode Province
        {
            get { return _province; }
            protected set { _province = value; }
        }

        /// <summary>
        /// The country of the user being looked for.
        /// </summary>
        public virtual StringValueNode Country
        {
            get { return _country; }
            protected set { _country = value; }
        }

        /// <summary>
        /// Determins the starting index of the result set given this query.
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            // The paging bound is held as a 64-bit node, so very large result sets can still be
            // addressed.
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        /// <summary>
        /// Determines the ending index of the result set give this query.
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            // No rule in this model relates EndIdx to StartIdx, because the validator checks
            // neither bound.
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        /// <summary>
        /// A parameter that determines the order of the query.
        /// </summary>
        public virtual UserSearchAllUsersOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// The model counts as dirty when the base state or any child node is dirty. The chain
        /// stops at the first dirty term, so later children are not read once one is found.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A child added to the class but left out of this chain would be edited without
                // making the model dirty.
                return base.IsDirty
                    || _blocked.IsDirty
                    || _userName.IsDirty
                    || _userCode.IsDirty
                    || _userType.IsDirty
                    || _displayName.IsDirty
                    || _email.IsDirty
                    || _jobTitle.IsDirty
                    || _idNumber.IsDirty
                    || _phone.IsDirty
                    || _fax.IsDirty
                    || _completeName.IsDirty
                    || _memberIn.IsDirty
                    || _createDateFrom.IsDirty
                    || _createDateTo.IsDirty
                    || _state.IsDirty
                    || _gender.IsDirty
                    || _address.IsDirty
                    || _zipCode.IsDirty
                    || _province.IsDirty
                    || _country.IsDirty
                    || _startIdx.IsDirty
                    || _endIdx.IsDirty
                    || _orderParam.IsDirty;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructs new instance of <see cref="UserSearchAllUsersQueryParametersModelGenerated"/> with its Validator
        /// and Children initialized.
        /// </summary>
        public UserSearchAllUsersQueryParametersModelGenerated()
        {
            // Each node is created and then passed to AddChildNode in declaration order. The
            // properties are virtual, so an override in a subclass is what is read back here.
            Blocked = new BooleanValueNode();
            AddChildNode(Blocked);
            
            UserName = new StringValueNode();
            AddChildNode(UserName);
            
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            
            UserType = new UserTypeValueNode();
            AddChildNode(UserType);
            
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
            
            CompleteName = new StringValueNode();
            AddChildNode(CompleteName);
            
            MemberIn = new StringValueNode();
            AddChildNode(MemberIn);
            
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            
            State = new BaseStateValueNode();
            AddChildNode(State);
            
            Gender = new GendersValueNode();
            AddChildNode(Gender);
            
            Address = new StringValueNode();
            AddChildNode(Address);
            
            ZipCode = new StringValueNode();
            AddChildNode(ZipCode);
            
            Province = new StringValueNode();
            AddChildNode(Province);
            
            Country = new StringValueNode();
            AddChildNode(Country);
            
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            
            OrderParam = new UserSearchAllUsersOrderParamValueNode();
            AddChildNode(OrderParam);
            

            // The validator is set last, after every child exists. Its type is the non-abstract
            // subclass, which adds nothing to the accepting OnValidate of the generated base.
            Validator = new UserSearchAllUsersQueryParametersModelValidator();
        }
        #endregion

    }
}
