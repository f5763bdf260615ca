/*
 * Lets a whole TenderingManagementModel be held as a single value node by closing
 * MVCModelValueNodeBase over it. It exposes the base's empty and value-taking constructors for
 * TenderingManagementModelValueNode to forward to.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Net;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validators;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Repository;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.BLTemplate.Services.Contracts.RepositoryEntities;



namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
	public abstract class TenderingManagementModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<TenderingManagementModel>
	{
		public TenderingManagementModelValueNodeGenerated() : base() {}
		/// <summary>
		/// Hands value to the base constructor unchanged; any handling of null belongs to
		/// MVCModelValueNodeBase.
		/// </summary>
		public TenderingManagementModelValueNodeGenerated(TenderingManagementModel value) : base(value) {}
	}
}
