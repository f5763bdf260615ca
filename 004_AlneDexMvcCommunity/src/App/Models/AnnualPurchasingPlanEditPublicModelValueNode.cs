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

#endregion

namespace AlneDex.Mvc.Community.App.Models
{
	/// <summary>
	/// Provides a strong-typed instance of <see cref="AnnualPurchasingPlanEditPublicModelValueNodeGenerated" />.
	/// </summary>
	[Serializable]
	public class AnnualPurchasingPlanEditPublicModelValueNode : AnnualPurchasingPlanEditPublicModelValueNodeGenerated // Base class is generated and all changes made in it can be lost!
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AnnualPurchasingPlanEditPublicModelValueNode" /> class.
		/// </summary>
		public AnnualPurchasingPlanEditPublicModelValueNode()
			: base()
		{
		}
	

		/// <summary>
		/// Initializes a new instance of the <see cref="AnnualPurchasingPlanEditPublicModelValueNode" /> class with a specific 
		/// value of type <see cref="AnnualPurchasingPlanEditPublicModel" />.
		/// </summary>
		/// <param name="value">The specified value of the model.</param>
		public AnnualPurchasingPlanEditPublicModelValueNode(AnnualPurchasingPlanEditPublicModel value)
			: base(value)
		{
		}
	}
}
