/*
 * Abstract, serializable validator base for ProcedureBiddersRepliesListDetailModel, built on the
 * library's NodeValidator and overriding only OnValidate. The model's generated constructor
 * creates the derived ProcedureBiddersRepliesListDetailModelValidator and assigns it as the
 * model's Validator, so this override decides the result for every detail model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Configuration;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
        /// <summary>
        /// GENERATED CLASS, ANY MODIFICATIONS SHOULD BE PERFORMED ON THE DERIVED CLASSES
        /// </summary>
	[Serializable]
	public abstract class ProcedureBiddersRepliesListDetailModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListDetailModel>
	{
		/// <summary>
		/// Override as necessary
		/// </summary>
		/// <param name="node">ProcedureBiddersRepliesListDetailModel</param>
		/// <returns>bool</returns>
		protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListDetailModel node)
		{
			// Set to true and never changed by any check, so every node passes, whatever its
			// publish date, public flag or ids hold.
			bool returnValue  = true;
			// The derived validator does not override this method, so this true result is what
			// callers get.
			return returnValue;
		}
	}
}
