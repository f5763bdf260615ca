/*
 * Builds the search query parameters model as a tree of value nodes, with one child node for each
 * search criterion: text fields, value lists, three date ranges, two Int64 index nodes and an
 * ordering node. The constructor creates every node, assigns it through its property, passes it to
 * AddChildNode and then installs the model's validator. Each public property lets outside code
 * reach its node but not replace it. IsDirty reports a change when the base or any of the
 * twenty-seven nodes reports one. When a criterion is added or removed, its field, property,
 * constructor pair and IsDirty term must all change together.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Drawing;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;

	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Common;

	using Contracts = Fenlalio.CommonLibrary.Services.Contracts;
	/// <summary>
	/// Contract notice search query parameters model.
	/// </summary>
	[global::System.SerializableAttribute()]
	public abstract class ContractNoticePublicSearchQueryParametersModelGenerated :  MVCManSearchQueryParametersModelBase
	{
		/// <summary>
		/// These are the backing fields for the criteria nodes. Each one is non-null once the
		/// constructor finishes, and IsDirty dereferences every one without a null check. This
		/// field is a collection node, so it holds many Int64 values rather than one.
		/// </summary>
		private Int64ValueNodeCollection _contractNoticeIds;
		private StringValueNode _companyData;
		private StringValueNode _procedureData;
		private StringValueNode _authorityName;
		/// <summary>
		/// A StringValueNodeCollection, so several strings can be held at once, unlike the
		/// single-value StringValueNode fields around it.
		/// </summary>
		private StringValueNodeCollection _authorityVatNumbers;
		private StringValueNode _reference;
		private StringValueNode _description;
		private StringValueNode _country;
		private StringValueNode _region;
		private StringValueNode _regulation;
		private StringValueNode _requestType;
		/// <summary>
		/// The only criterion typed with a node from Fenlalio.CommonLibrary.MvcBase.Common.Models
		/// rather than a TreeModel value node. It is fully qualified because that namespace is not
		/// imported here.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode _requestStatus;
		private StringValueNode _procedureType;
		/// <summary>
		/// The dates come as three From/To pairs of DateTimeValueNode. Each end of a pair is its
		/// own node, so one end can hold a value while the other does not.
		/// </summary>
		private DateTimeValueNode _publishDateFrom;
		private DateTimeValueNode _publishDateTo;
		private DateTimeValueNode _tendersDeadlineFrom;
		private DateTimeValueNode _tendersDeadlineTo;
		private DateTimeValueNode _openDateFrom;
		private DateTimeValueNode _openDateTo;
		private StringValueNode _companyCode;
		/// <summary>
		/// Holds many company code strings, beside the single-value CompanyCode node above.
		/// </summary>
		private StringValueNodeCollection _selectedCompanyCodes;
		private StringValueNode _mainCategory;
		private StringValueNode _categorizationSystemCode;
		private StringValueNodeCollection _categories;
		/// <summary>
		/// StartIdx and EndIdx are separate Int64 nodes, and this class never compares the two
		/// values with each other.
		/// </summary>
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		/// <summary>
		/// The ordering node is the last child registered, just before the validator is set.
		/// </summary>
		private ContractNoticePublicSearchOrderParamValueNode _orderParam;
		/// <summary>
		/// Every criterion property follows this pattern: a virtual getter that returns the field
		/// and a protected setter. Outside code can therefore use the node but cannot swap the node
		/// object. If a derived class replaces a node through the setter, IsDirty checks the new
		/// instance, but the constructor passed the earlier instance to AddChildNode.
		/// </summary>
		public virtual  Int64ValueNodeCollection ContractNoticeIds
		{
			get
			{
				return this._contractNoticeIds;
			}
			protected set
			{
				this._contractNoticeIds = value;
			}
		}

		public virtual  StringValueNode CompanyData
		{
			get
			{
				return this._companyData;
			}
			protected set
			{
				this._companyData = value;
			}
		}

		public virtual  StringValueNode ProcedureData
		{
			get
			{
				return this._procedureData;
			}
			protected set
			{
				this._procedureData = value;
			}
		}

		public virtual  StringValueNode AuthorityName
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

		public virtual  StringValueNodeCollection AuthorityVatNumbers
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

		public virtual  StringValueNode Reference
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

		public virtual  StringValueNode Description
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

		public virtual  StringValueNode Country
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

		public virtual  StringValueNode Region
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

		public virtual  StringValueNode Regulation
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

		public virtual  StringValueNode RequestType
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

		/// <summary>
		/// Unlike its neighbours, this property exposes a ContractNoticeStateValueNode rather than
		/// a StringValueNode or DateTimeValueNode.
		/// </summary>
		public virtual  Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode RequestStatus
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

		public virtual  StringValueNode ProcedureType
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

		public virtual  DateTimeValueNode PublishDateFrom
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

		public virtual  DateTimeValueNode PublishDateTo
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

		public virtual  DateTimeValueNode TendersDeadlineFrom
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

		public virtual  DateTimeValueNode TendersDeadlineTo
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

		public virtual  DateTimeValueNode OpenDateFrom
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

		public virtual  DateTimeValueNode OpenDateTo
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

		public virtual  StringValueNode CompanyCode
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

		public virtual  StringValueNodeCollection SelectedCompanyCodes
		{
			get
			{
				return this._selectedCompanyCodes;
			}
			protected set
			{
				this._selectedCompanyCodes = value;
			}
		}

		public virtual  StringValueNode MainCategory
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

		public virtual  StringValueNode CategorizationSystemCode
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

		public virtual  StringValueNodeCollection Categories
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

		/// <summary>
		/// The getters are virtual, and the constructor reads them when calling AddChildNode. As a
		/// result, an override in a derived class runs before that class's own constructor body has
		/// executed.
		/// </summary>
		public virtual  Int64ValueNode StartIdx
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

		public virtual  Int64ValueNode EndIdx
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

		public virtual  ContractNoticePublicSearchOrderParamValueNode OrderParam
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
		/// Gets a value indicating whether the node or any of its child nodes has changed.
		/// </summary>
		public override  bool IsDirty
		{
			get
			{
				// The || chain short-circuits from left to right. base.IsDirty is asked first, and
				// the first dirty node ends the check, so later nodes are not queried. For
				// example, if only CompanyData has changed, evaluation stops at the third term. A
				// model with nothing changed evaluates every term and returns false, and the
				// trailing false never changes the result.
				return 
					base.IsDirty || 
					this._contractNoticeIds.IsDirty || 
					this._companyData.IsDirty || 
					this._procedureData.IsDirty || 
					this._authorityName.IsDirty || 
					this._authorityVatNumbers.IsDirty || 
					this._reference.IsDirty || 
					this._description.IsDirty || 
					this._country.IsDirty || 
					this._region.IsDirty || 
					this._regulation.IsDirty || 
					this._requestType.IsDirty || 
					this._requestStatus.IsDirty || 
					this._procedureType.IsDirty || 
					this._publishDateFrom.IsDirty || 
					this._publishDateTo.IsDirty || 
					this._tendersDeadlineFrom.IsDirty || 
					this._tendersDeadlineTo.IsDirty || 
					this._openDateFrom.IsDirty || 
					this._openDateTo.IsDirty || 
					this._companyCode.IsDirty || 
					this._selectedCompanyCodes.IsDirty || 
					this._mainCategory.IsDirty || 
					this._categorizationSystemCode.IsDirty || 
					this._categories.IsDirty || 
					this._startIdx.IsDirty || 
					this._endIdx.IsDirty || 
					this._orderParam.IsDirty || 
					false;
			}
		}

		/// <summary>
		/// Runs base() first, then builds the children in field order. Every node must exist before
		/// IsDirty is read, since IsDirty dereferences each field.
		/// </summary>
		public  ContractNoticePublicSearchQueryParametersModelGenerated() : 
				base()
		{
			// Each pair assigns a new node through the protected setter, then reads the same
			// instance back through the getter and passes it to AddChildNode. The children are
			// therefore added in the order written here.
			this.ContractNoticeIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			// A new criterion needs a pair like this one, plus a field, a property and an IsDirty
			// term. If the assignment is left out, the field stays null and IsDirty throws a
			// NullReferenceException.
			this.AddChildNode(this.ContractNoticeIds);
			this.CompanyData = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CompanyData);
			this.ProcedureData = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ProcedureData);
			this.AuthorityName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AuthorityName);
			this.AuthorityVatNumbers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.AuthorityVatNumbers);
			this.Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Reference);
			this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Description);
			this.Country = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Country);
			this.Region = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Region);
			this.Regulation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Regulation);
			this.RequestType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.RequestType);
			// RequestStatus is built from the MvcBase node type. Every other pair except
			// OrderParam uses a TreeModel value node.
			this.RequestStatus = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode();
			this.AddChildNode(this.RequestStatus);
			this.ProcedureType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ProcedureType);
			this.PublishDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.PublishDateFrom);
			this.PublishDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.PublishDateTo);
			this.TendersDeadlineFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.TendersDeadlineFrom);
			this.TendersDeadlineTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.TendersDeadlineTo);
			this.OpenDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.OpenDateFrom);
			this.OpenDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(this.OpenDateTo);
			this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CompanyCode);
			this.SelectedCompanyCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.SelectedCompanyCodes);
			this.MainCategory = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.MainCategory);
			this.CategorizationSystemCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.CategorizationSystemCode);
			this.Categories = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.Categories);
			this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.StartIdx);
			this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(this.EndIdx);
			// The only node created here without a namespace qualifier; its type is resolved from
			// this namespace or the imports.
			this.OrderParam = new ContractNoticePublicSearchOrderParamValueNode();
			this.AddChildNode(this.OrderParam);
			// Set last, after all children exist. The
			// ContractNoticePublicSearchQueryParametersModelValidator installed here inherits an
			// OnValidate that returns true for any node.
			this.Validator = new ContractNoticePublicSearchQueryParametersModelValidator();
		}

	}
}
