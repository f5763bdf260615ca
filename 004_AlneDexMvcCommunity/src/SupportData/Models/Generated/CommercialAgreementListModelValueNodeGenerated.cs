/*
 * Wraps a single CommercialAgreementListModel as a value node, the item type that the generated
 * CommercialAgreementListModelValueNodeCollectionValueNode holds. Both constructors pass straight
 * through to MVCEntityModelValueNodeBase, which owns the value.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Validators.Common;
using Fenlalio.CommonLibrary.MvcLib.Validators.Rules;
using Fenlalio.CommonLibrary.MvcLib.Validators.Rules.Generic;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts.SupportData;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
	/// [GENERATED CODE - PLEASE DO NOT CHANGE]
	/// 
	/// Represents generated MVC model value node: AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementListModelValueNode .
	/// MVC Model.
	/// </summary>
	[Serializable]
	public abstract class CommercialAgreementListModelValueNodeGenerated : MVCEntityModelValueNodeBase<CommercialAgreementListModel>
	{

		#region [ Constructors ]
		
		/// <summary>
		/// Creates the node without a model, leaving the value to whatever the base class sets by
		/// default.
		/// </summary>
		public CommercialAgreementListModelValueNodeGenerated()
			: base()
		{
		}
		
		/// <summary>
		/// Wraps the given model. How a null argument is handled is up to the base constructor.
		/// </summary>
		public CommercialAgreementListModelValueNodeGenerated(CommercialAgreementListModel value)
			: base(value)
		{
		}

		#endregion

    }
}
