/*
 * Defines the abstract bases for the result of the company event data query: a model holding eight
 * string value nodes, plus a validator, a value-node wrapper and two collection types. The model's
 * constructor creates each node, passes it to AddChildNode and then attaches the concrete
 * validator, so every field is non-null once a new instance is built. IsDirty combines the base
 * class's flag with the flag of every child node. The concrete classes in the Models namespace
 * derive from these bases, and the generic bases are closed over those concrete types.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Abstract, so callers build the concrete GetCompanyEventDataByCodesQueryResultSetModel; this
    /// base supplies the nodes and the dirty tracking.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class  GetCompanyEventDataByCodesQueryResultSetModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, so a derived class that sets one to null
        /// through a setter makes IsDirty throw a NullReferenceException.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _marketplaceCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainMarketCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _languageCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryOriginCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryTenderCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeZoneRefDataCode;
        
        /// <summary>
        /// Each property pairs a virtual getter with a protected setter, so outside code can read a
        /// node but only this class and its subclasses can replace it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            // The setter only stores the field and does not call AddChildNode, so a node assigned
            // after construction is checked by IsDirty but is not registered as a child by this
            // code.
            protected set
            {
                this._companyCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyName
        {
            get
            {
                return this._companyName;
            }
            protected set
            {
                this._companyName = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MarketplaceCode
        {
            get
            {
                return this._marketplaceCode;
            }
            protected set
            {
                this._marketplaceCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainMarketCode
        {
            get
            {
                return this._mainMarketCode;
            }
            protected set
            {
                this._mainMarketCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LanguageCode
        {
            get
            {
                return this._languageCode;
            }
            protected set
            {
                this._languageCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryOriginCode
        {
            get
            {
                return this._countryOriginCode;
            }
            protected set
            {
                this._countryOriginCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryTenderCode
        {
            get
            {
                return this._countryTenderCode;
            }
            protected set
            {
                this._countryTenderCode = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeZoneRefDataCode
        {
            get
            {
                return this._timeZoneRefDataCode;
            }
            protected set
            {
                this._timeZoneRefDataCode = value;
            }
        }
        /// <summary>
        /// Reads the fields rather than the virtual properties, so a subclass that overrides a
        /// getter does not change what is checked here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first true. For example, if base.IsDirty is false and
                // CompanyName is dirty, the six nodes after it are never read.
                return base.IsDirty
                        || this._companyCode.IsDirty
                        || this._companyName.IsDirty
                        || this._marketplaceCode.IsDirty
                        || this._mainMarketCode.IsDirty
                        || this._languageCode.IsDirty
                        || this._countryOriginCode.IsDirty
                        || this._countryTenderCode.IsDirty
                        || this._timeZoneRefDataCode.IsDirty
                ;
            }
        }
        
        /// <summary>
        /// Each node is created and then passed to AddChildNode in field order. A new field needs
        /// both steps, or its node is read by IsDirty without ever being passed to AddChildNode.
        /// </summary>
        public  GetCompanyEventDataByCodesQueryResultSetModelGenerated()
        {
            // The setters are virtual, so a derived override runs here, before the derived class's
            // own constructor body.
            this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.CompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyName);
            this.MarketplaceCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MarketplaceCode);
            this.MainMarketCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MainMarketCode);
            this.LanguageCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.LanguageCode);
            this.CountryOriginCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CountryOriginCode);
            this.CountryTenderCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CountryTenderCode);
            this.TimeZoneRefDataCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TimeZoneRefDataCode);
            // Assigns the inherited Validator after all nodes exist. The concrete validator's name
            // resolves without a using directive because this namespace is nested inside Models.
            this.Validator = new GetCompanyEventDataByCodesQueryResultSetModelValidator();
        }
    }
    /// <summary>
    /// Base of the validator that the model constructor installs, closed over the concrete model
    /// type.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyEventDataByCodesQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetCompanyEventDataByCodesQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for any node without reading its fields, and the derived validator adds no
        /// override, so this check never reports a failure.
        /// </summary>
        protected override bool OnValidate(GetCompanyEventDataByCodesQueryResultSetModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }
    /// <summary>
    /// Wraps one model instance as a value node through MVCModelValueNodeBase.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyEventDataByCodesQueryResultSetModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetCompanyEventDataByCodesQueryResultSetModel>
    {
        public GetCompanyEventDataByCodesQueryResultSetModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Passes the model unchanged to the base constructor. The parameterless form leaves the
        /// value to the base class's default.
        /// </summary>
        public  GetCompanyEventDataByCodesQueryResultSetModelValueNodeGenerated(GetCompanyEventDataByCodesQueryResultSetModel value): 
                base(value)
        {
        }
    }
    /// <summary>
    /// Collection base over the concrete model type, with no members of its own.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyEventDataByCodesQueryResultSetModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyEventDataByCodesQueryResultSetModel>
    {
    }
    /// <summary>
    /// Collection of the value-node wrappers, typed by both the wrapper and the model it wraps.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetCompanyEventDataByCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetCompanyEventDataByCodesQueryResultSetModelValueNode, GetCompanyEventDataByCodesQueryResultSetModel>
    {
    }
}
