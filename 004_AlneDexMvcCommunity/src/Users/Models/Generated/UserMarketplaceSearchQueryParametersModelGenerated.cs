// This file was auto generated. Any changes you make here will be overridden when you regenerate this file.
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.ReferenceData.Models.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.CustomValidators;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.ConfigurationService;
using Fenlalio.CommonLibrary.MvcLib.SessionLib;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Model that keeps all of its state in child value nodes. Each property is backed by a private
    /// field. The constructor fills each field once and registers it with AddChildNode, so the node
    /// tree and the IsDirty override work on the same instances. The class is abstract, so it is
    /// built only through a subclass, and it installs the concrete validator type rather than the
    /// generated one.
    /// </summary>
    [Serializable]
    public abstract class UserMarketplaceSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
            /// <summary>
            /// Backing field that IsDirty reads directly. It must not be null once construction
            /// ends, because IsDirty dereferences it without a check.
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
		/// <summary>
		/// The setter is protected, so outside code cannot swap the node; any change to the value
		/// has to go through the node the getter returns.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
		{
			get
			{
				return _companyCode;
			}
			// The setter only assigns the field. It neither calls AddChildNode for the new node
			// nor removes the old one from the tree, so a subclass replacing a node after
			// construction has to handle registration itself.
			protected set
			{
				_companyCode = value;
			}
		}        

            /// <summary>
            /// Same field-and-property pattern as CompanyCode; the four members ending in 2Search
            /// are all plain StringValueNode instances.
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _allWords2Search;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AllWords2Search
		{
			get
			{
				return _allWords2Search;
			}
			protected set
			{
				_allWords2Search = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _exactPhrase2Search;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExactPhrase2Search
		{
			get
			{
				return _exactPhrase2Search;
			}
			protected set
			{
				_exactPhrase2Search = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _oneOrMoreWords2Search;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OneOrMoreWords2Search
		{
			get
			{
				return _oneOrMoreWords2Search;
			}
			protected set
			{
				_oneOrMoreWords2Search = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _wordsToExclude2Search;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WordsToExclude2Search
		{
			get
			{
				return _wordsToExclude2Search;
			}
			protected set
			{
				_wordsToExclude2Search = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userShortName;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserShortName
		{
			get
			{
				return _userShortName;
			}
			protected set
			{
				_userShortName = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userName;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserName
		{
			get
			{
				return _userName;
			}
			protected set
			{
				_userName = value;
			}
		}        

            /// <summary>
            /// Typed with UserTypeValueNode instead of StringValueNode, so the values and
            /// comparisons this member accepts come from that type.
            /// </summary>
            private UserTypeValueNode _userType;
		public virtual UserTypeValueNode UserType
		{
			get
			{
				return _userType;
			}
			protected set
			{
				_userType = value;
			}
		}        

            /// <summary>
            /// First of three separate DateTimeValueNode members, each with its own dirty flag.
            /// Nothing in this class relates the From and To values to each other or to this one,
            /// and the validator adds no such rule.
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _userMembershipDate;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode UserMembershipDate
		{
			get
			{
				return _userMembershipDate;
			}
			protected set
			{
				_userMembershipDate = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _userMembershipDateFrom;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode UserMembershipDateFrom
		{
			get
			{
				return _userMembershipDateFrom;
			}
			protected set
			{
				_userMembershipDateFrom = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _userMembershipDateTo;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode UserMembershipDateTo
		{
			get
			{
				return _userMembershipDateTo;
			}
			protected set
			{
				_userMembershipDateTo = value;
			}
		}        

            /// <summary>
            /// MembershipStateValueNode and BaseStateValueNode are shared node types from
            /// MvcBase.Common.Models rather than types declared in this namespace.
            /// </summary>
            private Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode _membershipState;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode MembershipState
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

            private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
		{
			get
			{
				return _state;
			}
			protected set
			{
				_state = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName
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

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _email;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Email
		{
			get
			{
				return _email;
			}
			protected set
			{
				_email = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _jobTitle;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode JobTitle
		{
			get
			{
				return _jobTitle;
			}
			protected set
			{
				_jobTitle = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _idNumber;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IdNumber
		{
			get
			{
				return _idNumber;
			}
			protected set
			{
				_idNumber = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phone;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Phone
		{
			get
			{
				return _phone;
			}
			protected set
			{
				_phone = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _fax;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Fax
		{
			get
			{
				return _fax;
			}
			protected set
			{
				_fax = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _memberIn;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MemberIn
		{
			get
			{
				return _memberIn;
			}
			protected set
			{
				_memberIn = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _completeName;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompleteName
		{
			get
			{
				return _completeName;
			}
			protected set
			{
				_completeName = value;
			}
		}        

            /// <summary>
            /// Like UserType, a dedicated node type (GendersValueNode) rather than a string node.
            /// </summary>
            private GendersValueNode _gender;
		public virtual GendersValueNode Gender
		{
			get
			{
				return _gender;
			}
			protected set
			{
				_gender = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _address;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Address
		{
			get
			{
				return _address;
			}
			protected set
			{
				_address = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _zipCode;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ZipCode
		{
			get
			{
				return _zipCode;
			}
			protected set
			{
				_zipCode = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _country;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Country
		{
			get
			{
				return _country;
			}
			protected set
			{
				_country = value;
			}
		}        

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _stateProvince;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateProvince
		{
			get
			{
				return _stateProvince;
			}
			protected set
			{
				_stateProvince = value;
			}
		}        

            /// <summary>
            /// StartIdx and EndIdx are 64-bit integer nodes. No bound is set here and nothing
            /// checks that StartIdx is at most EndIdx, because the assigned validator accepts every
            /// model.
            /// </summary>
            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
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

            private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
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
            /// Holds a UserMarketplaceSearchOrderParamDataContract value through a node type that
            /// can also be compared with == and != against the member's name as a string.
            /// </summary>
            private UserMarketplaceSearchOrderParamValueNode _orderParam;
		public virtual UserMarketplaceSearchOrderParamValueNode OrderParam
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
		/// Dirty when the base reports dirty or when any one of the 29 child nodes does. A new
		/// child node has to be added both here and in the constructor, or its changes go
		/// unnoticed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The || chain short-circuits at the first dirty node, and the trailing false is
				// its neutral end. It reads the fields rather than the virtual properties, so
				// overridden getters are bypassed. Example: if only Email is dirty, the base and
				// the 14 nodes before Email return false, Email returns true, and the remaining 14
				// are never read.
				return base.IsDirty ||
					_companyCode.IsDirty||					_allWords2Search.IsDirty||					_exactPhrase2Search.IsDirty||					_oneOrMoreWords2Search.IsDirty||					_wordsToExclude2Search.IsDirty||					_userShortName.IsDirty||					_userName.IsDirty||					_userType.IsDirty||					_userMembershipDate.IsDirty||					_userMembershipDateFrom.IsDirty||					_userMembershipDateTo.IsDirty||					_membershipState.IsDirty||					_state.IsDirty||					_displayName.IsDirty||					_email.IsDirty||					_jobTitle.IsDirty||					_idNumber.IsDirty||					_phone.IsDirty||					_fax.IsDirty||					_memberIn.IsDirty||					_completeName.IsDirty||					_gender.IsDirty||					_address.IsDirty||					_zipCode.IsDirty||					_country.IsDirty||					_stateProvince.IsDirty||					_startIdx.IsDirty||					_endIdx.IsDirty||					_orderParam.IsDirty||																				 false;
			}
		}

		/// <summary>
		/// Creates every child node, assigns it through its property and registers it, in
		/// declaration order. Because the setters are virtual, a subclass override runs here during
		/// base construction, before the subclass constructor body. The inner braces only open
		/// scopes and do not change behavior.
		/// </summary>
		public UserMarketplaceSearchQueryParametersModelGenerated() : base()
		{
			{
			  	// AddChildNode reads CompanyCode back through the getter, so the assignment must
			  	// come first; otherwise the getter would still return null.
			  	CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(CompanyCode);
			}

			{
			  	AllWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(AllWords2Search);
			}

			{
			  	ExactPhrase2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(ExactPhrase2Search);
			}

			{
			  	OneOrMoreWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(OneOrMoreWords2Search);
			}

			{
			  	WordsToExclude2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(WordsToExclude2Search);
			}

			{
			  	UserShortName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(UserShortName);
			}

			{
			  	UserName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(UserName);
			}

			{
			  	UserType = new UserTypeValueNode();
				AddChildNode(UserType);
			}

			{
			  	UserMembershipDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
				AddChildNode(UserMembershipDate);
			}

			{
			  	UserMembershipDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
				AddChildNode(UserMembershipDateFrom);
			}

			{
			  	UserMembershipDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
				AddChildNode(UserMembershipDateTo);
			}

			{
			  	MembershipState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode();
				AddChildNode(MembershipState);
			}

			{
			  	State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
				AddChildNode(State);
			}

			{
			  	DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(DisplayName);
			}

			{
			  	Email = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(Email);
			}

			{
			  	JobTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(JobTitle);
			}

			{
			  	IdNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(IdNumber);
			}

			{
			  	Phone = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(Phone);
			}

			{
			  	Fax = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(Fax);
			}

			{
			  	MemberIn = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(MemberIn);
			}

			{
			  	CompleteName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(CompleteName);
			}

			{
			  	Gender = new GendersValueNode();
				AddChildNode(Gender);
			}

			{
			  	Address = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(Address);
			}

			{
			  	ZipCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(ZipCode);
			}

			{
			  	Country = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(Country);
			}

			{
			  	StateProvince = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				AddChildNode(StateProvince);
			}

			{
			  	StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
				AddChildNode(StartIdx);
			}

			{
			  	EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
				AddChildNode(EndIdx);
			}

			{
			  	OrderParam = new UserMarketplaceSearchOrderParamValueNode();
				AddChildNode(OrderParam);
			}
			// Set after all nodes exist. The concrete
			// UserMarketplaceSearchQueryParametersModelValidator inherits an OnValidate that
			// returns true, so any rules for this model have to be added in that concrete class.
			this.Validator = new UserMarketplaceSearchQueryParametersModelValidator();
		}
	}

	/// <summary>
	/// Generic over the concrete model type, so OnValidate receives a
	/// UserMarketplaceSearchQueryParametersModel directly.
	/// </summary>
	[Serializable]
	public abstract class UserMarketplaceSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<UserMarketplaceSearchQueryParametersModel>
	{
	    protected override bool OnValidate(UserMarketplaceSearchQueryParametersModel node)
	    {
	        // No checks run, so every model passes, including one whose nodes are all empty; rules
	        // appear only if a subclass overrides OnValidate.
	        bool result = true;
	        return result;
	   }

	}

	/// <summary>
	/// Value node typed to the concrete model. Both constructors only forward to
	/// MVCModelValueNodeBase: one leaves the value to the base default and the other passes the
	/// given model.
	/// </summary>
	[Serializable]
	 public abstract class UserMarketplaceSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<UserMarketplaceSearchQueryParametersModel>
	 {
		 public UserMarketplaceSearchQueryParametersModelValueNodeGenerated() : base()
		 {
		 }

		 public UserMarketplaceSearchQueryParametersModelValueNodeGenerated(UserMarketplaceSearchQueryParametersModel value) : base(value)
		 {
		 }
	}

	/// <summary>
	/// Empty abstract base, so the concrete collection gets all of its behavior from NodeBase.
	/// </summary>
	[Serializable]
	public abstract class UserMarketplaceSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserMarketplaceSearchQueryParametersModel>
	{
	}

	/// <summary>
	/// Generic over both the value node type and the model type it wraps, and declares no members
	/// of its own.
	/// </summary>
	[Serializable]
	public abstract class UserMarketplaceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<UserMarketplaceSearchQueryParametersModelValueNode, UserMarketplaceSearchQueryParametersModel>
	{
	}
}
