/*
 * Defines the abstract bases for the result of the company group financial information query: a
 * model with a 64-bit id node, an Int32 account type node and five string nodes, plus a validator,
 * a value-node wrapper and two collection types. The constructor builds each node, registers it
 * with AddChildNode and then sets the concrete validator, so a fresh instance has no null fields.
 * IsDirty is true when the base class or any of the seven nodes reports a change. The concrete
 * types in the Models namespace close the generic bases.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Abstract base for GetCompanyGroupFinancialInformationQueryResultSetModel, supplying its
    /// nodes and its dirty check.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class  GetCompanyGroupFinancialInformationQueryResultSetModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// CompanyId is held in an Int64ValueNode, and the rest of the fields are string nodes
        /// except the Int32 account type.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierAccountBankCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierBankName;
        /// <summary>
        /// A plain Int32ValueNode here, whereas the financial information model uses
        /// BankAccountTypeValueNode for the field with the same name.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _supplierAccountType;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierAccountNumber;

        /// <summary>
        /// Virtual getter with a protected setter, so only this class and its subclasses can
        /// replace the node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyId
        {
            get
            {
                return this._companyId;
            }
            // Only stores the field. A node swapped in later is not passed to AddChildNode by this
            // setter.
            protected set
            {
                this._companyId = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return this._code;
            }
            protected set
            {
                this._code = value;
            }
        }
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
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierAccountBankCode
        {
            get
            {
                return this._supplierAccountBankCode;
            }
            protected set
            {
                this._supplierAccountBankCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierBankName
        {
            get
            {
                return this._supplierBankName;
            }
            protected set
            {
                this._supplierBankName = value;
            }
        }
        /// <summary>
        /// Typed Int32ValueNode, so code that fills this model from the financial information model
        /// handles a different node type for this one field.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode SupplierAccountType
        {
            get
            {
                return this._supplierAccountType;
            }
            protected set
            {
                this._supplierAccountType = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierAccountNumber
        {
            get
            {
                return this._supplierAccountNumber;
            }
            protected set
            {
                this._supplierAccountNumber = value;
            }
        }
        /// <summary>
        /// Checks the fields directly, so an overridden getter does not affect the result, and a
        /// field set to null by a subclass makes this throw.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first true. For example, if CompanyId is dirty, the six
                // nodes after it are not read.
                return base.IsDirty
                        || this._companyId.IsDirty
                        || this._code.IsDirty
                        || this._name.IsDirty
                        || this._supplierAccountBankCode.IsDirty
                        || this._supplierBankName.IsDirty
                        || this._supplierAccountType.IsDirty
                        || this._supplierAccountNumber.IsDirty
                ;
            }
        }
        
        /// <summary>
        /// Node creation and AddChildNode are paired in field order. Keep that pairing for any new
        /// field so every node IsDirty reads has also been registered.
        /// </summary>
        public  GetCompanyGroupFinancialInformationQueryResultSetModelGenerated()
        {
            // The virtual setter runs here, so a derived override executes before the derived
            // constructor body.
            this.CompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.CompanyId);
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.SupplierAccountBankCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SupplierAccountBankCode);
            this.SupplierBankName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SupplierBankName);
            this.SupplierAccountType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.SupplierAccountType);
            this.SupplierAccountNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SupplierAccountNumber);
            // Installs the concrete validator once every node exists. Its name resolves because
            // Generated is nested in Models.
            this.Validator = new GetCompanyGroupFinancialInformationQueryResultSetModelValidator();
        }
    }
    /// <summary>
    /// Base of the validator that the model constructor creates.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyGroupFinancialInformationQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetCompanyGroupFinancialInformationQueryResultSetModel>
    {
        /// <summary>
        /// Returns true whatever node it receives, and the concrete validator declares no override.
        /// </summary>
        protected override bool OnValidate(GetCompanyGroupFinancialInformationQueryResultSetModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }
    /// <summary>
    /// Wraps one group financial information model as a value node.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyGroupFinancialInformationQueryResultSetModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetCompanyGroupFinancialInformationQueryResultSetModel>
    {
        public GetCompanyGroupFinancialInformationQueryResultSetModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Passes the model to the base constructor unchanged. The parameterless form relies on the
        /// base class's default.
        /// </summary>
        public  GetCompanyGroupFinancialInformationQueryResultSetModelValueNodeGenerated(GetCompanyGroupFinancialInformationQueryResultSetModel value): 
                base(value)
        {
        }
    }
    /// <summary>
    /// Collection base over the concrete group model, with no members of its own.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyGroupFinancialInformationQueryResultSetModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyGroupFinancialInformationQueryResultSetModel>
    {
    }
    /// <summary>
    /// Collection of wrappers, typed by the wrapper and the model it holds.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyGroupFinancialInformationQueryResultSetModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetCompanyGroupFinancialInformationQueryResultSetModelValueNode, GetCompanyGroupFinancialInformationQueryResultSetModel>
    {
    }
}
