#region Using Directives
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Utils;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Contracts.Utils;

using AlneDex.Mvc.Community.App.Models.Generated;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.App.Models
{
	/// <summary>
	/// Provides a strong-typed instance of <see cref="AnnualPurchasingPlanEditPublicModelGenerated" />.
	/// </summary>
	[Serializable]
	public class AnnualPurchasingPlanEditPublicModel : AnnualPurchasingPlanEditPublicModelGenerated // Base class is generated and all changes made in it can be lost!
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AnnualPurchasingPlanEditPublicModel" /> class with the specified initialization parameters.
		/// </summary>
		/// <param name="initAction">Nullable type. The model initialization action.</param>
		/// <param name="initPerspective">Nullable type. The model perspective to be applied.</param>
		public AnnualPurchasingPlanEditPublicModel(AnnualPurchasingPlanEditPublicInitActionEnum? initAction, AnnualPurchasingPlanEditPublicPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}
	}
}
