/*
 * Lets a whole TimelineModel be held as one value node by closing MVCModelValueNodeBase over it.
 * It exposes the base's empty and value-taking constructors for TimelineModelValueNode to forward
 * to.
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
	[Serializable]
	public abstract class TimelineModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<TimelineModel>
	{
		public TimelineModelValueNodeGenerated() : base() {}
		/// <summary>
		/// Passes value through unchanged; what a null value means is decided by
		/// MVCModelValueNodeBase.
		/// </summary>
		public TimelineModelValueNodeGenerated(TimelineModel value) : base(value) {}
	}
}
