/*
 * Declares the abstract, serializable base for a value node that holds a collection of
 * HelpManagerEditModel items, typed by its value-node class; it adds no members of its own.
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
	public abstract class HelpManagerEditModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<HelpManagerEditModelValueNode, HelpManagerEditModel>
	{
	}
}
