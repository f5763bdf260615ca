using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Models
{
	/// <summary>
	/// AnnualPurchasingPlanEditSupplierModel
	/// </summary>
	[Serializable()]
	public class AnnualPurchasingPlanEditSupplierModel : AnnualPurchasingPlanEditSupplierModelGenerated
	{
		/// <summary>
		/// Both arguments are nullable and go to the generated base unchanged. This class adds no
		/// check, default or conversion of its own, so a null initAction or null initPerspective
		/// reaches the base exactly as given. Any handling of null, or of an enum value outside the
		/// declared members, is left to the base constructor. This is the only constructor shown
		/// for the model, so callers cannot create an instance without supplying both values, even
		/// if one or both are null.
		/// </summary>
		public AnnualPurchasingPlanEditSupplierModel(AnnualPurchasingPlanEditSupplierInitActionEnum? initAction, AnnualPurchasingPlanEditSupplierPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	} // end of class AnnualPurchasingPlanEditSupplierModel
	
	/// <summary>
	/// AnnualPurchasingPlanEditSupplierModelValueNode
	/// </summary>
	[Serializable()]
	public class AnnualPurchasingPlanEditSupplierModelValueNode : AnnualPurchasingPlanEditSupplierModelValueNodeGenerated
	{
		/// <summary>
		/// Public constructor of AnnualPurchasingPlanEditSupplierModelValueNode
		/// </summary>
		public AnnualPurchasingPlanEditSupplierModelValueNode() : base()
		{
		}
		/// <summary>
		/// Public constructor of AnnualPurchasingPlanEditSupplierModelValueNode
		/// </summary>
		public AnnualPurchasingPlanEditSupplierModelValueNode(AnnualPurchasingPlanEditSupplierModel value) : base(value)
		{
		}
	} // end of class AnnualPurchasingPlanEditSupplierModelValueNode
	
	/// <summary>
	/// Collection of AnnualPurchasingPlanEditSupplierModelNode objects
	/// </summary>
	[Serializable()]
	public class AnnualPurchasingPlanEditSupplierModelCollection : AnnualPurchasingPlanEditSupplierModelCollectionGenerated
	{
		/// <summary>
		/// Public constructor of AnnualPurchasingPlanEditSupplierModelCollection
		/// </summary>
		public AnnualPurchasingPlanEditSupplierModelCollection() : base()
		{
		}
	} // end of AnnualPurchasingPlanEditSupplierModelCollection
	
	/// <summary>
	/// Collection of AnnualPurchasingPlanEditSupplierModelValueNode objects
	/// </summary>
	[Serializable()]
	public class AnnualPurchasingPlanEditSupplierModelValueNodeCollectionValueNode : AnnualPurchasingPlanEditSupplierModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Public constructor of AnnualPurchasingPlanEditSupplierModelValueNodeCollectionValueNode
		/// </summary>
		public AnnualPurchasingPlanEditSupplierModelValueNodeCollectionValueNode() : base()
		{
		}
	} // end of AnnualPurchasingPlanEditSupplierModelValueNodeCollectionValueNode
	
	/// <summary>
	/// AnnualPurchasingPlanEditSupplierModelValidator
	/// </summary>
	[Serializable()]
	public class AnnualPurchasingPlanEditSupplierModelValidator : AnnualPurchasingPlanEditSupplierModelValidatorGenerated
	{
		/// <summary>
		/// Public constructor of AnnualPurchasingPlanEditSupplierModelValidator
		/// </summary>
		public AnnualPurchasingPlanEditSupplierModelValidator() : base()
		{
		}
	} // end of AnnualPurchasingPlanEditSupplierModelValidator
} // end of AlneDex.BLTemplate.Mvc.App.Models
