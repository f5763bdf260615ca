/*
 * Defines the generated base for one public contract-notice search result: twenty-three typed
 * value nodes covering text, dates, an id, price and currency data, phase and notice state. Each
 * node is created in the constructor and registered as a child of the model. The model is dirty
 * when the base flag or any child node's flag is set, and its validator is attached at
 * construction. Companion bases supply a value node wrapping one model, a plain node collection of
 * models, and a collection of such value nodes; the concrete classes in Models derive from them.
 */
using System;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated

{
    [Serializable]
    public abstract class ContractNoticePublicSearchQueryResultSetModelGenerated : MVCModelBase
    {
           
        /// <summary>
        /// Each field backs one property below and gets a fresh node in the constructor, so all are
        /// non-null after construction unless a subclass assigns null through a protected setter;
        /// IsDirty dereferences them directly.
        /// </summary>
        private StringValueNode _uniqueIdentifier; 
        private StringValueNode _authorityName; 
        private StringValueNode _reference; 
        private StringValueNode _description; 
        private StringValueNode _country; 
        private DateTimeValueNode _publishDate; 
        private DateTimeValueNode _deadline; 
        private Int64ValueNode _id; 
        private StringValueNode _imageUrl; 
        private StringValueNode _countryTenderCode; 
        private StringValueNode _countryTenderNorm; 
        private StringValueNode _countryTenderVersion; 
        private ContractNoticeStateValueNode _contractNoticeState; 
        private StringValueNode _contractLocation; 
        private StringValueNode _businessOperationName; 
        private StringValueNode _procedureCountryCode; 
        private BooleanValueNode _defineBasePrice; 
        private DecimalValueNode _basePrice; 
        private StringValueNode _procedureCurrencyCode; 
        private Int16ValueNode _totalDecimalPlaces; 
        private StringValueNode _timeZone; 
        private StringValueNode _phaseCode; 
        private StringValueNode _phaseName; 
        /// <summary>
        /// Properties are virtual with protected setters, so outside code can reach each node but
        /// cannot replace it, which keeps the instance registered with AddChildNode the same one
        /// that IsDirty checks.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier 
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }
        public virtual StringValueNode AuthorityName 
        {
            get
            {
                return _authorityName;
            }
            protected set
            {
                this._authorityName = value;
            }
        }
        public virtual StringValueNode Reference 
        {
            get
            {
                return _reference;
            }
            protected set
            {
                this._reference = value;
            }
        }
        public virtual StringValueNode Description 
        {
            get
            {
                return _description;
            }
            protected set
            {
                this._description = value;
            }
        }
        public virtual StringValueNode Country 
        {
            get
            {
                return _country;
            }
            protected set
            {
                this._country = value;
            }
        }
        public virtual DateTimeValueNode PublishDate 
        {
            get
            {
                return _publishDate;
            }
            protected set
            {
                this._publishDate = value;
            }
        }
        public virtual DateTimeValueNode Deadline 
        {
            get
            {
                return _deadline;
            }
            protected set
            {
                this._deadline = value;
            }
        }
        public virtual Int64ValueNode Id 
        {
            get
            {
                return _id;
            }
            protected set
            {
                this._id = value;
            }
        }
        public virtual StringValueNode ImageUrl 
        {
            get
            {
                return _imageUrl;
            }
            protected set
            {
                this._imageUrl = value;
            }
        }
        public virtual StringValueNode CountryTenderCode 
        {
            get
            {
                return _countryTenderCode;
            }
            protected set
            {
                this._countryTenderCode = value;
            }
        }
        public virtual StringValueNode CountryTenderNorm 
        {
            get
            {
                return _countryTenderNorm;
            }
            protected set
            {
                this._countryTenderNorm = value;
            }
        }
        public virtual StringValueNode CountryTenderVersion 
        {
            get
            {
                return _countryTenderVersion;
            }
            protected set
            {
                this._countryTenderVersion = value;
            }
        }
        /// <summary>
        /// Unlike its string and date neighbours this is a dedicated state node type, yet it is
        /// created, registered and dirty-checked the same way.
        /// </summary>
        public virtual ContractNoticeStateValueNode ContractNoticeState 
        {
            get
            {
                return _contractNoticeState;
            }
            protected set
            {
                this._contractNoticeState = value;
            }
        }
        public virtual StringValueNode ContractLocation 
        {
            get
            {
                return _contractLocation;
            }
            protected set
            {
                this._contractLocation = value;
            }
        }
        public virtual StringValueNode BusinessOperationName 
        {
            get
            {
                return _businessOperationName;
            }
            protected set
            {
                this._businessOperationName = value;
            }
        }
        public virtual StringValueNode ProcedureCountryCode 
        {
            get
            {
                return _procedureCountryCode;
            }
            protected set
            {
                this._procedureCountryCode = value;
            }
        }
        /// <summary>
        /// DefineBasePrice and BasePrice are separate nodes with no rule here tying them together;
        /// the validator below enforces nothing between them.
        /// </summary>
        public virtual BooleanValueNode DefineBasePrice 
        {
            get
            {
                return _defineBasePrice;
            }
            protected set
            {
                this._defineBasePrice = value;
            }
        }
        public virtual DecimalValueNode BasePrice 
        {
            get
            {
                return _basePrice;
            }
            protected set
            {
                this._basePrice = value;
            }
        }
        public virtual StringValueNode ProcedureCurrencyCode 
        {
            get
            {
                return _procedureCurrencyCode;
            }
            protected set
            {
                this._procedureCurrencyCode = value;
            }
        }
        /// <summary>
        /// TotalDecimalPlaces is an Int16 node stored beside BasePrice and ProcedureCurrencyCode;
        /// this class does not apply it to the price.
        /// </summary>
        public virtual Int16ValueNode TotalDecimalPlaces 
        {
            get
            {
                return _totalDecimalPlaces;
            }
            protected set
            {
                this._totalDecimalPlaces = value;
            }
        }
        public virtual StringValueNode TimeZone 
        {
            get
            {
                return _timeZone;
            }
            protected set
            {
                this._timeZone = value;
            }
        }
        public virtual StringValueNode PhaseCode 
        {
            get
            {
                return _phaseCode;
            }
            protected set
            {
                this._phaseCode = value;
            }
        }
        public virtual StringValueNode PhaseName 
        {
            get
            {
                return _phaseName;
            }
            protected set
            {
                this._phaseName = value;
            }
        }
        /// <summary>
        /// Reads the backing fields, not the virtual properties, so an overriding getter does not
        /// change the result. Evaluation stops at the first dirty flag: if only Deadline changed,
        /// the check runs the base flag, then the six fields before Deadline, then Deadline, and
        /// returns true. A null field reached before any dirty one throws NullReferenceException.
        /// </summary>
        public override bool IsDirty 
        {
            get
            { 
                return base.IsDirty 
                    || _uniqueIdentifier.IsDirty 
                    || _authorityName.IsDirty 
                    || _reference.IsDirty 
                    || _description.IsDirty 
                    || _country.IsDirty 
                    || _publishDate.IsDirty 
                    || _deadline.IsDirty 
                    || _id.IsDirty 
                    || _imageUrl.IsDirty 
                    || _countryTenderCode.IsDirty 
                    || _countryTenderNorm.IsDirty 
                    || _countryTenderVersion.IsDirty 
                    || _contractNoticeState.IsDirty 
                    || _contractLocation.IsDirty 
                    || _businessOperationName.IsDirty 
                    || _procedureCountryCode.IsDirty 
                    || _defineBasePrice.IsDirty 
                    || _basePrice.IsDirty 
                    || _procedureCurrencyCode.IsDirty 
                    || _totalDecimalPlaces.IsDirty 
                    || _timeZone.IsDirty 
                    || _phaseCode.IsDirty 
                    || _phaseName.IsDirty 
                ;
            }
        }
        /// <summary>
        /// Builds each child in declaration order and registers it right after assignment, so the
        /// node tree holds the same instances the properties and IsDirty use. Assignments go
        /// through the virtual setters, so a subclass override of a property runs here, before the
        /// subclass constructor body.
        /// </summary>
        public ContractNoticePublicSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier=new StringValueNode();
            AddChildNode(UniqueIdentifier);
            AuthorityName=new StringValueNode();
            AddChildNode(AuthorityName);
            Reference=new StringValueNode();
            AddChildNode(Reference);
            Description=new StringValueNode();
            AddChildNode(Description);
            Country=new StringValueNode();
            AddChildNode(Country);
            // PublishDate and Deadline are DateTime nodes while TimeZone is a separate string node
            // further down; nothing here converts between them.
            PublishDate=new DateTimeValueNode();
            AddChildNode(PublishDate);
            Deadline=new DateTimeValueNode();
            AddChildNode(Deadline);
            // Id is the only 64-bit integer node; UniqueIdentifier is a separate string node, and
            // neither is checked for uniqueness in this class.
            Id=new Int64ValueNode();
            AddChildNode(Id);
            ImageUrl=new StringValueNode();
            AddChildNode(ImageUrl);
            CountryTenderCode=new StringValueNode();
            AddChildNode(CountryTenderCode);
            CountryTenderNorm=new StringValueNode();
            AddChildNode(CountryTenderNorm);
            CountryTenderVersion=new StringValueNode();
            AddChildNode(CountryTenderVersion);
            ContractNoticeState=new ContractNoticeStateValueNode();
            AddChildNode(ContractNoticeState);
            ContractLocation=new StringValueNode();
            AddChildNode(ContractLocation);
            BusinessOperationName=new StringValueNode();
            AddChildNode(BusinessOperationName);
            ProcedureCountryCode=new StringValueNode();
            AddChildNode(ProcedureCountryCode);
            DefineBasePrice=new BooleanValueNode();
            AddChildNode(DefineBasePrice);
            BasePrice=new DecimalValueNode();
            AddChildNode(BasePrice);
            ProcedureCurrencyCode=new StringValueNode();
            AddChildNode(ProcedureCurrencyCode);
            TotalDecimalPlaces=new Int16ValueNode();
            AddChildNode(TotalDecimalPlaces);
            TimeZone=new StringValueNode();
            AddChildNode(TimeZone);
            PhaseCode=new StringValueNode();
            AddChildNode(PhaseCode);
            PhaseName=new StringValueNode();
            AddChildNode(PhaseName);
            // Set last, after all children exist. The generated base creates the concrete Models
            // validator, so rules added in that subclass apply to every instance.
            this.Validator = new Models.ContractNoticePublicSearchQueryResultSetModelValidator();
		}
    }
    /// <summary>
    /// OnValidate below returns true whatever the node contains, and the concrete subclass is
    /// empty, so this model never fails its own validation at this level.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticePublicSearchQueryResultSetModelValidatorGenerated : NodeValidator<Models.ContractNoticePublicSearchQueryResultSetModel>
    {
        /// <summary>
        /// Override this method to perform custom validation on node
        /// </summary>
        /// <param name="node">Node to perform validation on</param>
        /// <returns>True if node validated ok</returns>
        protected override bool OnValidate(Models.ContractNoticePublicSearchQueryResultSetModel node)
        {
            bool retVal = true;
            return retVal;
		}
    }
    /// <summary>
    /// Wraps a whole result model as one value node, for use where the model is a child value of
    /// another tree.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticePublicSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<Models.ContractNoticePublicSearchQueryResultSetModel>
    {
        public ContractNoticePublicSearchQueryResultSetModelValueNodeGenerated()
        {
		}
        public ContractNoticePublicSearchQueryResultSetModelValueNodeGenerated(Models.ContractNoticePublicSearchQueryResultSetModel value): base(value)
		{
		}
    }
    /// <summary>
    /// A collection of models built on NodeBase, distinct from the value-node collection below,
    /// which holds wrapped models.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticePublicSearchQueryResultSetModelCollectionGenerated : NodeBase<Models.ContractNoticePublicSearchQueryResultSetModel>
    {
    }
    /// <summary>
    /// Pairs the concrete wrapper node type with its model type, so items in this collection are
    /// ContractNoticePublicSearchQueryResultSetModelValueNode instances.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticePublicSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Models.ContractNoticePublicSearchQueryResultSetModelValueNode, Models.ContractNoticePublicSearchQueryResultSetModel>
    {
    }
}
