/*
 * Collection-valued node whose entries are SkinManagementModelValueNode items, each wrapping one
 * SkinManagementModel. The generic arguments to MVCModelValueNodeCollectionBase in the generated
 * base fix both the entry type and the model type, and this class adds no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Model class for SkinManagementModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public class SkinManagementModelValueNodeCollectionValueNode : SkinManagementModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Only constructor; it takes no items and forwards to the generated base's protected
		/// parameterless constructor.
		/// </summary>
		public SkinManagementModelValueNodeCollectionValueNode() : base() { }
	}
}
