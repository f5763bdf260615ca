/*
 * Declares the concrete, serializable collection of HelpManagerGetWikiUrlQueryResultSetModel
 * nodes; it declares no members, and all its behaviour is inherited from
 * HelpManagerGetWikiUrlQueryResultSetModelCollectionGenerated.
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
using AlneDex.Mvc.Community.Help.Models.Generated;
namespace AlneDex.Mvc.Community.Help.Models
{
	[Serializable]
	public class HelpManagerGetWikiUrlQueryResultSetModelCollection : HelpManagerGetWikiUrlQueryResultSetModelCollectionGenerated
	{
	}
}
