/*
 * Builds the base model for the planned-acquisition view as a tree of child value nodes. The
 * constructor stores the requested init action and perspective, names the node, creates one child
 * per field and registers each with AddChildNode. It then attaches the validator. The properties
 * expose those children with protected setters, so only subclasses can swap them. IsDirty combines
 * the base flag with the flag of every child, so an edit anywhere in the tree marks the whole
 * model dirty. The validator, value node and collection types further down let this model be
 * checked and placed inside other trees.
 */
using System;
using Fenlalio.CommonLibrary.Common.Converters.ValueNodeConverters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sitemap;
using Fenlalio.CommonLibrary.MvcLib.Definitions;
using Fenlalio.CommonLibrary.MvcLib.Definitions.Enums;
using Fenlalio.CommonLibrary.MetaModels.MetaViews;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.App.Models.Enums;
using AlneDex.BLTemplate.Services.Contracts.DTOs;
using AlneDex.BLTemplate.MetaModel;
using AlneDex.BLTemplate.MetaModels;
namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
	#region ViewPlannedAcquisitionModel
		[Serializable]
	public abstract class ViewPlannedAcquisitionModelGenerated : MVCInstanceModelBase
	{

		#region    Fields

		/// <summary>
		/// Null here means no init action was given; the InitAction getter then falls back to View.
		/// </summary>
		private ViewPlannedAcquisitionInitActionEnum? _initAction = ViewPlannedAcquisitionInitActionEnum.View;

		private AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModelValueNode _currentAnnualPurchasingPlan;

		private AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModelValueNode _currentAnnualPurchasingPlanNA;

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNodeCollection _monthsList;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _expectedDurationUnit;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _budgetOrigin;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _futureBudgetState;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPCUniqueNameLabel;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subProcedureTypeLabel;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subProcedureTypeCode;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedLocationName;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedCountryName;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedProvinceName;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedCityName;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessOperationName;

		private Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode _selectedLocationDelete;

		private Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode _acquisitionLocationList;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categorizationCode;

		private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode _selectedCategoryDelete;

		private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode _acquisitionCategoryList;

		/// <summary>
		/// Null means no perspective was chosen; CurrentPerspective reports Default for it without
		/// storing anything.
		/// </summary>
		private ViewPlannedAcquisitionPerspectiveEnum? _enumCurrentPerspective = default(ViewPlannedAcquisitionPerspectiveEnum?);

		#endregion Fields

		#region    Properties


		/// <summary>
		/// Example: constructing with a null init action leaves the field null. The first read
		/// stores View and returns it, and later reads return that stored value until the setter
		/// assigns another.
		/// </summary>
		public ViewPlannedAcquisitionInitActionEnum InitAction
		{
			get
			{
				// Writing the fallback back means the field is non-null after the first read, so
				// later reads skip this branch.
				if (!_initAction.HasValue)
				{
					_initAction = ViewPlannedAcquisitionInitActionEnum.View;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}


        /// <summary>
        /// Unlike InitAction, the fallback is not stored. With a null perspective, every read
        /// returns Default and the field stays null until the setter assigns a value.
        /// </summary>
        public ViewPlannedAcquisitionPerspectiveEnum CurrentPerspective
		{

			get
			{
               if (!_enumCurrentPerspective.HasValue)
                    return ViewPlannedAcquisitionPerspectiveEnum.Default;
                else
				return _enumCurrentPerspective.Value;
			}
			set
			{
                    _enumCurrentPerspective = value;
			}
		}


		/// <summary>
		/// The setters only replace the field and do not call AddChildNode. A subclass that swaps a
		/// child must register the new node itself, as the constructor does, or the new node stays
		/// outside the tree.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModelValueNode CurrentAnnualPurchasingPlan
		{
			get
			{
				return _currentAnnualPurchasingPlan;
			}
			protected set
			{
				_currentAnnualPurchasingPlan = value;
			}
		}


		public virtual AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModelValueNode CurrentAnnualPurchasingPlanNA
		{
			get
			{
				return _currentAnnualPurchasingPlanNA;
			}
			protected set
			{
				_currentAnnualPurchasingPlanNA = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNodeCollection MonthsList
		{
			get
			{
				return _monthsList;
			}
			protected set
			{
				_monthsList = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExpectedDurationUnit
		{
			get
			{
				return _expectedDurationUnit;
			}
			protected set
			{
				_expectedDurationUnit = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BudgetOrigin
		{
			get
			{
				return _budgetOrigin;
			}
			protected set
			{
				_budgetOrigin = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FutureBudgetState
		{
			get
			{
				return _futureBudgetState;
			}
			protected set
			{
				_futureBudgetState = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPCUniqueNameLabel
		{
			get
			{
				return _pPCUniqueNameLabel;
			}
			protected set
			{
				_pPCUniqueNameLabel = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SubProcedureTypeLabel
		{
			get
			{
				return _subProcedureTypeLabel;
			}
			protected set
			{
				_subProcedureTypeLabel = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SubProcedureTypeCode
		{
			get
			{
				return _subProcedureTypeCode;
			}
			protected set
			{
				_subProcedureTypeCode = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedLocationName
		{
			get
			{
				return _selectedLocationName;
			}
			protected set
			{
				_selectedLocationName = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedCountryName
		{
			get
			{
				return _selectedCountryName;
			}
			protected set
			{
				_selectedCountryName = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedProvinceName
		{
			get
			{
				return _selectedProvinceName;
			}
			protected set
			{
				_selectedProvinceName = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedCityName
		{
			get
			{
				return _selectedCityName;
			}
			protected set
			{
				_selectedCityName = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessOperationName
		{
			get
			{
				return _businessOperationName;
			}
			protected set
			{
				_businessOperationName = value;
			}
		}


		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode SelectedLocationDelete
		{
			get
			{
				return _selectedLocationDelete;
			}
			protected set
			{
				_selectedLocationDelete = value;
			}
		}


		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode AcquisitionLocationList
		{
			get
			{
				return _acquisitionLocationList;
			}
			protected set
			{
				_acquisitionLocationList = value;
			}
		}


		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationCode
		{
			get
			{
				return _categorizationCode;
			}
			protected set
			{
				_categorizationCode = value;
			}
		}


		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode SelectedCategoryDelete
		{
			get
			{
				return _selectedCategoryDelete;
			}
			protected set
			{
				_selectedCategoryDelete = value;
			}
		}


		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode AcquisitionCategoryList
		{
			get
			{
				return _acquisitionCategoryList;
			}
			protected set
			{
				_acquisitionCategoryList = value;
			}
		}


		/// <summary>
		/// Checks the base first and stops at the first dirty flag found. All nineteen child fields
		/// are dereferenced without a null check, so none may be set to null. The constructor fills
		/// every one of them.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
							|| _currentAnnualPurchasingPlan.IsDirty
							|| _currentAnnualPurchasingPlanNA.IsDirty
							|| _monthsList.IsDirty
							|| _expectedDurationUnit.IsDirty
							|| _budgetOrigin.IsDirty
							|| _futureBudgetState.IsDirty
							|| _pPCUniqueNameLabel.IsDirty
							|| _subProcedureTypeLabel.IsDirty
							|| _subProcedureTypeCode.IsDirty
							|| _selectedLocationName.IsDirty
							|| _selectedCountryName.IsDirty
							|| _selectedProvinceName.IsDirty
							|| _selectedCityName.IsDirty
							|| _businessOperationName.IsDirty
							|| _selectedLocationDelete.IsDirty
							|| _acquisitionLocationList.IsDirty
							|| _categorizationCode.IsDirty
							|| _selectedCategoryDelete.IsDirty
							|| _acquisitionCategoryList.IsDirty;
			}
		}


		#endregion Properties

		#region    Constructors

		/// <summary>
		/// Both arguments are stored as given, including null, and the two property getters resolve
		/// null later. The child properties are virtual, so a subclass override runs during these
		/// assignments, before the subclass's own constructor body.
		/// </summary>
		public ViewPlannedAcquisitionModelGenerated(ViewPlannedAcquisitionInitActionEnum? initAction, ViewPlannedAcquisitionPerspectiveEnum? initPerspective) : base()
		{
			
			 
			_initAction = initAction ;

			_enumCurrentPerspective = initPerspective;

			// The Name is a fixed string, so every instance of this model shares it. Owner links
			// the identifier back to this particular instance.
			NodeId = new NodeIdentifier {Name = "ViewPlannedAcquisitionModel", Owner = this};

			

			// Each child is created empty and then registered. Any new field needs both steps, and
			// it must also be added to IsDirty, because IsDirty only reads the fields it names.
			CurrentAnnualPurchasingPlan = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModelValueNode();
			AddChildNode(CurrentAnnualPurchasingPlan);

			CurrentAnnualPurchasingPlanNA = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModelValueNode();
			AddChildNode(CurrentAnnualPurchasingPlanNA);

			MonthsList = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNodeCollection();
			AddChildNode(MonthsList);

			ExpectedDurationUnit = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(ExpectedDurationUnit);

			BudgetOrigin = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(BudgetOrigin);

			FutureBudgetState = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(FutureBudgetState);

			PPCUniqueNameLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(PPCUniqueNameLabel);

			SubProcedureTypeLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(SubProcedureTypeLabel);

			SubProcedureTypeCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(SubProcedureTypeCode);

			SelectedLocationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(SelectedLocationName);

			SelectedCountryName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(SelectedCountryName);

			SelectedProvinceName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(SelectedProvinceName);

			SelectedCityName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(SelectedCityName);

			BusinessOperationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(BusinessOperationName);

			SelectedLocationDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode();
			AddChildNode(SelectedLocationDelete);

			AcquisitionLocationList = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
			AddChildNode(AcquisitionLocationList);

			CategorizationCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CategorizationCode);

			SelectedCategoryDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
			AddChildNode(SelectedCategoryDelete);

			AcquisitionCategoryList = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
			AddChildNode(AcquisitionCategoryList);


			// Assigned after all children exist. The concrete validator adds no checks of its own,
			// so validation results come from OnValidate below.
			Validator = new ViewPlannedAcquisitionModelValidator();
		}

		#endregion Constructors
	}

	/// <summary>
	/// The type argument is the concrete model, so OnValidate receives a
	/// ViewPlannedAcquisitionModel rather than a plain node.
	/// </summary>
	[Serializable]
	public abstract class ViewPlannedAcquisitionModelValidatorGenerated : NodeValidator<ViewPlannedAcquisitionModel>
	{
		/// <summary>
		/// Starts from valid and performs no checks, so it returns true for any node, including one
		/// whose child values are all empty.
		/// </summary>
		protected override bool OnValidate(ViewPlannedAcquisitionModel node) 
		{
			bool isValid = true;

			

			return isValid;
		}
	}



	/// <summary>
	/// Lets a whole ViewPlannedAcquisitionModel sit as one value inside another node tree.
	/// </summary>
	[Serializable]
	public abstract class ViewPlannedAcquisitionModelValueNodeGenerated: MVCModelValueNodeBase<ViewPlannedAcquisitionModel>
	{
		public ViewPlannedAcquisitionModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Hands the model to the base, so the node wraps that instance.
		/// </summary>
		public ViewPlannedAcquisitionModelValueNodeGenerated(ViewPlannedAcquisitionModel value): base(value)
		{
		}
	}



	[Serializable]
	public abstract class ViewPlannedAcquisitionModelCollectionGenerated: NodeBase<ViewPlannedAcquisitionModel>
	{
		protected ViewPlannedAcquisitionModelCollectionGenerated()
		{
		}
	}



	/// <summary>
	/// Typed by the element node and the model, so items in the collection are only value nodes of
	/// this model.
	/// </summary>
	[Serializable]
	public abstract class ViewPlannedAcquisitionModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<ViewPlannedAcquisitionModelValueNode, ViewPlannedAcquisitionModel >
	{
		protected ViewPlannedAcquisitionModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}

	#endregion ViewPlannedAcquisitionModel
}
