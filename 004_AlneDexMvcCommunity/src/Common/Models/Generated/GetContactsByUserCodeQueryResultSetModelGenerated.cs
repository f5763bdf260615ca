using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
	/// <summary>
	/// Model implementation. This is a generated class.
	/// </summary>
	[System.Serializable()]
	public abstract class GetContactsByUserCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		/// <summary>
		/// Each field holds a child node that the constructor always creates. IsDirty reads every
		/// field without a null check, so none may be left unset.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _completeName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _streetAddress;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _zipCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _state;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phoneNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _faxNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _emailAddress;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _iDCardNumber;
		/// <summary>
		/// IDCardType is the only child typed from the Users models namespace, not the shared value
		/// node library.
		/// </summary>
		private AlneDex.Mvc.Community.Users.Models.IDCardTypeValueNode _iDCardType;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _iDCardIssueDate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _iDCardExpireDate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _iDCardIssueLocation;
		/// <summary>
		/// The document type id is an Int64 node, unlike the other ID card values.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _iDCardTypeOfDocumentId;
		/// <summary>
		/// Node type. Represents the <c>CompleteName</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompleteName
		{
			get { return _completeName; }
			// The setter is protected so that only this class or a subclass can replace the node.
			// A replacement must also be added as a child node, or the tree and this property will
			// disagree.
			protected set { _completeName = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>DisplayName</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName
		{
			get { return _displayName; }
			protected set { _displayName = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>StreetAddress</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StreetAddress
		{
			get { return _streetAddress; }
			protected set { _streetAddress = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>ZipCode</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ZipCode
		{
			get { return _zipCode; }
			protected set { _zipCode = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>State</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State
		{
			get { return _state; }
			protected set { _state = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>CountryCode</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryCode
		{
			get { return _countryCode; }
			protected set { _countryCode = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>PhoneNumber</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PhoneNumber
		{
			get { return _phoneNumber; }
			protected set { _phoneNumber = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>FaxNumber</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FaxNumber
		{
			get { return _faxNumber; }
			protected set { _faxNumber = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>EmailAddress</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EmailAddress
		{
			get { return _emailAddress; }
			protected set { _emailAddress = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>IDCardNumber</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IDCardNumber
		{
			get { return _iDCardNumber; }
			protected set { _iDCardNumber = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>IDCardType</c> relationship in the MetaModel.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Users.Models.IDCardTypeValueNode IDCardType
		{
			get { return _iDCardType; }
			// Replacing this node in a subclass must keep it an IDCardTypeValueNode, since the
			// property is typed that way.
			protected set { _iDCardType = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>IDCardIssueDate</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode IDCardIssueDate
		{
			get { return _iDCardIssueDate; }
			protected set { _iDCardIssueDate = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>IDCardExpireDate</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode IDCardExpireDate
		{
			get { return _iDCardExpireDate; }
			protected set { _iDCardExpireDate = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>IDCardIssueLocation</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IDCardIssueLocation
		{
			get { return _iDCardIssueLocation; }
			protected set { _iDCardIssueLocation = value; }
		}
		/// <summary>
		/// Node type. Represents the <c>IDCardTypeOfDocumentId</c> relationship in the MetaModel.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode IDCardTypeOfDocumentId
		{
			get { return _iDCardTypeOfDocumentId; }
			protected set { _iDCardTypeOfDocumentId = value; }
		}

		/// <summary>
		/// Defines whether the current node, or any of the child nodes is dirty.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty ||
			_completeName.IsDirty ||
			_displayName.IsDirty ||
			_streetAddress.IsDirty ||
			_zipCode.IsDirty ||
			_state.IsDirty ||
			_countryCode.IsDirty ||
			_phoneNumber.IsDirty ||
			_faxNumber.IsDirty ||
			_emailAddress.IsDirty ||
			_iDCardNumber.IsDirty ||
			_iDCardType.IsDirty ||
			_iDCardIssueDate.IsDirty ||
			_iDCardExpireDate.IsDirty ||
			_iDCardIssueLocation.IsDirty ||
			_iDCardTypeOfDocumentId.IsDirty; } }

		/// <summary>
		/// Base constructor.
		/// </summary>
		public GetContactsByUserCodeQueryResultSetModelGenerated() : base()
		{
			// Each node is created and then added as a child straight away. Every node in the
			// IsDirty chain must be set here, or reading IsDirty throws on the null field.
			CompleteName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CompleteName);
			DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(DisplayName);
			StreetAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(StreetAddress);
			ZipCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(ZipCode);
			State = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(State);
			CountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CountryCode);
			PhoneNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(PhoneNumber);
			FaxNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(FaxNumber);
			EmailAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(EmailAddress);
			IDCardNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(IDCardNumber);
			// Added in the same order as the fields are declared. Keep that order when adding a
			// node so the child list matches the declarations.
			IDCardType = new AlneDex.Mvc.Community.Users.Models.IDCardTypeValueNode();
			AddChildNode(IDCardType);
			IDCardIssueDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			AddChildNode(IDCardIssueDate);
			IDCardExpireDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			AddChildNode(IDCardExpireDate);
			IDCardIssueLocation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(IDCardIssueLocation);
			IDCardTypeOfDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(IDCardTypeOfDocumentId);
			
			// The validator is set last, after every child node exists. It accepts every record,
			// so validating this model never reports a failure.
			this.Validator = new GetContactsByUserCodeQueryResultSetModelValidator();
		}

	}
}
