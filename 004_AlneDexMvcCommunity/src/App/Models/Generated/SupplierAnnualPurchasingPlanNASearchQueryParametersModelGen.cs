/*
 * Builds the search parameter model as a tree of value nodes, one child per criterion. The
 * constructor creates all fifteen child nodes, registers each with AddChildNode and then installs
 * the concrete validator. IsDirty reads every child field directly, so it relies on that
 * constructor having run. The remaining classes wrap the model as a value node, a node collection
 * and a collection of value nodes, and each is abstract so concrete subclasses supply the usable
 * types.
 */
using System;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Community.CallForBids.Models;
using AlneDex.Mvc.Community.SupportData.Models;



namespace AlneDex.Mvc.Community.App.Models.Generated
{
	/// <summary>
	/// Class generated for data contract SupplierAnnualPurchasingPlanNASearchQueryParametersModel
	/// </summary>
	
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanNASearchQueryParametersModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Every field below holds a child node that the constructor creates; the protected setters
		/// let only subclasses replace a node.
		/// </summary>
		private TypeLOVValueNode _aNtype;
		public virtual TypeLOVValueNode ANtype { get { return _aNtype; } protected set { _aNtype = value; } }
		private Int32ValueNode _year;
		public virtual Int32ValueNode Year { get { return _year; } protected set { _year = value; } }
		private StringValueNode _categoryCode;
		public virtual StringValueNode CategoryCode { get { return _categoryCode; } protected set { _categoryCode = value; } }
		private StringValueNode _company;
		public virtual StringValueNode Company { get { return _company; } protected set { _company = value; } }
		private StringValueNode _locationCode;
		public virtual StringValueNode LocationCode { get { return _locationCode; } protected set { _locationCode = value; } }
		/// <summary>
		/// The paired From and To nodes are separate values, and no code in this file compares them
		/// or requires one to come before the other.
		/// </summary>
		private DecimalValueNode _totalValueFrom;
		public virtual DecimalValueNode TotalValueFrom { get { return _totalValueFrom; } protected set { _totalValueFrom = value; } }
		private DecimalValueNode _totalValueTo;
		public virtual DecimalValueNode TotalValueTo { get { return _totalValueTo; } protected set { _totalValueTo = value; } }
		private MonthLOVValueNode _beginDateFrom;
		public virtual MonthLOVValueNode BeginDateFrom { get { return _beginDateFrom; } protected set { _beginDateFrom = value; } }
		private MonthLOVValueNode _beginDateTo;
		public virtual MonthLOVValueNode BeginDateTo { get { return _beginDateTo; } protected set { _beginDateTo = value; } }
		private SupportDataAccessTypeValueNode _accessType;
		public virtual SupportDataAccessTypeValueNode AccessType { get { return _accessType; } protected set { _accessType = value; } }
		private StringValueNode _ownerPortalCode;
		public virtual StringValueNode OwnerPortalCode { get { return _ownerPortalCode; } protected set { _ownerPortalCode = value; } }
		private StringValueNode _ownerCompanyCode;
		public virtual StringValueNode OwnerCompanyCode { get { return _ownerCompanyCode; } protected set { _ownerCompanyCode = value; } }
		/// <summary>
		/// Both index nodes are Int64 value nodes with no bounds enforced in this file; the
		/// validator below accepts any values.
		/// </summary>
		private Int64ValueNode _startIdx;
		public virtual Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }
		private Int64ValueNode _endIdx;
		public virtual Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }
		private SupplierAnnualPurchasingPlanNASearchOrderParamValueNode _orderParam;
		public virtual SupplierAnnualPurchasingPlanNASearchOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value; } }
		/// <summary>
		/// True when the base node or any of the fifteen child nodes reports a change. The || chain
		/// stops at the first dirty node, and a child field left null by a subclass would throw
		/// here.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _aNtype.IsDirty || _year.IsDirty || _categoryCode.IsDirty || _company.IsDirty || _locationCode.IsDirty || _totalValueFrom.IsDirty || _totalValueTo.IsDirty || _beginDateFrom.IsDirty || _beginDateTo.IsDirty || _accessType.IsDirty || _ownerPortalCode.IsDirty || _ownerCompanyCode.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty; } }
		
		
		/// <summary>
		/// Each child is assigned through its property and then registered with AddChildNode, so
		/// the tree holds the same instance that the property returns; a node assigned later
		/// without AddChildNode would not be a child of this model.
		/// </summary>
		public SupplierAnnualPurchasingPlanNASearchQueryParametersModelGenerated() : base()
		{
				ANtype = new TypeLOVValueNode();
				this.AddChildNode(ANtype);
				Year = new Int32ValueNode();
				this.AddChildNode(Year);
				CategoryCode = new StringValueNode();
				this.AddChildNode(CategoryCode);
				Company = new StringValueNode();
				this.AddChildNode(Company);
				LocationCode = new StringValueNode();
				this.AddChildNode(LocationCode);
				TotalValueFrom = new DecimalValueNode();
				this.AddChildNode(TotalValueFrom);
				TotalValueTo = new DecimalValueNode();
				this.AddChildNode(TotalValueTo);
				BeginDateFrom = new MonthLOVValueNode();
				this.AddChildNode(BeginDateFrom);
				BeginDateTo = new MonthLOVValueNode();
				this.AddChildNode(BeginDateTo);
				AccessType = new SupportDataAccessTypeValueNode();
				this.AddChildNode(AccessType);
				OwnerPortalCode = new StringValueNode();
				this.AddChildNode(OwnerPortalCode);
				OwnerCompanyCode = new StringValueNode();
				this.AddChildNode(OwnerCompanyCode);
				StartIdx = new Int64ValueNode();
				this.AddChildNode(StartIdx);
				EndIdx = new Int64ValueNode();
				this.AddChildNode(EndIdx);
				OrderParam = new SupplierAnnualPurchasingPlanNASearchOrderParamValueNode();
				this.AddChildNode(OrderParam);
			// Installs the concrete validator subclass; it inherits OnValidate from the generated
			// validator below and adds no override of its own.
			this.Validator = new SupplierAnnualPurchasingPlanNASearchQueryParametersModelValidator();
		}
	}
	
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanNASearchQueryParametersModelValidatorGenerated : NodeValidator<SupplierAnnualPurchasingPlanNASearchQueryParametersModel>
	{
		/// <summary>
		/// Starts from true and performs no field checks, so every parameter model passes
		/// validation regardless of which criteria are set.
		/// </summary>
		protected override bool OnValidate(SupplierAnnualPurchasingPlanNASearchQueryParametersModel node)
		{
			bool valid = true;
			
			return valid;
		}
	}
	
	/// <summary>
	/// Lets a whole parameter model be carried as the value of a single node inside another tree.
	/// </summary>
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SupplierAnnualPurchasingPlanNASearchQueryParametersModel>
	{
		
		public SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNodeGenerated() : base() { }

		public SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNodeGenerated(SupplierAnnualPurchasingPlanNASearchQueryParametersModel value) : base(value) { }

	}
	
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanNASearchQueryParametersModelCollectionGenerated : NodeBase<SupplierAnnualPurchasingPlanNASearchQueryParametersModel>
	{
		protected SupplierAnnualPurchasingPlanNASearchQueryParametersModelCollectionGenerated() : base()
		{
		}
	}
	
	/// <summary>
	/// Pairs the value node type with the model type, so each element is a
	/// SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode,SupplierAnnualPurchasingPlanNASearchQueryParametersModel>
	{
		protected SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	
	}


}
