using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.UtilityClasses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionEvents;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetPaymentTermsItemsByUniqueIdentifierQueryParametersGenerated collection object.
	/// </summary>
	[Serializable]
	public abstract class GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel>
	{
	}
}
