namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{	
	using System;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
	using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.ValueNodes;
	using Fenlalio.ReferenceData.MvcBase.Organization.Models;
	using Fenlalio.ReferenceData.MvcBase.Organization.Models.ValueNodes;
	using Fenlalio.ReferenceData.MvcBase.Translations.Models;
	using Fenlalio.ReferenceData.MvcBase.Translations.Models.ValueNodes;
	using Fenlalio.ReferenceData.MvcBase.Metadata.Models;
	using Fenlalio.ReferenceData.MvcBase.Metadata.Models.ValueNodes;
	using Fenlalio.ReferenceData.MvcBase.Misc.Models;
	using Fenlalio.ReferenceData.MvcBase.Misc.Models.ValueNodes;
	using Fenlalio.ReferenceData.MvcBase.Security.Models;
	using Fenlalio.ReferenceData.MvcBase.Security.Models.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.BusinessLogic.Extensions;
	using Fenlalio.Receiver.MvcBase.Common.Models.Enumerations;
	using Fenlalio.Translator.MvcBase.Common.Models.Enumerations;
	using AlneDex.Mvc.Community.Certificatekb.Models;

	/// <summary>
	/// Abstract base for a collection of result-row value nodes. The management model uses it to
	/// hold the matching results.
	/// </summary>
	[Serializable]
	public abstract class EldeDexLoggingSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EldeDexLoggingSearchQueryResultSetModelValueNode, EldeDexLoggingSearchQueryResultSetModel>
	{
		/// <summary>
		/// Protected, so only subclasses can construct it.
		/// </summary>
		protected EldeDexLoggingSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
