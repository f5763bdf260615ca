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

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	/// <summary>
	/// This is a generated abstract class for <see cref="AnnualPurchasingPlanEditPublicModelValueNodeCollectionValueNode" />.
	/// This class should not be modified.
	/// </summary>
	[Serializable]
	public abstract class AnnualPurchasingPlanEditPublicModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AnnualPurchasingPlanEditPublicModelValueNode, AnnualPurchasingPlanEditPublicModel>
	{
	}
}
