/*
 * Declares the abstract value node that wraps a single HelpManagerEditModel; both constructors
 * pass straight through to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Translation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	[Serializable]
	public abstract class HelpManagerEditModelValueNodeGenerated: MVCModelValueNodeBase<HelpManagerEditModel>
	{
		public HelpManagerEditModelValueNodeGenerated(): base()
		{
		}
		/// <summary>
		/// Starts the node with the given model as its value.
		/// </summary>
		public HelpManagerEditModelValueNodeGenerated(HelpManagerEditModel value)
			: base(value)
		{
		}
		
	}
}
