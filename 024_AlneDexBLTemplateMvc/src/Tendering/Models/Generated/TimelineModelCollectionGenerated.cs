/*
 * Declares an abstract, serializable collection base for TimelineModel by closing NodeBase over
 * that type. It adds no members, so TimelineModelCollection gets all of its behaviour from
 * NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Net;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validators;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Repository;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.BLTemplate.Services.Contracts.RepositoryEntities;


using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Serializable is not inherited, so TimelineModelCollection declares it again.
	/// </summary>
	[Serializable]
	public abstract class TimelineModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TimelineModel>
	{
	}
}
