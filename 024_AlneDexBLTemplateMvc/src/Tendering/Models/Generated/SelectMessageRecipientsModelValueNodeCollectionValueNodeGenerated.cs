/*
 * Declares the abstract generic base for a collection value node whose elements are
 * SelectMessageRecipientsModelValueNode wrappers around SelectMessageRecipientsModel.
 */
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Localization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Declares no members; its two type arguments fix the element node type and the model type.
	/// </summary>
	[Serializable]
	public abstract class SelectMessageRecipientsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectMessageRecipientsModelValueNode, SelectMessageRecipientsModel>
	{
	}
}
