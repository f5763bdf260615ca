/*
 * Defines the search-criteria model as a tree of typed value nodes: twenty-seven private fields,
 * each exposed through a virtual property with a protected setter. The public constructor creates
 * each node, assigns it through its property and passes it to AddChildNode in field declaration
 * order. It then attaches a UserSearchQueryParametersModelValidator, whose inherited OnValidate
 * returns true. IsDirty combines the base flag with the flag of each of the twenty-seven nodes, so
 * a change in any one criterion marks the whole model dirty. The fields must stay non-null,
 * because IsDirty may dereference each of them.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    
    using System;
    
    /// <summary>
    /// Abstract, so it is only created through a subclass such as UserSearchQueryParametersModel;
    /// the Serializable attribute means every field type held here must itself be serializable for
    /// binary serialization of the model to succeed.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class UserSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
		/// <summary>
		/// The four free-text fields hold separate word criteria (all words, an exact phrase, one
		/// or more words, words to exclude); each is an independent StringValueNode, and nothing in
		/// this class combines them or checks them against each other.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _allWords2Search;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _exactPhrase2Search;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _oneOrMoreWords2Search;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _wordsToExclude2Search;
		/// <summary>
		/// Login, name and the other identity and contact fields up to _memberInCode, apart from
		/// _userType, are plain string nodes, and no length or format rule is applied to them in
		/// this class.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userLogin;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userName;
		/// <summary>
		/// User type uses its own UserTypeValueNode rather than a string node, as do _gender and
		/// _orderParam below.
		/// </summary>
		private UserTypeValueNode _userType;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _email;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _jobTitle;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _idNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phone;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _fax;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _completeName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _memberIn;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _memberInCode;
		/// <summary>
		/// The creation-date bounds are two separate DateTimeValueNode instances, and this class
		/// enforces no order between _createDateFrom and _createDateTo.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDateFrom;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDateTo;
		/// <summary>
		/// State reuses the library's BaseStateValueNode type, the same type the result-set model
		/// uses for its state.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
		private GendersValueNode _gender;
		/// <summary>
		/// Address criteria: four string nodes, kept in the same order in which the constructor
		/// registers them and IsDirty checks them.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _address;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _zipCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _province;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _country;
		/// <summary>
		/// The two index bounds are Int64 nodes, and their values are not compared with each other
		/// anywhere in this class.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
		/// <summary>
		/// Order parameter, held in its own UserSearchOrderParamValueNode type.
		/// </summary>
		private UserSearchOrderParamValueNode _orderParam;
        
        /// <summary>
        /// Every property in this class has this shape: a virtual getter over the private field and
        /// a protected setter, so outside code can only read the node reference while this class
        /// and its subclasses can replace it. A replacement made through the setter is read by
        /// IsDirty but is never passed to AddChildNode.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AllWords2Search
        {
            get
            {
                return this._allWords2Search;
            }
            // Only this class and subclasses can call the setter, and in this class the
            // constructor is its only caller.
            protected set
            {
                this._allWords2Search = value;
            }
        }
        
        /// <summary>
        /// A getter override in a subclass changes what callers and the constructor read, but
        /// IsDirty reads _exactPhrase2Search and the other fields directly and ignores such
        /// overrides.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExactPhrase2Search
        {
            get
            {
                return this._exactPhrase2Search;
            }
            protected set
            {
                this._exactPhrase2Search = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OneOrMoreWords2Search
        {
            get
            {
                return this._oneOrMoreWords2Search;
            }
            protected set
            {
                this._oneOrMoreWords2Search = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WordsToExclude2Search
        {
            get
            {
                return this._wordsToExclude2Search;
            }
            protected set
            {
                this._wordsToExclude2Search = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserLogin
        {
            get
            {
                return this._userLogin;
            }
            protected set
            {
                this._userLogin = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserName
        {
            get
            {
                return this._userName;
            }
            protected set
            {
                this._userName = value;
            }
        }
        
        /// <summary>
        /// Declared as UserTypeValueNode, so a subclass override of this read-write property must
        /// keep exactly that type.
        /// </summary>
        public virtual UserTypeValueNode UserType
        {
            get
            {
                return this._userType;
            }
            protected set
            {
                this._userType = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName
        {
            get
            {
                return this._displayName;
            }
            protected set
            {
                this._displayName = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Email
        {
            get
            {
                return this._email;
            }
            protected set
            {
                this._email = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode JobTitle
        {
            get
            {
                return this._jobTitle;
            }
            protected set
            {
                this._jobTitle = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IdNumber
        {
            get
            {
                return this._idNumber;
            }
            protected set
            {
                this._idNumber = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Phone
        {
            get
            {
                return this._phone;
            }
            protected set
            {
                this._phone = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Fax
        {
            get
            {
                return this._fax;
            }
            protected set
            {
                this._fax = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompleteName
        {
            get
            {
                return this._completeName;
            }
            protected set
            {
                this._completeName = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MemberIn
        {
            get
            {
                return this._memberIn;
            }
            protected set
            {
                this._memberIn = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MemberInCode
        {
            get
            {
                return this._memberInCode;
            }
            protected set
            {
                this._memberInCode = value;
            }
        }
        
        /// <summary>
        /// Lower creation-date bound paired with CreateDateTo; the attached validator's OnValidate
        /// returns true for every model, so a From later than To is not rejected here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDateFrom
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDateTo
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
        
        /// <summary>
        /// Declared with the library's BaseStateValueNode rather than a type from this namespace.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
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
        
        public virtual GendersValueNode Gender
        {
            get
            {
                return this._gender;
            }
            protected set
            {
                this._gender = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Address
        {
            get
            {
                return this._address;
            }
            protected set
            {
                this._address = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ZipCode
        {
            get
            {
                return this._zipCode;
            }
            protected set
            {
                this._zipCode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Province
        {
            get
            {
                return this._province;
            }
            protected set
            {
                this._province = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Country
        {
            get
            {
                return this._country;
            }
            protected set
            {
                this._country = value;
            }
        }
        
        /// <summary>
        /// StartIdx and EndIdx are both Int64ValueNode, so their bounds can exceed the int range
        /// without conversion.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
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
        
        /// <summary>
        /// The last child node the constructor registers, just before the validator is attached.
        /// </summary>
        public virtual UserSearchOrderParamValueNode OrderParam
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
        /// Reads base.IsDirty first and then each of the twenty-seven fields in declaration order,
        /// stopping at the first true because || short-circuits. For example, if only Email
        /// changed, the base and the eight fields before _email report false, _email reports true,
        /// and _jobTitle onward is never read. A fully clean model costs twenty-eight reads and
        /// returns false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Each field is cast to NodeBase<INode> before IsDirty is read, so every node type
                // here must derive from that type at run time or the cast throws
                // InvalidCastException. A field set to null through a protected setter makes this
                // line throw NullReferenceException once evaluation reaches it.
                return (base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._allWords2Search)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._exactPhrase2Search)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._oneOrMoreWords2Search)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._wordsToExclude2Search)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._userLogin)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._userName)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._userType)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._displayName)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._email)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._jobTitle)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._idNumber)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._phone)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._fax)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._completeName)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._memberIn)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._memberInCode)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._createDateFrom)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._createDateTo)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._state)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._gender)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._address)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._zipCode)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._province)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._country)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._startIdx)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._endIdx)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._orderParam)).IsDirty);
            }
        }
        
        /// <summary>
        /// Builds the tree in one fixed order: each node is assigned through its property, then
        /// read back through that property and passed to AddChildNode, so AddChildNode receives the
        /// nodes in field declaration order. Because the accessors are virtual, any subclass
        /// override already runs here, before the subclass constructor body.
        /// </summary>
        public UserSearchQueryParametersModelGenerated()
        {
            // Assigning before calling AddChildNode matters, because the call reads the node back
            // through the getter; swapping the two lines would pass null.
            this.AllWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.AllWords2Search);
            this.ExactPhrase2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ExactPhrase2Search);
            this.OneOrMoreWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.OneOrMoreWords2Search);
            this.WordsToExclude2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.WordsToExclude2Search);
            this.UserLogin = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserLogin);
            this.UserName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserName);
            // UserType, Gender and OrderParam get instances of their own node types; the rest use
            // the library's string, DateTime, BaseState and Int64 node types.
            this.UserType = new UserTypeValueNode();
            this.AddChildNode(this.UserType);
            this.DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DisplayName);
            this.Email = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Email);
            this.JobTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.JobTitle);
            this.IdNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.IdNumber);
            this.Phone = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Phone);
            this.Fax = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Fax);
            this.CompleteName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompleteName);
            this.MemberIn = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MemberIn);
            this.MemberInCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MemberInCode);
            // Both creation-date nodes are built with the parameterless constructor, so any
            // initial value comes from DateTimeValueNode itself.
            this.CreateDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDateFrom);
            this.CreateDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDateTo);
            this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.State);
            this.Gender = new GendersValueNode();
            this.AddChildNode(this.Gender);
            this.Address = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Address);
            this.ZipCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ZipCode);
            this.Province = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Province);
            this.Country = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Country);
            // The index bounds are built the same way, with Int64ValueNode's parameterless
            // constructor.
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new UserSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // The validator is attached last, after all twenty-seven children exist. The concrete
            // UserSearchQueryParametersModelValidator adds nothing to its base, whose OnValidate
            // returns true, so it accepts this model whatever the field values.
            this.Validator = new AlneDex.Mvc.Community.Users.Models.UserSearchQueryParametersModelValidator();
        }
    }
}
