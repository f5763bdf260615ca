/*
 * Abstract base for one company search result row, holding seven typed value nodes for id, code,
 * name, VAT, IBAN, registration date and primary contact. The constructor creates each node and
 * registers it as a child, then assigns the row validator. Setters are protected, so outside code
 * changes values through the nodes rather than by replacing them. IsDirty combines the model's own
 * flag with every child's.
 */
using System;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanySearchQueryQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Backing fields read directly by IsDirty; the constructor sets every one, so none is null
		/// after construction unless a subclass stores null through a protected setter.
		/// </summary>
		private Int64ValueNode _companyId;
		private StringValueNode _companyCode;
		private StringValueNode _name;
		private StringValueNode _vAT;
		private StringValueNode _iBAN;
		private DateTimeValueNode _registrationDate;
		private Int64ValueNode _primaryContact;

		public virtual Int64ValueNode CompanyId
		{
			[CompilerGenerated]
			get
			{
				return this._companyId;
			}
			[CompilerGenerated]
			protected set
			{
				this._companyId = value;
			}
		}

		public virtual StringValueNode CompanyCode
		{
			[CompilerGenerated]
			get
			{
				return this._companyCode;
			}
			[CompilerGenerated]
			protected set
			{
				this._companyCode = value;
			}
		}

		public virtual StringValueNode Name
		{
			[CompilerGenerated]
			get
			{
				return this._name;
			}
			[CompilerGenerated]
			protected set
			{
				this._name = value;
			}
		}

		public virtual StringValueNode VAT
		{
			[CompilerGenerated]
			get
			{
				return this._vAT;
			}
			[CompilerGenerated]
			protected set
			{
				this._vAT = value;
			}
		}

		public virtual StringValueNode IBAN
		{
			[CompilerGenerated]
			get
			{
				return this._iBAN;
			}
			[CompilerGenerated]
			protected set
			{
				this._iBAN = value;
			}
		}

		public virtual DateTimeValueNode RegistrationDate
		{
			[CompilerGenerated]
			get
			{
				return this._registrationDate;
			}
			[CompilerGenerated]
			protected set
			{
				this._registrationDate = value;
			}
		}

		public virtual Int64ValueNode PrimaryContact
		{
			[CompilerGenerated]
			get
			{
				return this._primaryContact;
			}
			[CompilerGenerated]
			protected set
			{
				this._primaryContact = value;
			}
		}

		/// <summary>
		/// Each node is assigned to its property and then passed to AddChildNode, so the property
		/// and the child list refer to the same instance; children are added in this order.
		/// </summary>
		public CompanySearchQueryQueryResultSetModelGenerated()
		{
			this.CompanyId = new Int64ValueNode();
			base.AddChildNode(this.CompanyId);
			this.CompanyCode = new StringValueNode();
			base.AddChildNode(this.CompanyCode);
			this.Name = new StringValueNode();
			base.AddChildNode(this.Name);
			this.VAT = new StringValueNode();
			base.AddChildNode(this.VAT);
			this.IBAN = new StringValueNode();
			base.AddChildNode(this.IBAN);
			this.RegistrationDate = new DateTimeValueNode();
			base.AddChildNode(this.RegistrationDate);
			this.PrimaryContact = new Int64ValueNode();
			base.AddChildNode(this.PrimaryContact);
			// The validator is set only after all children exist; the generated OnValidate accepts
			// every row.
			base.Validator = new CompanySearchQueryQueryResultSetModelValidator();
		}

		/// <summary>
		/// True as soon as the base or any one node is dirty, and evaluation stops at the first
		/// true term; a newly added node field has to appear here as well, or its changes go
		/// unseen.
		/// </summary>
		public override bool IsDirty
		{
			[CompilerGenerated]
			get
			{
				return base.IsDirty || this._companyId.IsDirty || this._companyCode.IsDirty || this._name.IsDirty || this._vAT.IsDirty || this._iBAN.IsDirty || this._registrationDate.IsDirty || this._primaryContact.IsDirty;
			}
		}

	}
}
