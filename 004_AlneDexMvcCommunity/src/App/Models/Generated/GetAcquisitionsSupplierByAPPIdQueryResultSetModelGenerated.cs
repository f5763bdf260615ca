/*
 * Describes one row of the acquisitions-by-supplier query result as a tree of typed value nodes.
 * Each column is a private node field, exposed through a virtual property with a protected setter.
 * The constructor creates each node, registers it with AddChildNode, and then attaches the row
 * validator. IsDirty combines the base flag with the flag of each column node, so a change to any
 * one column marks the whole row as changed. The concrete row model derives from this class and
 * defines no columns of its own, so columns are added or removed here.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;
	using System.Drawing.Imaging;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Reflection;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	using MvcBaseResources = Fenlalio.CommonLibrary.MvcBase.Common.Resources.Resources;

	/// <summary>
	/// The class is abstract, so rows are created through
	/// GetAcquisitionsSupplierByAPPIdQueryResultSetModel. Because of [Serializable], every node
	/// type held in these fields must also be serializable, or binary serialization of a row fails.
	/// </summary>
	[Serializable]
	public abstract class GetAcquisitionsSupplierByAPPIdQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// These backing fields hold the nodes created in the constructor. IsDirty reads the fields
		/// directly rather than the virtual properties, so a subclass that overrides a getter to
		/// return another node does not change what IsDirty checks.
		/// </summary>
		private Int64ValueNode _acquisitionId;

		private StringValueNode _categories;

		private StringValueNode _description;

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode _expectedBeginDate;

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode _expectedDueDateReceivingReplies;

		/// <summary>
		/// The duration count and its unit sit in two separate nodes, ExpectedDuration and
		/// ExpectedDurationUnit, and each tracks its own changes.
		/// </summary>
		private Int32ValueNode _expectedDuration;

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.ExpectedDurationUnitLOVValueNode _expectedDurationUnit;

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BudgetOriginLOVValueNode _budgetOrigin;

		private DecimalValueNode _expectedTotalValue;

		private DecimalValueNode _expectedValueActualBudget;

		/// <summary>
		/// FutureBudgetRequired and FutureBudgetState are independent nodes, and the attached
		/// validator accepts any combination of their values.
		/// </summary>
		private BooleanValueNode _futureBudgetRequired;

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FutureBudgetStateLOVValueNode _futureBudgetState;

		private StringValueNode _contactName;

		private StringValueNode _contactPhone;

		private StringValueNode _contactEmail;

		private BooleanValueNode _complyWithMinimalPurchaseFromSmallProducers;

		private BooleanValueNode _hasItemsNotRelatedToTheArticle;

		private BooleanValueNode _tenderAssociatedToSMEs;

		private BooleanValueNode _lotsAssociatedToSMEs;

		private StringValueNode _locationCode;

		private Int64ValueNode _pPCId;

		private StringValueNode _pPCName;

		private StringValueNode _pPCUniqueName;

		private StringValueNode _reference;

		private StringValueNode _subProcedureTypeName;

		private StringValueNode _opName;

		private BooleanValueNode _seleccionAbreviadaAcuerdoMarco;

		private BooleanValueNode _hasImportErrors;

		/// <summary>
		/// Each property returns the node itself, not its value, so callers read and change a
		/// column through the returned node. The protected setter lets only this class and its
		/// subclasses replace a node, and a replacement made after construction is not passed to
		/// AddChildNode here.
		/// </summary>
		public virtual Int64ValueNode AcquisitionId
		{
			get
			{
				return _acquisitionId;
			}
			protected set
			{
				_acquisitionId = value;
			}
		}

		public virtual StringValueNode Categories
		{
			get
			{
				return _categories;
			}
			protected set
			{
				_categories = value;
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
				_description = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode ExpectedBeginDate
		{
			get
			{
				return _expectedBeginDate;
			}
			protected set
			{
				_expectedBeginDate = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode ExpectedDueDateReceivingReplies
		{
			get
			{
				return _expectedDueDateReceivingReplies;
			}
			protected set
			{
				_expectedDueDateReceivingReplies = value;
			}
		}

		public virtual Int32ValueNode ExpectedDuration
		{
			get
			{
				return _expectedDuration;
			}
			protected set
			{
				_expectedDuration = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ExpectedDurationUnitLOVValueNode ExpectedDurationUnit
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

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BudgetOriginLOVValueNode BudgetOrigin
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

		public virtual DecimalValueNode ExpectedTotalValue
		{
			get
			{
				return _expectedTotalValue;
			}
			protected set
			{
				_expectedTotalValue = value;
			}
		}

		public virtual DecimalValueNode ExpectedValueActualBudget
		{
			get
			{
				return _expectedValueActualBudget;
			}
			protected set
			{
				_expectedValueActualBudget = value;
			}
		}

		public virtual BooleanValueNode FutureBudgetRequired
		{
			get
			{
				return _futureBudgetRequired;
			}
			protected set
			{
				_futureBudgetRequired = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FutureBudgetStateLOVValueNode FutureBudgetState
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

		public virtual StringValueNode ContactName
		{
			get
			{
				return _contactName;
			}
			protected set
			{
				_contactName = value;
			}
		}

		public virtual StringValueNode ContactPhone
		{
			get
			{
				return _contactPhone;
			}
			protected set
			{
				_contactPhone = value;
			}
		}

		public virtual StringValueNode ContactEmail
		{
			get
			{
				return _contactEmail;
			}
			protected set
			{
				_contactEmail = value;
			}
		}

		public virtual BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers
		{
			get
			{
				return _complyWithMinimalPurchaseFromSmallProducers;
			}
			protected set
			{
				_complyWithMinimalPurchaseFromSmallProducers = value;
			}
		}

		public virtual BooleanValueNode HasItemsNotRelatedToTheArticle
		{
			get
			{
				return _hasItemsNotRelatedToTheArticle;
			}
			protected set
			{
				_hasItemsNotRelatedToTheArticle = value;
			}
		}

		public virtual BooleanValueNode TenderAssociatedToSMEs
		{
			get
			{
				return _tenderAssociatedToSMEs;
			}
			protected set
			{
				_tenderAssociatedToSMEs = value;
			}
		}

		public virtual BooleanValueNode LotsAssociatedToSMEs
		{
			get
			{
				return _lotsAssociatedToSMEs;
			}
			protected set
			{
				_lotsAssociatedToSMEs = value;
			}
		}

		public virtual StringValueNode LocationCode
		{
			get
			{
				return _locationCode;
			}
			protected set
			{
				_locationCode = value;
			}
		}

		public virtual Int64ValueNode PPCId
		{
			get
			{
				return _pPCId;
			}
			protected set
			{
				_pPCId = value;
			}
		}

		public virtual StringValueNode PPCName
		{
			get
			{
				return _pPCName;
			}
			protected set
			{
				_pPCName = value;
			}
		}

		public virtual StringValueNode PPCUniqueName
		{
			get
			{
				return _pPCUniqueName;
			}
			protected set
			{
				_pPCUniqueName = value;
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
				_reference = value;
			}
		}

		public virtual StringValueNode SubProcedureTypeName
		{
			get
			{
				return _subProcedureTypeName;
			}
			protected set
			{
				_subProcedureTypeName = value;
			}
		}

		public virtual StringValueNode OpName
		{
			get
			{
				return _opName;
			}
			protected set
			{
				_opName = value;
			}
		}

		public virtual BooleanValueNode SeleccionAbreviadaAcuerdoMarco
		{
			get
			{
				return _seleccionAbreviadaAcuerdoMarco;
			}
			protected set
			{
				_seleccionAbreviadaAcuerdoMarco = value;
			}
		}

		public virtual BooleanValueNode HasImportErrors
		{
			get
			{
				return _hasImportErrors;
			}
			protected set
			{
				_hasImportErrors = value;
			}
		}

		/// <summary>
		/// Reports true when the base node or any column node reports a change. The || chain stops
		/// at the first true term: if only ContactEmail changed, base.IsDirty and the fourteen
		/// earlier columns read false, ContactEmail returns true, and the later columns are not
		/// read.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Each field is read without a null check, so this depends on the constructor
				// having assigned every field. A column added to the class but left out of this
				// list would not mark the row dirty when it changes.
				return
					base.IsDirty ||
					_acquisitionId.IsDirty ||
					_categories.IsDirty ||
					_description.IsDirty ||
					_expectedBeginDate.IsDirty ||
					_expectedDueDateReceivingReplies.IsDirty ||
					_expectedDuration.IsDirty ||
					_expectedDurationUnit.IsDirty ||
					_budgetOrigin.IsDirty ||
					_expectedTotalValue.IsDirty ||
					_expectedValueActualBudget.IsDirty ||
					_futureBudgetRequired.IsDirty ||
					_futureBudgetState.IsDirty ||
					_contactName.IsDirty ||
					_contactPhone.IsDirty ||
					_contactEmail.IsDirty ||
					_complyWithMinimalPurchaseFromSmallProducers.IsDirty ||
					_hasItemsNotRelatedToTheArticle.IsDirty ||
					_tenderAssociatedToSMEs.IsDirty ||
					_lotsAssociatedToSMEs.IsDirty ||
					_locationCode.IsDirty ||
					_pPCId.IsDirty ||
					_pPCName.IsDirty ||
					_pPCUniqueName.IsDirty ||
					_reference.IsDirty ||
					_subProcedureTypeName.IsDirty ||
					_opName.IsDirty ||
					_seleccionAbreviadaAcuerdoMarco.IsDirty ||
					_hasImportErrors.IsDirty;
			}
		}

		/// <summary>
		/// Builds one node per column in a fixed order and registers each one as a child.
		/// Assignment goes through the virtual property, so a subclass override of a setter runs
		/// here, before the body of the subclass constructor.
		/// </summary>
		public GetAcquisitionsSupplierByAPPIdQueryResultSetModelGenerated()
		{
			// Assigning the property and then passing the same property to AddChildNode keeps the
			// stored field and the registered child the same instance, as long as the getter is
			// not overridden.
			AcquisitionId = new Int64ValueNode();
			AddChildNode(AcquisitionId);

			Categories = new StringValueNode();
			AddChildNode(Categories);

			Description = new StringValueNode();
			AddChildNode(Description);

			// Each list-typed column gets its own new instance even when two columns share a type,
			// so the two month columns do not share state.
			ExpectedBeginDate = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode();
			AddChildNode(ExpectedBeginDate);

			ExpectedDueDateReceivingReplies = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode();
			AddChildNode(ExpectedDueDateReceivingReplies);

			ExpectedDuration = new Int32ValueNode();
			AddChildNode(ExpectedDuration);

			ExpectedDurationUnit = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ExpectedDurationUnitLOVValueNode();
			AddChildNode(ExpectedDurationUnit);

			BudgetOrigin = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BudgetOriginLOVValueNode();
			AddChildNode(BudgetOrigin);

			ExpectedTotalValue = new DecimalValueNode();
			AddChildNode(ExpectedTotalValue);

			ExpectedValueActualBudget = new DecimalValueNode();
			AddChildNode(ExpectedValueActualBudget);

			FutureBudgetRequired = new BooleanValueNode();
			AddChildNode(FutureBudgetRequired);

			FutureBudgetState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FutureBudgetStateLOVValueNode();
			AddChildNode(FutureBudgetState);

			ContactName = new StringValueNode();
			AddChildNode(ContactName);

			ContactPhone = new StringValueNode();
			AddChildNode(ContactPhone);

			ContactEmail = new StringValueNode();
			AddChildNode(ContactEmail);

			ComplyWithMinimalPurchaseFromSmallProducers = new BooleanValueNode();
			AddChildNode(ComplyWithMinimalPurchaseFromSmallProducers);

			HasItemsNotRelatedToTheArticle = new BooleanValueNode();
			AddChildNode(HasItemsNotRelatedToTheArticle);

			TenderAssociatedToSMEs = new BooleanValueNode();
			AddChildNode(TenderAssociatedToSMEs);

			LotsAssociatedToSMEs = new BooleanValueNode();
			AddChildNode(LotsAssociatedToSMEs);

			LocationCode = new StringValueNode();
			AddChildNode(LocationCode);

			PPCId = new Int64ValueNode();
			AddChildNode(PPCId);

			PPCName = new StringValueNode();
			AddChildNode(PPCName);

			PPCUniqueName = new StringValueNode();
			AddChildNode(PPCUniqueName);

			Reference = new StringValueNode();
			AddChildNode(Reference);

			SubProcedureTypeName = new StringValueNode();
			AddChildNode(SubProcedureTypeName);

			OpName = new StringValueNode();
			AddChildNode(OpName);

			SeleccionAbreviadaAcuerdoMarco = new BooleanValueNode();
			AddChildNode(SeleccionAbreviadaAcuerdoMarco);

			HasImportErrors = new BooleanValueNode();
			AddChildNode(HasImportErrors);
			// The validator is attached last, after every column exists. Its OnValidate returns
			// true without reading the row, so every combination of column values passes.
			Validator = new GetAcquisitionsSupplierByAPPIdQueryResultSetModelValidator();
		}
	}
}
