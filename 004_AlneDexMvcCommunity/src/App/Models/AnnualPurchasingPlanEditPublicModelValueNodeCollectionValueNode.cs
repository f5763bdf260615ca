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
	/// Provides a strong-typed instance of <see cref="AnnualPurchasingPlanEditPublicModelValueNodeCollectionValueNodeGenerated" />.
	/// </summary>
	[Serializable]
	public class AnnualPurchasingPlanEditPublicModelValueNodeCollectionValueNode : AnnualPurchasingPlanEditPublicModelValueNodeCollectionValueNodeGenerated // Base class is generated and all changes made in it can be lost!
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AnnualPurchasingPlanEditPublicModelValueNodeCollectionValueNode" /> class.
		/// </summary>
		public AnnualPurchasingPlanEditPublicModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
