//------------ THIS FILE IS GENERATED: DON'T MODIFY IT -----------
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models
{
	/// <summary>
	/// Change the default behavior in SupplierAnnualPurchasingPlanNASearchQueryResultSetModel.cs
	/// </summary>
	[Serializable]
	public class SupplierAnnualPurchasingPlanNASearchQueryResultSetModel : Generated.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated
	{
	}

	/// <summary>
	/// Change the default behavior in SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode.cs
	/// </summary>
	[Serializable]
	public class SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode : Generated.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Parameterless constructor for the value node; it passes straight to the base, so any
		/// setup it needs comes from the generated and framework base classes.
		/// </summary>
		public SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing search-result model in a value node; the model is handed to the base
		/// constructor unchanged, and this class adds no null check of its own.
		/// </summary>
		public SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode(SupplierAnnualPurchasingPlanNASearchQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// Change the default behavior in SupplierAnnualPurchasingPlanNASearchQueryResultSetModelCollection.cs
	/// </summary>
	[Serializable]
	public class SupplierAnnualPurchasingPlanNASearchQueryResultSetModelCollection : Generated.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelCollectionGenerated
	{
	}

	/// <summary>
	/// Change the default behavior in SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeCollection.cs
	/// </summary>
	[Serializable]
	public class SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeCollectionValueNode : Generated.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// Change the default behavior in SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValidator.cs
	/// </summary>
	[Serializable]
	public class SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValidator : Generated.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValidatorGenerated
	{
	}
}

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	#region ValueNodeBase

	/// <summary>
	/// Abstract base of the search-result model: it holds twenty-two result columns, each as a
	/// typed value node, creates and registers every node in its constructor, reports dirtiness
	/// across all of them and attaches the row validator.
	/// </summary>
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated : MVCModelBase
	{
		#region Properties

		/// <summary>
		/// Each column property has a public getter and a protected setter. Callers outside the
		/// class hierarchy change a column through the node it returns and cannot swap the node
		/// itself.
		/// </summary>
		public virtual Int64ValueNode AppId
		{
			get
			{
				return _appId;
			}
			protected set
			{
				// The setter only stores the reference. It does not call AddChildNode, so a node
				// put in place later by a derived class is read by IsDirty but is not registered
				// as a child by this code.
				_appId = value;
			}
		}
		Int64ValueNode _appId;

		public virtual StringValueNode Entity
		{
			get
			{
				return _entity;
			}
			protected set
			{
				_entity = value;
			}
		}
		StringValueNode _entity;

		/// <summary>
		/// Year is kept as a 32-bit integer node, while AppId uses a 64-bit node and DecimalPlaces
		/// a 16-bit node, so each column's value range follows its node type.
		/// </summary>
		public virtual Int32ValueNode Year
		{
			get
			{
				return _year;
			}
			protected set
			{
				_year = value;
			}
		}
		Int32ValueNode _year;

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
		StringValueNode _categories;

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
		StringValueNode _description;

		/// <summary>
		/// BeginDate and ExpectedDurationUnit use list-of-values node types rather than plain
		/// primitive nodes, so their allowed values come from those node classes and not from this
		/// model.
		/// </summary>
		public virtual MonthLOVValueNode BeginDate
		{
			get
			{
				return _beginDate;
			}
			protected set
			{
				_beginDate = value;
			}
		}
		MonthLOVValueNode _beginDate;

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
		Int32ValueNode _expectedDuration;

		public virtual ExpectedDurationUnitLOVValueNode ExpectedDurationUnit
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
		ExpectedDurationUnitLOVValueNode _expectedDurationUnit;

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
		StringValueNode _pPCUniqueName;

		public virtual StringValueNode ProcedureTypeName
		{
			get
			{
				return _procedureTypeName;
			}
			protected set
			{
				_procedureTypeName = value;
			}
		}
		StringValueNode _procedureTypeName;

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
		StringValueNode _subProcedureTypeName;

		/// <summary>
		/// TotalValue is held as a decimal node; CurrencyCode and DecimalPlaces are separate
		/// columns, and nothing in this class ties them to TotalValue.
		/// </summary>
		public virtual DecimalValueNode TotalValue
		{
			get
			{
				return _totalValue;
			}
			protected set
			{
				_totalValue = value;
			}
		}
		DecimalValueNode _totalValue;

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
		StringValueNode _locationCode;

		public virtual StringValueNode LocationVersion
		{
			get
			{
				return _locationVersion;
			}
			protected set
			{
				_locationVersion = value;
			}
		}
		StringValueNode _locationVersion;

		public virtual StringValueNode LocationNorm
		{
			get
			{
				return _locationNorm;
			}
			protected set
			{
				_locationNorm = value;
			}
		}
		StringValueNode _locationNorm;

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
		StringValueNode _contactName;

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
		StringValueNode _contactPhone;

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
		StringValueNode _contactEmail;

		public virtual StringValueNode CurrencyCode
		{
			get
			{
				return _currencyCode;
			}
			protected set
			{
				_currencyCode = value;
			}
		}
		StringValueNode _currencyCode;

		public virtual Int16ValueNode DecimalPlaces
		{
			get
			{
				return _decimalPlaces;
			}
			protected set
			{
				_decimalPlaces = value;
			}
		}
		Int16ValueNode _decimalPlaces;

		public virtual Int32ValueNode Version
		{
			get
			{
				return _version;
			}
			protected set
			{
				_version = value;
			}
		}
		Int32ValueNode _version;

		/// <summary>
		/// A boolean node with the same get and protected set pattern as the other columns; it is
		/// the last of the twenty-two columns built in the constructor.
		/// </summary>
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
		BooleanValueNode _seleccionAbreviadaAcuerdoMarco;


		#endregion // Properties

		#region IsDirty override

		/// <summary>
		/// The model counts as dirty when the base reports dirty or when any one of its twenty-two
		/// column nodes does.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The || chain short-circuits, so it stops at the first dirty node. Every backing
				// field must be non-null: the constructor assigns all of them, but a derived class
				// that sets one to null through a protected setter would make this getter throw a
				// NullReferenceException.
				return
				base.IsDirty ||
				_appId.IsDirty ||
				_entity.IsDirty ||
				_year.IsDirty ||
				_categories.IsDirty ||
				_description.IsDirty ||
				_beginDate.IsDirty ||
				_expectedDuration.IsDirty ||
				_expectedDurationUnit.IsDirty ||
				_pPCUniqueName.IsDirty ||
				_procedureTypeName.IsDirty ||
				_subProcedureTypeName.IsDirty ||
				_totalValue.IsDirty ||
				_locationCode.IsDirty ||
				_locationVersion.IsDirty ||
				_locationNorm.IsDirty ||
				_contactName.IsDirty ||
				_contactPhone.IsDirty ||
				_contactEmail.IsDirty ||
				_currencyCode.IsDirty ||
				_decimalPlaces.IsDirty ||
				_version.IsDirty ||
				_seleccionAbreviadaAcuerdoMarco.IsDirty;
			}
		}

		#endregion // IsDirty override

		#region Constructor

		/// <summary>
		/// Initialize properties of SupplierAnnualPurchasingPlanNASearchQueryResultSetModel
		/// </summary>
		public SupplierAnnualPurchasingPlanNASearchQueryResultSetModelGenerated() : base() 
		{
			// Each column gets a fresh node, and that node is then passed to AddChildNode through
			// its property. The property must be assigned first, or AddChildNode would receive
			// null. The pairs follow the same order as the property declarations.
			this.AppId = new Int64ValueNode();
			this.AddChildNode(AppId);
			this.Entity = new StringValueNode();
			this.AddChildNode(Entity);
			this.Year = new Int32ValueNode();
			this.AddChildNode(Year);
			this.Categories = new StringValueNode();
			this.AddChildNode(Categories);
			this.Description = new StringValueNode();
			this.AddChildNode(Description);
			// BeginDate and ExpectedDurationUnit are built from their own list-of-values node
			// types here, matching the property types, so a maintainer who changes a property type
			// must also change the matching new expression.
			this.BeginDate = new MonthLOVValueNode();
			this.AddChildNode(BeginDate);
			this.ExpectedDuration = new Int32ValueNode();
			this.AddChildNode(ExpectedDuration);
			this.ExpectedDurationUnit = new ExpectedDurationUnitLOVValueNode();
			this.AddChildNode(ExpectedDurationUnit);
			this.PPCUniqueName = new StringValueNode();
			this.AddChildNode(PPCUniqueName);
			this.ProcedureTypeName = new StringValueNode();
			this.AddChildNode(ProcedureTypeName);
			this.SubProcedureTypeName = new StringValueNode();
			this.AddChildNode(SubProcedureTypeName);
			this.TotalValue = new DecimalValueNode();
			this.AddChildNode(TotalValue);
			this.LocationCode = new StringValueNode();
			this.AddChildNode(LocationCode);
			this.LocationVersion = new StringValueNode();
			this.AddChildNode(LocationVersion);
			this.LocationNorm = new StringValueNode();
			this.AddChildNode(LocationNorm);
			this.ContactName = new StringValueNode();
			this.AddChildNode(ContactName);
			this.ContactPhone = new StringValueNode();
			this.AddChildNode(ContactPhone);
			this.ContactEmail = new StringValueNode();
			this.AddChildNode(ContactEmail);
			this.CurrencyCode = new StringValueNode();
			this.AddChildNode(CurrencyCode);
			this.DecimalPlaces = new Int16ValueNode();
			this.AddChildNode(DecimalPlaces);
			this.Version = new Int32ValueNode();
			this.AddChildNode(Version);
			// The last pair registers the final column. With this one, all twenty-two nodes that
			// IsDirty reads have been created, so IsDirty can be read safely on any instance once
			// construction returns.
			this.SeleccionAbreviadaAcuerdoMarco = new BooleanValueNode();
			this.AddChildNode(SeleccionAbreviadaAcuerdoMarco);

			// The validator is attached only after all child nodes exist. As shown, the concrete
			// validator class has an empty body, so it inherits the OnValidate below and accepts
			// every model.
			Validator = new SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValidator();
		}

		#endregion // Constructor
	}

	/// <summary>
	/// Generated validator base for the search-result model; it is bound to the concrete model
	/// type, so OnValidate receives that type directly and needs no cast.
	/// </summary>
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValidatorGenerated : NodeValidator<SupplierAnnualPurchasingPlanNASearchQueryResultSetModel>
	{
		/// <summary>
		/// No column checks are generated for this model. A derived validator that overrides this
		/// method is where rules for individual columns would go.
		/// </summary>
		protected override bool OnValidate(SupplierAnnualPurchasingPlanNASearchQueryResultSetModel node)
		{
			// The result starts as true and nothing changes it before the return, so every node
			// passes, whether its columns are empty, null-valued or filled.
			bool isValid = true;

			return isValid;
		}
	}

	/// <summary>
	/// The value node type for <see cref="SupplierAnnualPurchasingPlanNASearchQueryResultSetModel"/>.
	/// This class was generated, please do not change the implementation.
	/// </summary>
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SupplierAnnualPurchasingPlanNASearchQueryResultSetModel>
	{
		/// <summary>
		/// Constructs a value node of type <see cref="SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode"/>
		/// </summary>
		public SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeGenerated() : base() {}

		/// <summary>
		/// Constructs a value node of type <see cref="SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode"/> with the specified value.
		/// </summary>
		/// <param name="value">The value to set</param>
		public SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeGenerated(SupplierAnnualPurchasingPlanNASearchQueryResultSetModel value) : base(value) {}
	}

	/// <summary>
	/// The node type for a collection of <see cref="SupplierAnnualPurchasingPlanNASearchQueryResultSetModel"/>.
	/// This class was generated, please do not change the implementation.
	/// </summary>
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanNASearchQueryResultSetModelCollectionGenerated : NodeBase<SupplierAnnualPurchasingPlanNASearchQueryResultSetModel>
	{
	}

	/// <summary>
	/// The value node type for a collection of <see cref="SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode"/>.
	/// This class was generated, please do not change the implementation.
	/// </summary>
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode, SupplierAnnualPurchasingPlanNASearchQueryResultSetModel>
	{
	}

	#endregion // ValueNodeBase
}

