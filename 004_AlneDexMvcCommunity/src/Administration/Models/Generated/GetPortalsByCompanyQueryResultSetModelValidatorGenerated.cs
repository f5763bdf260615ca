/*
 * Generated validation hook for GetPortalsByCompanyQueryResultSetModel that applies no rules.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Models;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable]
	public abstract class GetPortalsByCompanyQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModel> {

		/// <summary>
		/// Never reads node, so every call returns true whatever row is passed, null included.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModel node) {

			bool result = true;

			return result;
		}
	}
}
