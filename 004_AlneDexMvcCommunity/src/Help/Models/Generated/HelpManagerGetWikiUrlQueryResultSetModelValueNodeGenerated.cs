/*
 * Declares the abstract value node that wraps one HelpManagerGetWikiUrlQueryResultSetModel; its
 * two constructors forward to MVCModelValueNodeBase.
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
	public abstract class HelpManagerGetWikiUrlQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<HelpManagerGetWikiUrlQueryResultSetModel>
	{
		public HelpManagerGetWikiUrlQueryResultSetModelValueNodeGenerated(): base()
		{
		}
		/// <summary>
		/// Sets the given result model as the node's initial value.
		/// </summary>
		public HelpManagerGetWikiUrlQueryResultSetModelValueNodeGenerated(HelpManagerGetWikiUrlQueryResultSetModel value)
			: base(value)
		{
		}
		
	}
}
