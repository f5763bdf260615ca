/*
 * Declares the concrete value node for a collection of HelpManagerGetWikiUrlQueryResultSetModel
 * items, with no members beyond those it inherits.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.TreeModel;
using Fenlalio.Translator.Mvc.Translation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
using AlneDex.Mvc.Community.Help.Models.Generated;

namespace AlneDex.Mvc.Community.Help.Models
{
	[Serializable]
	public class HelpManagerGetWikiUrlQueryResultSetModelValueNodeCollectionValueNode : HelpManagerGetWikiUrlQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}
