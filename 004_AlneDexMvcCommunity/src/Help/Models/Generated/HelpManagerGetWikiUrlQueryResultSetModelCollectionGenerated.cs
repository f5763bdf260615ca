/*
 * Declares the abstract, serializable base for a collection node of
 * HelpManagerGetWikiUrlQueryResultSetModel items; it adds no members, which leaves all behaviour
 * to NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.TreeModel;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Mvc.Translation;
using Fenlalio.CommonLibrary.MetaModels.Models;
namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	[Serializable]
	public abstract class HelpManagerGetWikiUrlQueryResultSetModelCollectionGenerated: NodeBase<HelpManagerGetWikiUrlQueryResultSetModel>
	{
	}
}
