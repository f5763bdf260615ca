/*
 * Generated validation hook for GetSkinCodeByMarketIdQueryResultSetModel that checks nothing.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Models;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable]
	public abstract class GetSkinCodeByMarketIdQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Administration.Models.GetSkinCodeByMarketIdQueryResultSetModel> {

		/// <summary>
		/// Never reads node, so every call returns true, whatever row or null is passed.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Administration.Models.GetSkinCodeByMarketIdQueryResultSetModel node) {

			bool result = true;

			return result;
		}
	}
}
