/*
 * Declares an empty abstract base for a collection value node that holds
 * TermsOfUseExistsQueryParametersModelValueNode items over TermsOfUseExistsQueryParametersModel,
 * leaving all behaviour to MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	[Serializable]
	public abstract class TermsOfUseExistsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TermsOfUseExistsQueryParametersModelValueNode, TermsOfUseExistsQueryParametersModel>
	{
	}
}
