/*
 * Holds one row of the GetContactsFromCompanies result, with each value as its own string node.
 * The row has a code and a name, the email and mobile from the users data, and the email, phone
 * and fax of the companies contact. The constructor creates all seven nodes, registers them as
 * children with AddChildNode and attaches the validator. IsDirty is true when the model's own flag
 * or any of the seven node flags is set.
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
	public abstract class GetContactsFromCompaniesQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields

		/// <summary>
		/// These fields are set only by the constructor or by a subclass through the protected
		/// setters. IsDirty dereferences each one, so none may be null when it is read.
		/// </summary>
		private StringValueNode _code;
		private StringValueNode _name;
		private StringValueNode _email;
		private StringValueNode _mobile;
		private StringValueNode _contactEmailAddress;
		private StringValueNode _contactPhoneNumber;
		private StringValueNode _contactFaxNumber;

		#endregion Fields

		#region Properties

		public virtual StringValueNode Code
		{
		    get { return _code; }
		    
			protected set { _code = value; } 
		}

		public virtual StringValueNode Name
		{
		    get { return _name; }
		    
			protected set { _name = value; } 
		}

		/// <summary>
		/// email from the users data
		/// </summary>
		public virtual StringValueNode Email
		{
		    get { return _email; }
		    
			protected set { _email = value; } 
		}

		/// <summary>
		/// mobile phone number from the users data
		/// </summary>
		public virtual StringValueNode Mobile
		{
		    get { return _mobile; }
		    
			protected set { _mobile = value; } 
		}

		/// <summary>
		/// email address from the companies contact
		/// </summary>
		public virtual StringValueNode ContactEmailAddress
		{
		    get { return _contactEmailAddress; }
		    
			protected set { _contactEmailAddress = value; } 
		}

		/// <summary>
		/// phone number from the companies contact
		/// </summary>
		public virtual StringValueNode ContactPhoneNumber
		{
		    get { return _contactPhoneNumber; }
		    
			protected set { _contactPhoneNumber = value; } 
		}

		/// <summary>
		/// fax number from the companies contact
		/// </summary>
		public virtual StringValueNode ContactFaxNumber
		{
		    get { return _contactFaxNumber; }
		    
			protected set { _contactFaxNumber = value; } 
		}

		#endregion Properties

	    #region Overriden methods

	    /// <summary>
	    /// Evaluation stops at the first true operand. If the base flag and the first six nodes are
	    /// clean and ContactFaxNumber is dirty, all eight operands are evaluated and the last one
	    /// decides.
	    /// </summary>
	    public override bool IsDirty
	    {
	        get 
	        { 
	            return
				base.IsDirty 
				|| _code.IsDirty 
				|| _name.IsDirty 
				|| _email.IsDirty 
				|| _mobile.IsDirty 
				|| _contactEmailAddress.IsDirty 
				|| _contactPhoneNumber.IsDirty 
				|| _contactFaxNumber.IsDirty; 
	        }
	    }

	    #endregion Overriden methods
		/// <summary>
		/// Nodes are registered in declaration order, Code first and ContactFaxNumber last. A node
		/// swapped in later through a setter is not passed to AddChildNode by that setter.
		/// </summary>
		public GetContactsFromCompaniesQueryResultSetModelGenerated()
		{
			// Code [String]

			Code = new StringValueNode();
			this.AddChildNode((INode)Code);

			// Name [String]

			Name = new StringValueNode();
			this.AddChildNode((INode)Name);

			// Email [String]

			Email = new StringValueNode();
			this.AddChildNode((INode)Email);

			// Mobile [String]

			Mobile = new StringValueNode();
			this.AddChildNode((INode)Mobile);

			// ContactEmailAddress [String]

			ContactEmailAddress = new StringValueNode();
			this.AddChildNode((INode)ContactEmailAddress);

			// ContactPhoneNumber [String]

			ContactPhoneNumber = new StringValueNode();
			this.AddChildNode((INode)ContactPhoneNumber);

			// ContactFaxNumber [String]

			ContactFaxNumber = new StringValueNode();
			this.AddChildNode((INode)ContactFaxNumber);


            Validator = new GetContactsFromCompaniesQueryResultSetModelValidator();
		}
	}
}
