/*
 * Holds the abstract bases for the parameters of the companies-with-exclusion-list query. The
 * model base owns sixteen child nodes: four string nodes, two date-time nodes, five boolean nodes,
 * two string collections of company codes, two Int64 index nodes and the order-parameter enum
 * node. Its constructor creates and registers each node in declaration order, then installs the
 * concrete validator. IsDirty is true when the model or any child is dirty. The validator base
 * accepts every node, and the value-node base only forwards constructors.
 */
using AlneDex.Mvc.Community.Companies.Models;
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyGetCompaniesWithExclusionListQueryParametersModelGenerated : MVCModelBase
	{
		#region Node fields

		/// <summary>
		/// Every field is assigned in the constructor and read without a null check by IsDirty, so
		/// none may be left or set null.
		/// </summary>
		private StringValueNode _quickSearch;
		private StringValueNode _name;
		private StringValueNode _vAT;
		private StringValueNode _iBAN;
		/// <summary>
		/// CreateDateFrom and CreateDateTo are separate DateTimeValueNode children, and each tracks
		/// its dirty state on its own.
		/// </summary>
		private DateTimeValueNode _createDateFrom;
		private DateTimeValueNode _createDateTo;
		/// <summary>
		/// Active, Group and the three Only/SelectAlso flags are separate BooleanValueNode
		/// children, each with its own dirty state.
		/// </summary>
		private BooleanValueNode _active;
		private BooleanValueNode _group;
		/// <summary>
		/// These are collections of string nodes rather than single strings, and their dirty state
		/// comes from the collection's own IsDirty.
		/// </summary>
		private StringValueNodeCollection _inAdminModeFilterCompanyCodes;
		private StringValueNodeCollection _companyCodes;
		private BooleanValueNode _onlyBuyerCompanies;
		private BooleanValueNode _onlySupplierCompanies;
		private BooleanValueNode _selectAlsoCompanyGroups;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		/// <summary>
		/// Uses the custom enum node type, so code can compare OrderParam directly with a
		/// member-name string through that type's == and != overloads.
		/// </summary>
		private CompanyGetCompaniesWithExclusionListOrderParamValueNode _orderParam;
					
		#endregion // Node fields

		#region Node properties

		public virtual StringValueNode QuickSearch 
		{
			get
			{
				return _quickSearch;
			}
			protected set
			{										
				_quickSearch = value;
			}
		}
		
		public virtual StringValueNode Name 
		{
			get
			{
				return _name;
			}
			protected set
			{										
				_name = value;
			}
		}
		
		public virtual StringValueNode VAT 
		{
			get
			{
				return _vAT;
			}
			protected set
			{										
				_vAT = value;
			}
		}
		
		public virtual StringValueNode IBAN 
		{
			get
			{
				return _iBAN;
			}
			protected set
			{										
				_iBAN = value;
			}
		}
		
		public virtual DateTimeValueNode CreateDateFrom 
		{
			get
			{
				return _createDateFrom;
			}
			protected set
			{										
				_createDateFrom = value;
			}
		}
		
		public virtual DateTimeValueNode CreateDateTo 
		{
			get
			{
				return _createDateTo;
			}
			protected set
			{										
				_createDateTo = value;
			}
		}
		
		public virtual BooleanValueNode Active 
		{
			get
			{
				return _active;
			}
			protected set
			{										
				_active = value;
			}
		}
		
		public virtual BooleanValueNode Group 
		{
			get
			{
				return _group;
			}
			protected set
			{										
				_group = value;
			}
		}
		
		/// <summary>
		/// With a protected setter, outside code can read the collection instance but cannot
		/// replace it.
		/// </summary>
		public virtual StringValueNodeCollection InAdminModeFilterCompanyCodes 
		{
			get
			{
				return _inAdminModeFilterCompanyCodes;
			}
			protected set
			{										
				_inAdminModeFilterCompanyCodes = value;
			}
		}
		
		public virtual StringValueNodeCollection CompanyCodes 
		{
			get
			{
				return _companyCodes;
			}
			protected set
			{										
				_companyCodes = value;
			}
		}
		
		public virtual BooleanValueNode OnlyBuyerCompanies 
		{
			get
			{
				return _onlyBuyerCompanies;
			}
			protected set
			{										
				_onlyBuyerCompanies = value;
			}
		}
		
		public virtual BooleanValueNode OnlySupplierCompanies 
		{
			get
			{
				return _onlySupplierCompanies;
			}
			protected set
			{										
				_onlySupplierCompanies = value;
			}
		}
		
		public virtual BooleanValueNode SelectAlsoCompanyGroups 
		{
			get
			{
				return _selectAlsoCompanyGroups;
			}
			protected set
			{										
				_selectAlsoCompanyGroups = value;
			}
		}
		
		/// <summary>
		/// Like every node here, its value is not checked by the validator base, whose OnValidate
		/// returns true.
		/// </summary>
		public virtual Int64ValueNode StartIdx 
		{
			get
			{
				return _startIdx;
			}
			protected set
			{										
				_startIdx = value;
			}
		}
		
		public virtual Int64ValueNode EndIdx 
		{
			get
			{
				return _endIdx;
			}
			protected set
			{										
				_endIdx = value;
			}
		}
		
		public virtual CompanyGetCompaniesWithExclusionListOrderParamValueNode OrderParam 
		{
			get
			{
				return _orderParam;
			}
			protected set
			{										
				_orderParam = value;
			}
		}
					
		#endregion // Node properties
									
		#region Node state

		public override bool IsDirty
		{
			get
			{
				// Short-circuits left to right, so evaluation stops at the first dirty node. Keep
				// this list matching the children created in the constructor.
				return base.IsDirty 
				|| _quickSearch.IsDirty 
				|| _name.IsDirty 
				|| _vAT.IsDirty 
				|| _iBAN.IsDirty 
				|| _createDateFrom.IsDirty 
				|| _createDateTo.IsDirty 
				|| _active.IsDirty 
				|| _group.IsDirty 
				|| _inAdminModeFilterCompanyCodes.IsDirty 
				|| _companyCodes.IsDirty 
				|| _onlyBuyerCompanies.IsDirty 
				|| _onlySupplierCompanies.IsDirty 
				|| _selectAlsoCompanyGroups.IsDirty 
				|| _startIdx.IsDirty 
				|| _endIdx.IsDirty 
				|| _orderParam.IsDirty;
			}
		}

		#endregion // Node state
		
		/// <summary>
		/// The create-and-register pairs follow field declaration order. Each property is set
		/// before AddChildNode reads it back, so the registered node is the same instance the field
		/// holds.
		/// </summary>
		public CompanyGetCompaniesWithExclusionListQueryParametersModelGenerated()
			: base()
		{
			QuickSearch = new StringValueNode();
			this.AddChildNode(QuickSearch);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			VAT = new StringValueNode();
			this.AddChildNode(VAT);
			IBAN = new StringValueNode();
			this.AddChildNode(IBAN);
			CreateDateFrom = new DateTimeValueNode();
			this.AddChildNode(CreateDateFrom);
			CreateDateTo = new DateTimeValueNode();
			this.AddChildNode(CreateDateTo);
			Active = new BooleanValueNode();
			this.AddChildNode(Active);
			Group = new BooleanValueNode();
			this.AddChildNode(Group);
			InAdminModeFilterCompanyCodes = new StringValueNodeCollection();
			this.AddChildNode(InAdminModeFilterCompanyCodes);
			CompanyCodes = new StringValueNodeCollection();
			this.AddChildNode(CompanyCodes);
			OnlyBuyerCompanies = new BooleanValueNode();
			this.AddChildNode(OnlyBuyerCompanies);
			OnlySupplierCompanies = new BooleanValueNode();
			this.AddChildNode(OnlySupplierCompanies);
			SelectAlsoCompanyGroups = new BooleanValueNode();
			this.AddChildNode(SelectAlsoCompanyGroups);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			// The parameterless constructor passes no value. While Value is null, OrderParam ==
			// null or a whitespace string is true, and any other string gives false.
			OrderParam = new CompanyGetCompaniesWithExclusionListOrderParamValueNode();
			this.AddChildNode(OrderParam);
			
			// Installed last, after every child node exists.
			Validator = new CompanyGetCompaniesWithExclusionListQueryParametersModelValidator();
		}
	}
	
	[Serializable]
    public abstract class CompanyGetCompaniesWithExclusionListQueryParametersModelValidatorGenerated : NodeValidator<CompanyGetCompaniesWithExclusionListQueryParametersModel>
    {
        /// <summary>
        /// Returns true without reading the node, so every parameter set passes this check whatever
        /// its values.
        /// </summary>
        protected override bool OnValidate(CompanyGetCompaniesWithExclusionListQueryParametersModel node)
        {
            bool retval = true;
            
            return retval;
        }
    }
	
	[Serializable]
	public abstract class CompanyGetCompaniesWithExclusionListQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyGetCompaniesWithExclusionListQueryParametersModel>
	{        public CompanyGetCompaniesWithExclusionListQueryParametersModelValueNodeGenerated()
			: base()
		{
		}
				
		/// <summary>
		/// Passes the given parameters model to MVCModelValueNodeBase unchanged.
		/// </summary>
		public CompanyGetCompaniesWithExclusionListQueryParametersModelValueNodeGenerated(CompanyGetCompaniesWithExclusionListQueryParametersModel value)
			: base(value)
		{
		}	
	}
}
