/*
 * Defines the abstract bases for the result of the company financial information query: a model
 * with a boolean node, five string nodes and a BankAccountTypeValueNode, plus a validator, a
 * value-node wrapper and two collection types. The constructor creates every node, registers each
 * one through AddChildNode and then installs the concrete validator. IsDirty reports a change when
 * the base class or any of the seven nodes is dirty. The concrete classes in the Models namespace
 * close the generic bases and carry the serialization attribute again.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Abstract base for GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel, holding
    /// the node fields and the dirty check.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class  GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing fields that IsDirty reads directly. Each one is set in the constructor, so it
        /// stays non-null unless a subclass assigns null through a setter.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isGroup;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierAccountBankCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierBankName;
        /// <summary>
        /// Unlike its neighbours, this field uses BankAccountTypeValueNode rather than a library
        /// value node, and that type resolves from this namespace or the imported ones.
        /// </summary>
        private BankAccountTypeValueNode _supplierAccountType;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierAccountNumber;

        /// <summary>
        /// Virtual getter with a protected setter. Outside code can read the node, and only this
        /// class and its subclasses can replace it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsGroup
        {
            get
            {
                return this._isGroup;
            }
            // Stores the field without calling AddChildNode, so replacing the node later leaves
            // registration to the caller.
            protected set
            {
                this._isGroup = value;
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
        /// This property is typed BankAccountTypeValueNode, while the group financial model exposes
        /// SupplierAccountType as an Int32ValueNode.
        /// </summary>
        public virtual BankAccountTypeValueNode SupplierAccountType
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
        /// Uses the fields, not the overridable properties, so overriding a getter does not alter
        /// this result.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuits at the first dirty flag. For example, if IsGroup is dirty, none
                // of the six nodes after it are read.
                return base.IsDirty
                        || this._isGroup.IsDirty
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
        /// Creates each node and hands it to AddChildNode in declaration order. A field added later
        /// needs both steps so that IsDirty and the registered children stay in step.
        /// </summary>
        public  GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelGenerated()
        {
            // These assignments go through virtual setters, so a derived override runs before the
            // derived constructor body.
            this.IsGroup = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsGroup);
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.SupplierAccountBankCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SupplierAccountBankCode);
            this.SupplierBankName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SupplierBankName);
            this.SupplierAccountType = new BankAccountTypeValueNode();
            this.AddChildNode(this.SupplierAccountType);
            this.SupplierAccountNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SupplierAccountNumber);
            // Set last, once all nodes exist. The validator is the concrete class from the
            // enclosing Models namespace.
            this.Validator = new GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValidator();
        }
    }
    /// <summary>
    /// Base of the validator installed by the model constructor.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every node without inspecting any field, and the derived validator
        /// shown does not override it.
        /// </summary>
        protected override bool OnValidate(GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }
    /// <summary>
    /// Value-node wrapper around one financial information model.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel>
    {
        public GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Forwards the model to MVCModelValueNodeBase. The parameterless constructor leaves the
        /// value to the base class.
        /// </summary>
        public  GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNodeGenerated(GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel value): 
                base(value)
        {
        }
    }
    /// <summary>
    /// Collection base typed by the concrete model, with no members of its own.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel>
    {
    }
    /// <summary>
    /// Collection of wrappers, parameterised by the wrapper type and the model type.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModelValueNode, GetCompanyFinancialInformationFromCompanyCodeQueryResultSetModel>
    {
    }
}