namespace AlneDex.Mvc.Community.App.Models
{
	#region ValueNode

	#region SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode

	/// <summary>
	/// The value node type for <see cref="Nullable&lt;SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract&gt;"/>.
	/// This class was generated, please do not change the implementation.
	/// </summary>
	[Serializable]
	public class SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode : EnumValueNodeBase<SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract>
	{
		/// <summary>
		/// Constructs a value node of type <see cref="SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode"/>
		/// </summary>
		public SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode() : base() {}

		/// <summary>
		/// Constructs a value node of type <see cref="SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode"/> with the specified value.
		/// </summary>
		/// <param name="value">The value to set</param>
		public SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode(SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract value) : base(value) {}

		#region Equals methods

		/// <summary>
		/// Compares the node's enum value with an enum member name given as a string. Case by case:
		/// a node with a value against a non-blank string parses the string and compares; a node
		/// with a value against a blank string is false; a null node or a node without a value is
		/// equal exactly when the string is null, empty or whitespace. For example, an empty node
		/// == "  " is true.
		/// </summary>
		public static bool operator ==(SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode v1, string v2)
		{
			// Enum.Parse is case-sensitive here and throws ArgumentException for a string that
			// names no member, so an unknown name raises an exception instead of returning false.
			// A numeric string parses to that underlying number even when no member has it.
			return (object)v1 != null && v1.Value != null ? (!string.IsNullOrWhiteSpace(v2) ? v1.Value.Value.Equals((SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract)Enum.Parse(typeof(SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract), v2)) : false) : string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Mirror of == over the same three cases: a node with a value against a blank string gives
		/// true, and a null or empty node differs only from a non-blank string. It parses the
		/// string separately and throws on an unknown name in the same way as ==.
		/// </summary>
		public static bool operator !=(SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode v1, string v2)
		{
			return (object)v1 != null && v1.Value != null ? (!string.IsNullOrWhiteSpace(v2) ? v1.Value.Value != ((SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract)Enum.Parse(typeof(SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract), v2)) : true) : !string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// The hash code comes straight from the base. Like Equals, it does not use the string-name
		/// comparison of the operators above.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Equals(object) returns whatever the base returns. The string-based comparison applies
		/// only when == or != is used with a right operand whose static type is string, so Equals
		/// and == with a string can give different answers.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}

		#endregion
	}

	#endregion // SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode


	/// <summary>
	/// The value node type for a collection of <see cref="SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode"/>, where the source value type is <see cref="Nullable&lt;SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract&gt;"/>
	/// This class was generated, please do not change the implementation.
	/// </summary>
	[Serializable]
	public class SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode, Nullable<SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract>>
	{
	}

	#endregion // ValueNode
}
