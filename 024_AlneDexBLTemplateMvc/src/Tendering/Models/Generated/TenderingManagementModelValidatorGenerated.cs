/*
 * Provides the validation hook for TenderingManagementModel by overriding OnValidate from
 * NodeValidator. TenderingManagementModelValidator inherits it unchanged and is the instance the
 * model constructor attaches.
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
	public abstract class TenderingManagementModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<TenderingManagementModel>
	{
        /// <summary>
        /// Reads nothing from node, so any model, or even null, gets true; the method never returns
        /// false.
        /// </summary>
        protected override bool OnValidate(TenderingManagementModel node)
        {
			bool returnValue = true;

            
			return returnValue;
        }
	}
}
