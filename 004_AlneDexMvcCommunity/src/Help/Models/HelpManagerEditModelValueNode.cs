/*
 * Declares the concrete value node that wraps a single HelpManagerEditModel; both constructors
 * pass through to the base unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Translation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
using AlneDex.Mvc.Community.Help.Models.Generated;
namespace AlneDex.Mvc.Community.Help.Models
{
	[Serializable]
	public class HelpManagerEditModelValueNode : HelpManagerEditModelValueNodeGenerated
	{
	    public HelpManagerEditModelValueNode() : base()
		{
		}
		/// <summary>
		/// Begins with the given model as its value.
		/// </summary>
		public HelpManagerEditModelValueNode(HelpManagerEditModel value)
			: base(value)
		{
		}
		
	}
}
