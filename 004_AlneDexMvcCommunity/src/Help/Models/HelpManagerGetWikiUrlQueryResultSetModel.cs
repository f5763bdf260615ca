/*
 * Declares the concrete wiki URL query result model; the three URL nodes and the validator come
 * from its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Translation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
using AlneDex.Mvc.Community.Help.Models.Generated;

namespace AlneDex.Mvc.Community.Help.Models
{
	[Serializable]
	public class HelpManagerGetWikiUrlQueryResultSetModel : HelpManagerGetWikiUrlQueryResultSetModelGenerated
	{
	    /// <summary>
	    /// The base constructor runs first, so the URL nodes already exist when this empty body is
	    /// reached.
	    /// </summary>
	    public HelpManagerGetWikiUrlQueryResultSetModel()
		{
            
		}
	}
}
