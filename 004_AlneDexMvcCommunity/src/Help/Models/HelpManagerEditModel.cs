/*
 * Declares the concrete help page edit model; all its state and rules come from
 * HelpManagerEditModelGenerated.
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
	public class HelpManagerEditModel : HelpManagerEditModelGenerated
	{
	    /// <summary>
	    /// Either argument may be null, in which case InitAction reads as Create and
	    /// CurrentPerspective as Default.
	    /// </summary>
	    public HelpManagerEditModel(HelpManagerEditInitActionEnum? initAction, HelpManagerEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
}
