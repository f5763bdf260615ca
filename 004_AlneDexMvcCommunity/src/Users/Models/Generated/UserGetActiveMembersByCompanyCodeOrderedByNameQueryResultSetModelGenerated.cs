/*
 * Generated base for one row of the active-members query result. The row holds sixteen child
 * nodes, checks all of them for changes and attaches a validator. It mixes ten string nodes, one
 * Int64 node, three DateTime nodes and two node types of its own for title and ID-card type.
 * Beside it sit a validator base with no rules, a value-node wrapper and two empty collection
 * bases. The empty subclasses in the Models namespace take all of this unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeFactory;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{		
	/// <summary>
	/// Abstract, so rows are created as the concrete result-set model. Its constructor is what
	/// gives each row its full set of nodes.
	/// </summary>
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Every backing field is null until the constructor sets it. Replacing a node through a
		/// protected setter changes the field that IsDirty reads, while the child added in the
		/// constructor stays the instance stored at that time.
		/// </summary>
		private Int64ValueNode _userComId;
	    public virtual Int64ValueNode UserComId 
		{
		    get { return _userComId; }
		    protected set { _userComId = value; }
		}
		
		private StringValueNode _userCode;
	    public virtual StringValueNode UserCode 
		{
		    get { return _userCode; }
		    protected set { _userCode = value; }
		}
		
		/// <summary>
		/// Title and IDCardType use their own node types instead of StringValueNode, so those node
		/// classes type their values rather than holding them as plain text.
		/// </summary>
		private TitlesValueNode _title;
	    public virtual TitlesValueNode Title 
		{
		    get { return _title; }
		    protected set { _title = value; }
		}
		
		private StringValueNode _displayName;
	    public virtual StringValueNode DisplayName 
		{
		    get { return _displayName; }
		    protected set { _displayName = value; }
		}
		
		private StringValueNode _jobTitle;
	    public virtual StringValueNode JobTitle 
		{
		    get { return _jobTitle; }
		    protected set { _jobTitle = value; }
		}
		
		private StringValueNode _emailAddress;
	    public virtual StringValueNode EmailAddress 
		{
		    get { return _emailAddress; }
		    protected set { _emailAddress = value; }
		}
		
		private StringValueNode _phoneNumber;
	    public virtual StringValueNode PhoneNumber 
		{
		    get { return _phoneNumber; }
		    protected set { _phoneNumber = value; }
		}
		
		private StringValueNode _mobilePhoneNumber;
	    public virtual StringValueNode MobilePhoneNumber 
		{
		    get { return _mobilePhoneNumber; }
		    protected set { _mobilePhoneNumber = value; }
		}
		
		private StringValueNode _faxNumber;
	    public virtual StringValueNode FaxNumber 
		{
		    get { return _faxNumber; }
		    protected set { _faxNumber = value; }
		}
		
		private StringValueNode _defaultApplicationUserProfileName;
	    public virtual StringValueNode DefaultApplicationUserProfileName 
		{
		    get { return _defaultApplicationUserProfileName; }
		    protected set { _defaultApplicationUserProfileName = value; }
		}
		
		/// <summary>
		/// CreateDate and the two ID-card dates below are the row's three DateTimeValueNode fields.
		/// </summary>
		private DateTimeValueNode _createDate;
	    public virtual DateTimeValueNode CreateDate 
		{
		    get { return _createDate; }
		    protected set { _createDate = value; }
		}
		
		private StringValueNode _iDCardNumber;
	    public virtual StringValueNode IDCardNumber 
		{
		    get { return _iDCardNumber; }
		    protected set { _iDCardNumber = value; }
		}
		
		private IDCardTypeValueNode _iDCardType;
	    public virtual IDCardTypeValueNode IDCardType 
		{
		    get { return _iDCardType; }
		    protected set { _iDCardType = value; }
		}
		
		private DateTimeValueNode _iDCardIssueDate;
	    public virtual DateTimeValueNode IDCardIssueDate 
		{
		    get { return _iDCardIssueDate; }
		    protected set { _iDCardIssueDate = value; }
		}
		
		private DateTimeValueNode _iDCardExpireDate;
	    public virtual DateTimeValueNode IDCardExpireDate 
		{
		    get { return _iDCardExpireDate; }
		    protected set { _iDCardExpireDate = value; }
		}
		
		private StringValueNode _iDCardIssueLocation;
	    public virtual StringValueNode IDCardIssueLocation 
		{
		    get { return _iDCardIssueLocation; }
		    protected set { _iDCardIssueLocation = value; }
		}

		/// <summary>
		/// Stops at the first dirty flag in declaration order and reads the fields directly. A new
		/// field needs a clause here, plus a node and an AddChildNode call in the constructor, or
		/// changes to it will not make the row dirty.
		/// </summary>
		public override bool IsDirty
	    {
	        get
	        {
	            return
	                base.IsDirty ||
	                _userComId.IsDirty ||
	                _userCode.IsDirty ||
	                _title.IsDirty ||
	                _displayName.IsDirty ||
	                _jobTitle.IsDirty ||
	                _emailAddress.IsDirty ||
	                _phoneNumber.IsDirty ||
	                _mobilePhoneNumber.IsDirty ||
	                _faxNumber.IsDirty ||
	                _defaultApplicationUserProfileName.IsDirty ||
	                _createDate.IsDirty ||
	                _iDCardNumber.IsDirty ||
	                _iDCardType.IsDirty ||
	                _iDCardIssueDate.IsDirty ||
	                _iDCardExpireDate.IsDirty ||
	                _iDCardIssueLocation.IsDirty;
	        }
	    }
	    /// <summary>
	    /// Creates and registers the sixteen nodes in declaration order, storing each before
	    /// AddChildNode reads it back. This keeps every field that IsDirty checks non-null and the
	    /// same as its registered child. The validator is attached last.
	    /// </summary>
	    public UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelGenerated()
		{
									UserComId = new Int64ValueNode();
			this.AddChildNode(UserComId);
									UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
									Title = new TitlesValueNode();
			this.AddChildNode(Title);
									DisplayName = new StringValueNode();
			this.AddChildNode(DisplayName);
									JobTitle = new StringValueNode();
			this.AddChildNode(JobTitle);
									EmailAddress = new StringValueNode();
			this.AddChildNode(EmailAddress);
									PhoneNumber = new StringValueNode();
			this.AddChildNode(PhoneNumber);
									MobilePhoneNumber = new StringValueNode();
			this.AddChildNode(MobilePhoneNumber);
									FaxNumber = new StringValueNode();
			this.AddChildNode(FaxNumber);
									DefaultApplicationUserProfileName = new StringValueNode();
			this.AddChildNode(DefaultApplicationUserProfileName);
									CreateDate = new DateTimeValueNode();
			this.AddChildNode(CreateDate);
									IDCardNumber = new StringValueNode();
			this.AddChildNode(IDCardNumber);
									IDCardType = new IDCardTypeValueNode();
			this.AddChildNode(IDCardType);
									IDCardIssueDate = new DateTimeValueNode();
			this.AddChildNode(IDCardIssueDate);
									IDCardExpireDate = new DateTimeValueNode();
			this.AddChildNode(IDCardExpireDate);
									IDCardIssueLocation = new StringValueNode();
			this.AddChildNode(IDCardIssueLocation);
						this.Validator = new Models.UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValidator();
		}
	}
	
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValidatorGenerated : NodeValidator<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel>
	{
		/// <summary>
		/// success starts true and nothing changes it, so every row passes unless a subclass
		/// overrides this method.
		/// </summary>
		protected override bool OnValidate(UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel node)
		{
			bool success = true;
							
			return success;
		}
	}
	
	/// <summary>
	/// Holds a whole row as one value node. Both constructors forward to the base, one with no
	/// model and one with the given row.
	/// </summary>
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel>
	{
		public UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNodeGenerated() : base() { }
		public UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNodeGenerated(UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel value) : base(value) { }
	}

	/// <summary>
	/// Empty bases for a collection of rows and for a collection of row value nodes. Their
	/// behaviour comes entirely from the library base classes.
	/// </summary>
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelCollectionGenerated : NodeBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel>
	{
	}

	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode, UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel>
	{
	}
}
