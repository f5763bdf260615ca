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

#endregion

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	/// <summary>
	/// This is a generated abstract class for <see cref="AnnualPurchasingPlanEditPublicModelValueNode" />.
	/// This class should not be modified.
	/// </summary>
	[Serializable]
	public abstract class AnnualPurchasingPlanEditPublicModelValueNodeGenerated : MVCModelValueNodeBase<AnnualPurchasingPlanEditPublicModel>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AnnualPurchasingPlanEditPublicModelValueNodeGenerated" /> class.
		/// </summary>
	    public AnnualPurchasingPlanEditPublicModelValueNodeGenerated()
	        : base()
	    {
	    }

		/// <summary>
		/// Initializes a new instance of the <see cref="AnnualPurchasingPlanEditPublicModelValueNodeGenerated" /> class with a specific 
		/// value of type <see cref="AnnualPurchasingPlanEditPublicModel" />.
		/// </summary>
		/// <param name="value">The specified value of the model.</param>
	    public AnnualPurchasingPlanEditPublicModelValueNodeGenerated(AnnualPurchasingPlanEditPublicModel value)
	        : base(value)
	    {
	    }
	}
}
