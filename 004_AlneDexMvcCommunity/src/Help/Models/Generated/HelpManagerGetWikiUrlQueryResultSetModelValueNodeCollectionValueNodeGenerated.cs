/*
 * Declares the abstract, serializable base for a value node holding a collection of
 * HelpManagerGetWikiUrlQueryResultSetModel items; it adds nothing beyond
 * MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.TreeModel;
using Fenlalio.Translator.Mvc.Translation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	[Serializable]
	public abstract class HelpManagerGetWikiUrlQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<HelpManagerGetWikiUrlQueryResultSetModelValueNode, HelpManagerGetWikiUrlQueryResultSetModel>
	{
	}
}
