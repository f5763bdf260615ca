  /*
   * Holds the criteria for an indexed contract notice search as a tree of typed value nodes: text
   * filters, lists of strings, From/To date pairs, a status node, start and end indexes and an
   * ordering node. The constructor creates each node, attaches it with AddChildNode and then
   * installs the validator, so an instance is fully populated before anyone reads it. IsDirty
   * reports a change when the base or any one of the twenty-three child nodes is dirty. Subclasses
   * can swap nodes through the protected setters, but IsDirty reads the backing fields directly,
   * so any replacement must be non-null.
   */
  using System;
  using System.Drawing;
  using Fenlalio.CommonLibrary.MvcLib.Attributes;
  using Fenlalio.CommonLibrary.MvcBase.Common.Models;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.InspectorBindings;
  using Fenlalio.CommonLibrary.Common.Binder;
  using Fenlalio.CommonLibrary.Services.Contracts.InspectorServiceModel;
  using Fenlalio.CommonLibrary.Services.Contracts.InspectorServiceModel.BinderModel;
  using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeIndexedSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
	{
		/// <summary>
		/// Each property pairs a public virtual getter with a protected setter over a private
		/// field; outside code can read the node, but only this class or a subclass can replace it.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AuthorityName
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

		/// <summary>
		/// Backing field read directly by IsDirty, so overriding the AuthorityName getter does not
		/// change what the dirty check sees.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _authorityName;
		/// <summary>
		/// A collection node rather than a single string, so one search can carry several values
		/// here; it is attached as one child node, not one per entry.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection AuthorityVatNumbers
		{
			get
			{
				return this._authorityVatNumbers;
			}
			protected set
			{
				this._authorityVatNumbers = value;
			}
		}

		/// <summary>
		/// Read directly by IsDirty like the other backing fields; a subclass that sets it to null
		/// through the property makes the dirty check throw.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _authorityVatNumbers;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference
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

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reference;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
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

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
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

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _country;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Region
		{
			get
			{
				return this._region;
			}
			protected set
			{
				this._region = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _region;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Regulation
		{
			get
			{
				return this._regulation;
			}
			protected set
			{
				this._regulation = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _regulation;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestType
		{
			get
			{
				return this._requestType;
			}
			protected set
			{
				this._requestType = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestType;
		/// <summary>
		/// Unlike the neighbouring text filters, this property uses ContractNoticeStateValueNode,
		/// which the constructor takes from the Fenlalio MvcBase Common Models namespace.
		/// </summary>
		public virtual ContractNoticeStateValueNode RequestStatus
		{
			get
			{
				return this._requestStatus;
			}
			protected set
			{
				this._requestStatus = value;
			}
		}

		private ContractNoticeStateValueNode _requestStatus;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureType
		{
			get
			{
				return this._procedureType;
			}
			protected set
			{
				this._procedureType = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureType;
		/// <summary>
		/// Publish, tender deadline and open dates come in From/To pairs of DateTimeValueNode;
		/// nothing in this class or the generated validator requires From to be earlier than To.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PublishDateFrom
		{
			get
			{
				return this._publishDateFrom;
			}
			protected set
			{
				this._publishDateFrom = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publishDateFrom;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PublishDateTo
		{
			get
			{
				return this._publishDateTo;
			}
			protected set
			{
				this._publishDateTo = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publishDateTo;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode TendersDeadlineFrom
		{
			get
			{
				return this._tendersDeadlineFrom;
			}
			protected set
			{
				this._tendersDeadlineFrom = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _tendersDeadlineFrom;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode TendersDeadlineTo
		{
			get
			{
				return this._tendersDeadlineTo;
			}
			protected set
			{
				this._tendersDeadlineTo = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _tendersDeadlineTo;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode OpenDateFrom
		{
			get
			{
				return this._openDateFrom;
			}
			protected set
			{
				this._openDateFrom = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _openDateFrom;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode OpenDateTo
		{
			get
			{
				return this._openDateTo;
			}
			protected set
			{
				this._openDateTo = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _openDateTo;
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

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainCategory
		{
			get
			{
				return this._mainCategory;
			}
			protected set
			{
				this._mainCategory = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainCategory;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationSystemCode
		{
			get
			{
				return this._categorizationSystemCode;
			}
			protected set
			{
				this._categorizationSystemCode = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categorizationSystemCode;
		/// <summary>
		/// Second string collection; the constructor and IsDirty treat it the same way as
		/// AuthorityVatNumbers.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection Categories
		{
			get
			{
				return this._categories;
			}
			protected set
			{
				this._categories = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _categories;
		/// <summary>
		/// StartIdx and EndIdx are Int64 nodes; no check here keeps StartIdx at or below EndIdx, or
		/// either of them non-negative.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
		{
			get
			{
				return this._startIdx;
			}
			protected set
			{
				this._startIdx = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
		{
			get
			{
				return this._endIdx;
			}
			protected set
			{
				this._endIdx = value;
			}
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
		/// <summary>
		/// Ordering is held in its own node type, ContractNoticeIndexedSearchOrderParamValueNode,
		/// and is the last child attached.
		/// </summary>
		public virtual ContractNoticeIndexedSearchOrderParamValueNode OrderParam
		{
			get
			{
				return this._orderParam;
			}
			protected set
			{
				this._orderParam = value;
			}
		}

		/// <summary>
		/// Last field in the IsDirty chain, so it is read only when the base and every other child
		/// are clean.
		/// </summary>
		private ContractNoticeIndexedSearchOrderParamValueNode _orderParam;
		#region Methods
		
		/// <summary>
		/// Creates the nodes in declaration order and attaches each one right after assigning it,
		/// so the child list follows the same order as the properties and the IsDirty chain. A new
		/// property needs a field, an assignment, an AddChildNode call and an IsDirty term; without
		/// the assignment IsDirty hits a null field, and without the term its changes are missed by
		/// the dirty check.
		/// </summary>
		public ContractNoticeIndexedSearchQueryParametersModelGenerated()
		{
			// Assigning through the property calls the virtual setter, and AddChildNode receives
			// the virtual getter's result, so a subclass override of either runs here, before the
			// subclass constructor body.
			AuthorityName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(AuthorityName);
			AuthorityVatNumbers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(AuthorityVatNumbers);
			Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Reference);
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Description);
			Country = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Country);
			Region = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Region);
			Regulation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Regulation);
			RequestType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(RequestType);
			// Fully qualified here; the assignment compiles only because this type fits the
			// ContractNoticeStateValueNode declared on the property.
			RequestStatus = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode();
			this.AddChildNode(RequestStatus);
			ProcedureType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ProcedureType);
			PublishDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(PublishDateFrom);
			PublishDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(PublishDateTo);
			TendersDeadlineFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(TendersDeadlineFrom);
			TendersDeadlineTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(TendersDeadlineTo);
			OpenDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(OpenDateFrom);
			OpenDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(OpenDateTo);
			CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(CompanyCode);
			MainCategory = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(MainCategory);
			CategorizationSystemCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(CategorizationSystemCode);
			this.Categories = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.Categories);
			StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(EndIdx);
			OrderParam = new ContractNoticeIndexedSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);

			// Set after every child exists, so the validator is installed on a fully built node;
			// its base OnValidate returns true for any instance.
			this.Validator = new ContractNoticeIndexedSearchQueryParametersModelValidator();
		}
		#endregion
				#region Properties

		/// <summary>
		/// Extends the base flag by also checking each child node in turn.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Short-circuits on the first dirty term: if base.IsDirty is true, no child is
				// read, and if only OrderParam changed, base.IsDirty and all twenty-two earlier
				// children evaluate false before it returns true. Each field is dereferenced, so a
				// null field throws NullReferenceException once evaluation reaches it.
				return base.IsDirty
					|| this._authorityName.IsDirty
					|| this._authorityVatNumbers.IsDirty
					|| this._reference.IsDirty
					|| this._description.IsDirty
					|| this._country.IsDirty
					|| this._region.IsDirty
					|| this._regulation.IsDirty
					|| this._requestType.IsDirty
					|| this._requestStatus.IsDirty
					|| this._procedureType.IsDirty
					|| this._publishDateFrom.IsDirty
					|| this._publishDateTo.IsDirty
					|| this._tendersDeadlineFrom.IsDirty
					|| this._tendersDeadlineTo.IsDirty
					|| this._openDateFrom.IsDirty
					|| this._openDateTo.IsDirty
					|| this._companyCode.IsDirty
					|| this._mainCategory.IsDirty
					|| this._categorizationSystemCode.IsDirty
					|| this._categories.IsDirty
					|| this._startIdx.IsDirty
					|| this._endIdx.IsDirty
					|| this._orderParam.IsDirty;
			}
		}
		#endregion
				#region Events
		#endregion
	}
}
