/*
 * Holds one row of the GetContactsForConnectGetQuote result: eight company values and five user
 * values, each kept as its own value node. The constructor creates every node, registers it as a
 * child of the model through AddChildNode and then attaches the validator. IsDirty combines the
 * model's own flag with the flags of all thirteen nodes, so a change to any one value marks the
 * whole row dirty. The class is abstract, so instances are made through the empty
 * GetContactsForConnectGetQuoteQueryResultSetModel subclass.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericDataSource;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetContactsForConnectGetQuoteQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields

		/// <summary>
		/// The constructor fills each backing field, and each must stay non-null afterwards,
		/// because IsDirty dereferences all of them directly.
		/// </summary>
		private Int64ValueNode _companyId;
		private StringValueNode _companyVAT;
		private StringValueNode _companyName;
		private StringValueNode _companyCode;
		private StringValueNode _companyZipCode;
		private StringValueNode _companyStreetAddress;
		private StringValueNode _companyProvince;
		private StringValueNode _companyCountryCode;
		private StringValueNode _userDisplayName;
		private StringValueNode _userJobTitle;
		private StringValueNode _userPhoneNumber;
		private StringValueNode _userFaxNumber;
		private StringValueNode _userEmailAddress;

		#endregion Fields

		#region Properties

		/// <summary>
		/// Every property is virtual with a protected setter, so only subclasses can swap a node.
		/// The setter only stores the node and does not call AddChildNode. IsDirty reads the
		/// fields, so it does not see a node returned by an overriding getter.
		/// </summary>
		public virtual Int64ValueNode CompanyId
		{
		    get { return _companyId; }
		    
			protected set { _companyId = value; } 
		}

		public virtual StringValueNode CompanyVAT
		{
		    get { return _companyVAT; }
		    
			protected set { _companyVAT = value; } 
		}

		public virtual StringValueNode CompanyName
		{
		    get { return _companyName; }
		    
			protected set { _companyName = value; } 
		}

		public virtual StringValueNode CompanyCode
		{
		    get { return _companyCode; }
		    
			protected set { _companyCode = value; } 
		}

		public virtual StringValueNode CompanyZipCode
		{
		    get { return _companyZipCode; }
		    
			protected set { _companyZipCode = value; } 
		}

		public virtual StringValueNode CompanyStreetAddress
		{
		    get { return _companyStreetAddress; }
		    
			protected set { _companyStreetAddress = value; } 
		}

		public virtual StringValueNode CompanyProvince
		{
		    get { return _companyProvince; }
		    
			protected set { _companyProvince = value; } 
		}

		public virtual StringValueNode CompanyCountryCode
		{
		    get { return _companyCountryCode; }
		    
			protected set { _companyCountryCode = value; } 
		}

		/// <summary>
		/// User's full name
		/// </summary>
		public virtual StringValueNode UserDisplayName
		{
		    get { return _userDisplayName; }
		    
			protected set { _userDisplayName = value; } 
		}

		/// <summary>
		/// job title of the user
		/// </summary>
		public virtual StringValueNode UserJobTitle
		{
		    get { return _userJobTitle; }
		    
			protected set { _userJobTitle = value; } 
		}

		/// <summary>
		/// phone number of the user
		/// </summary>
		public virtual StringValueNode UserPhoneNumber
		{
		    get { return _userPhoneNumber; }
		    
			protected set { _userPhoneNumber = value; } 
		}

		/// <summary>
		/// fax number of the user
		/// </summary>
		public virtual StringValueNode UserFaxNumber
		{
		    get { return _userFaxNumber; }
		    
			protected set { _userFaxNumber = value; } 
		}

		/// <summary>
		/// email address of the user
		/// </summary>
		public virtual StringValueNode UserEmailAddress
		{
		    get { return _userEmailAddress; }
		    
			protected set { _userEmailAddress = value; } 
		}

		#endregion Properties

	    #region Overriden methods

	    /// <summary>
	    /// The checks short-circuit from left to right, starting with base.IsDirty. If the base
	    /// flag and the first twelve nodes are clean and only UserEmailAddress is dirty, all
	    /// fourteen operands are evaluated and the last one yields true.
	    /// </summary>
	    public override bool IsDirty
	    {
	        get 
	        { 
	            return
				base.IsDirty 
				|| _companyId.IsDirty 
				|| _companyVAT.IsDirty 
				|| _companyName.IsDirty 
				|| _companyCode.IsDirty 
				|| _companyZipCode.IsDirty 
				|| _companyStreetAddress.IsDirty 
				|| _companyProvince.IsDirty 
				|| _companyCountryCode.IsDirty 
				|| _userDisplayName.IsDirty 
				|| _userJobTitle.IsDirty 
				|| _userPhoneNumber.IsDirty 
				|| _userFaxNumber.IsDirty 
				|| _userEmailAddress.IsDirty; 
	        }
	    }

	    #endregion Overriden methods
		/// <summary>
		/// A fresh model gets thirteen non-null children here. The assignments go through the
		/// virtual setters, so a subclass override of a setter runs before that subclass's own
		/// constructor body.
		/// </summary>
		public GetContactsForConnectGetQuoteQueryResultSetModelGenerated()
		{
			// CompanyId [Int64]

			CompanyId = new Int64ValueNode();
			// Nodes are registered in the order the properties are declared, CompanyId first and
			// UserEmailAddress last.
			this.AddChildNode((INode)CompanyId);

			// CompanyVAT [String]

			CompanyVAT = new StringValueNode();
			this.AddChildNode((INode)CompanyVAT);

			// CompanyName [String]

			CompanyName = new StringValueNode();
			this.AddChildNode((INode)CompanyName);

			// CompanyCode [String]

			CompanyCode = new StringValueNode();
			this.AddChildNode((INode)CompanyCode);

			// CompanyZipCode [String]

			CompanyZipCode = new StringValueNode();
			this.AddChildNode((INode)CompanyZipCode);

			// CompanyStreetAddress [String]

			CompanyStreetAddress = new StringValueNode();
			this.AddChildNode((INode)CompanyStreetAddress);

			// CompanyProvince [String]

			CompanyProvince = new StringValueNode();
			this.AddChildNode((INode)CompanyProvince);

			// CompanyCountryCode [String]

			CompanyCountryCode = new StringValueNode();
			this.AddChildNode((INode)CompanyCountryCode);

			// UserDisplayName [String]

			UserDisplayName = new StringValueNode();
			this.AddChildNode((INode)UserDisplayName);

			// UserJobTitle [String]

			UserJobTitle = new StringValueNode();
			this.AddChildNode((INode)UserJobTitle);

			// UserPhoneNumber [String]

			UserPhoneNumber = new StringValueNode();
			this.AddChildNode((INode)UserPhoneNumber);

			// UserFaxNumber [String]

			UserFaxNumber = new StringValueNode();
			this.AddChildNode((INode)UserFaxNumber);

			// UserEmailAddress [String]

			UserEmailAddress = new StringValueNode();
			this.AddChildNode((INode)UserEmailAddress);


            // The validator is attached only after all thirteen children exist. Its class adds
            // nothing to its generated base, whose OnValidate returns true.
            Validator = new GetContactsForConnectGetQuoteQueryResultSetModelValidator();
		}
	}
}
