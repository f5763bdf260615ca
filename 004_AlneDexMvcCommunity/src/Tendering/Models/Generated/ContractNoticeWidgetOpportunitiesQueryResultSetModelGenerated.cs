/*
 * Defines the generated base for one result row of the contract notice widget opportunities query,
 * together with its validator, value-node wrapper and collection bases. The row owns fifteen value
 * nodes, one per column. The constructor creates each node, registers it as a child through
 * AddChildNode, and finally attaches the model's validator. The properties hand out those nodes so
 * callers can read and write their values, and IsDirty reports a change when the base or any of
 * the fifteen nodes is dirty. The wrapper and collection bases add no members of their own and
 * only fix the generic types to this row model.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.UIClient;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using AlneDex.Mvc.Community.Tendering.Models;

    /// <summary>
    /// A generated model representing the result set for query model 'ContractNoticeWidgetOpportunitiesQueryModel'.
    /// Do not modify this file, as changes will get overwritten.
    /// </summary>
    [System.Serializable()]
    public abstract class ContractNoticeWidgetOpportunitiesQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing fields for the column nodes, each filled once by the constructor. IsDirty reads
        /// these fields directly rather than the virtual properties. A derived setter override that
        /// stores its node elsewhere therefore leaves the field null and makes IsDirty throw.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _requestUniqueIdentifier;
        private StringValueNode _pPI;
        private StringValueNode _authorityName;
        private StringValueNode _reference;
        private StringValueNode _description;
        private StringValueNode _country;
        private DateTimeValueNode _publishDate;
        private DateTimeValueNode _deadline;
        private StringValueNode _countryTenderCode;
        private StringValueNode _countryTenderNorm;
        private StringValueNode _countryTenderVersion;
        private ContractNoticeStateValueNode _contractNoticeState;
        private DateTimeValueNode _createDate;
        private Int32ValueNode _totals;

        /// <summary>
        /// The constructor calls the virtual property setters and getters. An override in a derived
        /// class therefore runs before that class's own constructor body, and it must not depend on
        /// state that body sets up.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public ContractNoticeWidgetOpportunitiesQueryResultSetModelGenerated() 
        {
            // Each node is assigned and then registered straight away. AddChildNode receives the
            // value read back through the getter, so the registered child is whatever the property
            // returns at that moment. Children are added in the order written here.
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.RequestUniqueIdentifier);
            this.PPI = new StringValueNode();
            this.AddChildNode(this.PPI);
            this.AuthorityName = new StringValueNode();
            this.AddChildNode(this.AuthorityName);
            this.Reference = new StringValueNode();
            this.AddChildNode(this.Reference);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.Country = new StringValueNode();
            this.AddChildNode(this.Country);
            this.PublishDate = new DateTimeValueNode();
            this.AddChildNode(this.PublishDate);
            this.Deadline = new DateTimeValueNode();
            this.AddChildNode(this.Deadline);
            this.CountryTenderCode = new StringValueNode();
            this.AddChildNode(this.CountryTenderCode);
            this.CountryTenderNorm = new StringValueNode();
            this.AddChildNode(this.CountryTenderNorm);
            this.CountryTenderVersion = new StringValueNode();
            this.AddChildNode(this.CountryTenderVersion);
            this.ContractNoticeState = new ContractNoticeStateValueNode();
            this.AddChildNode(this.ContractNoticeState);
            this.CreateDate = new DateTimeValueNode();
            this.AddChildNode(this.CreateDate);
            this.Totals = new Int32ValueNode();
            this.AddChildNode(this.Totals);
            // The validator is attached only after every child node exists, and it is the derived
            // validator type, whose generated base is defined below.
            this.Validator = new ContractNoticeWidgetOpportunitiesQueryResultSetModelValidator();
        }

        /// <summary>
        /// Every column property follows this pattern: a public get and a protected set. Callers
        /// change values inside the node rather than swapping nodes. A setter called after
        /// construction does not call AddChildNode, so the new node is not registered as a child,
        /// while IsDirty still checks it through the field.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }

        public virtual StringValueNode RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            protected set
            {
                this._requestUniqueIdentifier = value;
            }
        }

        public virtual StringValueNode PPI
        {
            get
            {
                return this._pPI;
            }
            protected set
            {
                this._pPI = value;
            }
        }

        public virtual StringValueNode AuthorityName
        {
            get
            {
                return this._authorityName;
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
                return this._reference;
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
                return this._description;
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
                return this._country;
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
                return this._publishDate;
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
                return this._deadline;
            }
            protected set
            {
                this._deadline = value;
            }
        }

        public virtual StringValueNode CountryTenderCode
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

        public virtual StringValueNode CountryTenderNorm
        {
            get
            {
                return this._countryTenderNorm;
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
                return this._countryTenderVersion;
            }
            protected set
            {
                this._countryTenderVersion = value;
            }
        }

        /// <summary>
        /// Unlike the other columns, the notice state is held in its own typed node rather than in
        /// a string, date or integer node.
        /// </summary>
        public virtual ContractNoticeStateValueNode ContractNoticeState
        {
            get
            {
                return this._contractNoticeState;
            }
            protected set
            {
                this._contractNoticeState = value;
            }
        }

        public virtual DateTimeValueNode CreateDate
        {
            get
            {
                return this._createDate;
            }
            protected set
            {
                this._createDate = value;
            }
        }

        public virtual Int32ValueNode Totals
        {
            get
            {
                return this._totals;
            }
            protected set
            {
                this._totals = value;
            }
        }

        /// <summary>
        /// The checks short-circuit, stopping at the first dirty source in field order. For
        /// example, with only Deadline changed, base.IsDirty and the seven nodes before it return
        /// false, Deadline returns true, and the last six nodes are never read. The result is false
        /// only when the base and all fifteen nodes report clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._uniqueIdentifier.IsDirty || this._requestUniqueIdentifier.IsDirty || this._pPI.IsDirty || this._authorityName.IsDirty || this._reference.IsDirty || this._description.IsDirty || this._country.IsDirty || this._publishDate.IsDirty || this._deadline.IsDirty || this._countryTenderCode.IsDirty || this._countryTenderNorm.IsDirty || this._countryTenderVersion.IsDirty || this._contractNoticeState.IsDirty || this._createDate.IsDirty || this._totals.IsDirty;
            }
        }
    }

    /// <summary>
    /// Validator class for model ContractNoticeWidgetOpportunitiesQueryResultSetModel.
    /// Do not modify this file, as changes will get overwritten.
    /// </summary>
    [System.Serializable()]
    public abstract class ContractNoticeWidgetOpportunitiesQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeWidgetOpportunitiesQueryResultSetModel>
    {
        /// <summary>
        /// Performs no column checks and returns true for any node. The derived validator adds no
        /// override, so a row of this model never fails validation.
        /// </summary>
        protected override bool OnValidate(ContractNoticeWidgetOpportunitiesQueryResultSetModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }

    /// <summary>
    /// ValueNode wrapping the generated class ContractNoticeWidgetOpportunitiesQueryResultSetModel.
    /// Do not modify this file, as changes will get overwritten.
    /// </summary>
    [System.Serializable()]
    public abstract class ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeWidgetOpportunitiesQueryResultSetModel>
    {
        /// <summary>
        /// Both constructors only pass through to MVCModelValueNodeBase. The second hands an
        /// existing row model to the base.
        /// </summary>
        public ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNodeGenerated():base() 
        {
        }

        public ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNodeGenerated(ContractNoticeWidgetOpportunitiesQueryResultSetModel value):base(value) 
        {
        }
     }

    /// <summary>
    /// Collection class containing generated model ContractNoticeWidgetOpportunitiesQueryResultSetModel.
    /// Do not modify this file, as changes will get overwritten.
    /// </summary>
    [System.Serializable()]
    public abstract class ContractNoticeWidgetOpportunitiesQueryResultSetModelCollectionGenerated : NodeBase<ContractNoticeWidgetOpportunitiesQueryResultSetModel>
    {
    }

    /// <summary>
    /// Collection class containing generated ValueNodeCollection of Models.ContractNoticeWidgetOpportunitiesQueryResultSetModel.
    /// Do not modify this file, as changes will get overwritten.
    /// </summary>
    [System.Serializable()]
    public abstract class ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeWidgetOpportunitiesQueryResultSetModelValueNode, ContractNoticeWidgetOpportunitiesQueryResultSetModel>
    {
    }
}
