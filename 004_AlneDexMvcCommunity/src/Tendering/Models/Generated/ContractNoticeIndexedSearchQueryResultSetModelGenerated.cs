/*
 * Defines the abstract base of one indexed-search result row as a tree of 23 typed value nodes:
 * strings, two dates, an Int64 Id, a Boolean, a decimal, an Int16 and a contract-notice-state
 * node. The constructor creates every node, registers each one as a child with AddChildNode and
 * then attaches a ContractNoticeIndexedSearchQueryResultSetModelValidator. IsDirty combines the
 * base flag with the flag of each node, so the row counts as changed as soon as any one of them
 * does. The partial class ContractNoticeIndexedSearchQueryResultSetModel derives from it, and the
 * collection, validator and value-node types are typed on that class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Abstract, so rows are created as ContractNoticeIndexedSearchQueryResultSetModel; this base
	/// constructor still runs first and builds all nodes before any derived constructor code.
	/// </summary>
	[Serializable]
	public abstract class ContractNoticeIndexedSearchQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Every field below follows one pattern: a private node exposed by a virtual property
		/// whose setter is protected, so code outside this hierarchy can read a node but cannot
		/// replace it.
		/// </summary>
		private StringValueNode _uniqueIdentifier;
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}
		private StringValueNode _authorityName;
		public virtual StringValueNode AuthorityName
		{
			get { return _authorityName; }
			protected set { _authorityName = value; }
		}
		private StringValueNode _reference;
		public virtual StringValueNode Reference
		{
			get { return _reference; }
			protected set { _reference = value; }
		}
		private StringValueNode _description;
		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}
		private StringValueNode _country;
		public virtual StringValueNode Country
		{
			get { return _country; }
			protected set { _country = value; }
		}
		private DateTimeValueNode _publishDate;
		public virtual DateTimeValueNode PublishDate
		{
			get { return _publishDate; }
			protected set { _publishDate = value; }
		}
		private DateTimeValueNode _deadline;
		public virtual DateTimeValueNode Deadline
		{
			get { return _deadline; }
			protected set { _deadline = value; }
		}
		private Int64ValueNode _id;
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}
		private StringValueNode _imageUrl;
		public virtual StringValueNode ImageUrl
		{
			get { return _imageUrl; }
			protected set { _imageUrl = value; }
		}
		private StringValueNode _countryTenderCode;
		public virtual StringValueNode CountryTenderCode
		{
			get { return _countryTenderCode; }
			protected set { _countryTenderCode = value; }
		}
		private StringValueNode _countryTenderNorm;
		public virtual StringValueNode CountryTenderNorm
		{
			get { return _countryTenderNorm; }
			protected set { _countryTenderNorm = value; }
		}
		private StringValueNode _countryTenderVersion;
		public virtual StringValueNode CountryTenderVersion
		{
			get { return _countryTenderVersion; }
			protected set { _countryTenderVersion = value; }
		}
		/// <summary>
		/// Fully qualified to the MvcBase.Common.Models type, the same node type that BaseState
		/// uses in ContractNoticeInfoByPPIQueryResultSetModelGenerated.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode _contractNoticeState;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode ContractNoticeState
		{
			get { return _contractNoticeState; }
			protected set { _contractNoticeState = value; }
		}
		private StringValueNode _contractLocation;
		public virtual StringValueNode ContractLocation
		{
			get { return _contractLocation; }
			protected set { _contractLocation = value; }
		}
		private StringValueNode _businessOperationName;
		public virtual StringValueNode BusinessOperationName
		{
			get { return _businessOperationName; }
			protected set { _businessOperationName = value; }
		}
		private StringValueNode _procedureCountryCode;
		public virtual StringValueNode ProcedureCountryCode
		{
			get { return _procedureCountryCode; }
			protected set { _procedureCountryCode = value; }
		}
		private BooleanValueNode _defineBasePrice;
		public virtual BooleanValueNode DefineBasePrice
		{
			get { return _defineBasePrice; }
			protected set { _defineBasePrice = value; }
		}
		private DecimalValueNode _basePrice;
		public virtual DecimalValueNode BasePrice
		{
			get { return _basePrice; }
			protected set { _basePrice = value; }
		}
		private StringValueNode _procedureCurrencyCode;
		public virtual StringValueNode ProcedureCurrencyCode
		{
			get { return _procedureCurrencyCode; }
			protected set { _procedureCurrencyCode = value; }
		}
		private Int16ValueNode _totalDecimalPlaces;
		public virtual Int16ValueNode TotalDecimalPlaces
		{
			get { return _totalDecimalPlaces; }
			protected set { _totalDecimalPlaces = value; }
		}
		private StringValueNode _timeZone;
		public virtual StringValueNode TimeZone
		{
			get { return _timeZone; }
			protected set { _timeZone = value; }
		}
		private StringValueNode _phaseCode;
		public virtual StringValueNode PhaseCode
		{
			get { return _phaseCode; }
			protected set { _phaseCode = value; }
		}
		private StringValueNode _phaseName;
		public virtual StringValueNode PhaseName
		{
			get { return _phaseName; }
			protected set { _phaseName = value; }
		}

		///<inheritdoc/>
		public override bool IsDirty
		{
			// Reads the backing fields, not the virtual properties, so a derived override of a
			// getter does not change this result. The || chain stops at the first true: if
			// base.IsDirty is false and only Reference is dirty, the checks run through
			// UniqueIdentifier, AuthorityName and Reference and then return true without touching
			// the other 20. Every field must be non-null when this runs, which the constructor
			// ensures. A new field must be added here, or its changes will not mark the row dirty.
			get{ return base.IsDirty || this._uniqueIdentifier.IsDirty  || this._authorityName.IsDirty  || this._reference.IsDirty  || this._description.IsDirty  || this._country.IsDirty  || this._publishDate.IsDirty  || this._deadline.IsDirty  || this._id.IsDirty  || this._imageUrl.IsDirty  || this._countryTenderCode.IsDirty  || this._countryTenderNorm.IsDirty  || this._countryTenderVersion.IsDirty  || this._contractNoticeState.IsDirty  || this._contractLocation.IsDirty  || this._businessOperationName.IsDirty  || this._procedureCountryCode.IsDirty  || this._defineBasePrice.IsDirty  || this._basePrice.IsDirty  || this._procedureCurrencyCode.IsDirty  || this._totalDecimalPlaces.IsDirty  || this._timeZone.IsDirty  || this._phaseCode.IsDirty  || this._phaseName.IsDirty ; }
		}

		/// <inheritdoc/>
		public ContractNoticeIndexedSearchQueryResultSetModelGenerated()
		{
			// Builds the 23 nodes in declaration order, assigning each through its property and
			// then passing it to AddChildNode so the node becomes a child of this model. Because
			// the property setters are virtual, a derived override of a setter runs here, before
			// the derived constructor body. Assignment comes before registration for each node, so
			// the property and the child registered under it are the same instance.
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			AuthorityName = new StringValueNode();
			this.AddChildNode(AuthorityName);
			Reference = new StringValueNode();
			this.AddChildNode(Reference);
			Description = new StringValueNode();
			this.AddChildNode(Description);
			Country = new StringValueNode();
			this.AddChildNode(Country);
			PublishDate = new DateTimeValueNode();
			this.AddChildNode(PublishDate);
			Deadline = new DateTimeValueNode();
			this.AddChildNode(Deadline);
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			ImageUrl = new StringValueNode();
			this.AddChildNode(ImageUrl);
			CountryTenderCode = new StringValueNode();
			this.AddChildNode(CountryTenderCode);
			CountryTenderNorm = new StringValueNode();
			this.AddChildNode(CountryTenderNorm);
			CountryTenderVersion = new StringValueNode();
			this.AddChildNode(CountryTenderVersion);
			ContractNoticeState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode();
			this.AddChildNode(ContractNoticeState);
			ContractLocation = new StringValueNode();
			this.AddChildNode(ContractLocation);
			BusinessOperationName = new StringValueNode();
			this.AddChildNode(BusinessOperationName);
			ProcedureCountryCode = new StringValueNode();
			this.AddChildNode(ProcedureCountryCode);
			DefineBasePrice = new BooleanValueNode();
			this.AddChildNode(DefineBasePrice);
			BasePrice = new DecimalValueNode();
			this.AddChildNode(BasePrice);
			ProcedureCurrencyCode = new StringValueNode();
			this.AddChildNode(ProcedureCurrencyCode);
			TotalDecimalPlaces = new Int16ValueNode();
			this.AddChildNode(TotalDecimalPlaces);
			TimeZone = new StringValueNode();
			this.AddChildNode(TimeZone);
			PhaseCode = new StringValueNode();
			this.AddChildNode(PhaseCode);
			PhaseName = new StringValueNode();
			this.AddChildNode(PhaseName);

			// Set last, after every child exists; the attached validator's inherited OnValidate
			// always returns true.
			this.Validator = new ContractNoticeIndexedSearchQueryResultSetModelValidator();
		}
	}
}
