#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    
    /// <summary>
    /// Collection of search all companies results
    ///  Generated base class for CompanySearchAllCompaniesQueryResultSetModel
    /// </summary>
    [System.Serializable()]
    public abstract partial class CompanySearchAllCompaniesQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Members
		
		/// <summary>
		/// Every field holds a value node, never a bare value, so a null company value lives inside
		/// the node and the field itself is set once in the constructor.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyId;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _commercialName;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _vAT;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _iBAN;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _registrationDate;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _primaryContact;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyType;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _country;
		
		private CreationTypeValueNode _creationType;
		
		private WantToDOValueNode _wantToDO;
		#endregion

		#region Properties
		/// <summary>
		/// Id of the company 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyId
		{
			get
			{
				// Callers read the value through the node, so a null company id shows as a node
				// with no value rather than a null property.
				return this._companyId;
			}
			
			// The setter is protected so only this class and derived models can swap the node; a
			// swapped node is not added as a child by this setter.
			protected set
			{
				this._companyId = value;
			}
		}
		
		/// <summary>
		/// Code of the company 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			
			protected set
			{
				this._companyCode = value;
			}
		}
		
		/// <summary>
		/// Name of the company 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get
			{
				return this._name;
			}
			
			protected set
			{
				this._name = value;
			}
		}
		
		/// <summary>
		/// Commertial Name of the Company 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CommercialName
		{
			get
			{
				return this._commercialName;
			}
			
			protected set
			{
				this._commercialName = value;
			}
		}
		
		/// <summary>
		/// VAT of the company 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT
		{
			get
			{
				return this._vAT;
			}
			
			protected set
			{
				this._vAT = value;
			}
		}
		
		/// <summary>
		/// IBAN of the company 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IBAN
		{
			get
			{
				return this._iBAN;
			}
			
			protected set
			{
				this._iBAN = value;
			}
		}
		
		/// <summary>
		/// Registration Date of the Company 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RegistrationDate
		{
			get
			{
				return this._registrationDate;
			}
			
			protected set
			{
				this._registrationDate = value;
			}
		}
		
		/// <summary>
		/// Id of the Primary Contact of the Company 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PrimaryContact
		{
			get
			{
				return this._primaryContact;
			}
			
			protected set
			{
				this._primaryContact = value;
			}
		}
		
		/// <summary>
		/// Type of the Company 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyType
		{
			get
			{
				return this._companyType;
			}
			
			protected set
			{
				this._companyType = value;
			}
		}
		
		/// <summary>
		/// Country of the Company 
		/// 
		/// Can contain null values.
		/// </summary>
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
		/// Creation Type of the Company 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual CreationTypeValueNode CreationType
		{
			get
			{
				return this._creationType;
			}
			
			protected set
			{
				this._creationType = value;
			}
		}
		
		/// <summary>
		/// Business Type Code String of the company. 
		/// 
		/// Can contain null values.
		/// </summary>
		public virtual WantToDOValueNode WantToDO
		{
			get
			{
				return this._wantToDO;
			}
			
			protected set
			{
				this._wantToDO = value;
			}
		}
		#endregion

		#region Public
		#region INotifyPropertyChanged Helpers
		/// <summary>
		/// The model is dirty if the base is dirty or any field node is; a new field must be added
		/// here as well or its changes go unseen.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Each field is dereferenced without a null check, so this relies on the
				// constructor having assigned every node before IsDirty is read.
				return base.IsDirty || this._companyId.IsDirty || this._companyCode.IsDirty || this._name.IsDirty || this._commercialName.IsDirty || this._vAT.IsDirty || this._iBAN.IsDirty || this._registrationDate.IsDirty || this._primaryContact.IsDirty || this._companyType.IsDirty || this._country.IsDirty || this._creationType.IsDirty || this._wantToDO.IsDirty;
			}
		}
		#endregion
		#endregion

		#region C'Tor
		/// <summary>
		/// Constructor
		/// -> NOT Intended For Use: <para />
		/// Use instead: <para />
		/// CompanySearchAllCompaniesQueryResultSetModelFactory.CreateNew()
		/// </summary>
		public CompanySearchAllCompaniesQueryResultSetModelGenerated() : 
				base()
		{
			// Each node is created and then registered as a child so that the tree can reach it;
			// the node must exist before AddChildNode is called.
			this.CompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.CompanyId);
			this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CompanyCode);
			this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Name);
			this.CommercialName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CommercialName);
			this.VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.VAT);
			this.IBAN = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.IBAN);
			this.RegistrationDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.RegistrationDate);
			this.PrimaryContact = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.PrimaryContact);
			this.CompanyType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CompanyType);
			this.Country = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Country);
			// CreationType and WantToDO use their own node types rather than the library string or
			// number nodes.
			this.CreationType = new CreationTypeValueNode();
			this.AddChildNode(this.CreationType);
			this.WantToDO = new WantToDOValueNode();
			this.AddChildNode(this.WantToDO);
			// The validator is attached last, after every child node is registered.
			this.Validator = new CompanySearchAllCompaniesQueryResultSetModelValidator();
		}
		#endregion
	}
    
    /// <summary>
    /// Base ValueNode implementation for type 'CompanySearchAllCompaniesQueryResultSetModel' to be used on view models.
    /// </summary>
    [System.Serializable()]
    public abstract partial class CompanySearchAllCompaniesQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CompanySearchAllCompaniesQueryResultSetModel>
    {
        #region Ctor
        public CompanySearchAllCompaniesQueryResultSetModelValueNodeGenerated() : 
                base() 
        {    }
        
        public CompanySearchAllCompaniesQueryResultSetModelValueNodeGenerated(CompanySearchAllCompaniesQueryResultSetModel value) : 
                base(value) 
        {    }
        #endregion
    }
    
    /// <summary>
    /// Collection Base ValueNode implementation for type 'CompanySearchAllCompaniesQueryResultSetModel' to be used on view models.
    /// </summary>
    [System.Serializable()]
    public abstract partial class CompanySearchAllCompaniesQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanySearchAllCompaniesQueryResultSetModel>
    {    }

    /// <summary>
    /// ValueNode implementation for collection type 'CompanySearchAllCompaniesQueryResultSetModel' to be used on view models.
    /// </summary>
    [System.Serializable()]
    public abstract partial class CompanySearchAllCompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CompanySearchAllCompaniesQueryResultSetModelValueNode,CompanySearchAllCompaniesQueryResultSetModel>
    {    }
}

#pragma warning restore 1591
