/*
 * Validator type that the SkinManagementModelGenerated constructor assigns to each new model; this
 * class adds nothing to the generated validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel.Channels;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Model class for SkinManagementModelValidator
	/// </summary>
	[Serializable]
	public class SkinManagementModelValidator : SkinManagementModelValidatorGenerated
	{
		/// <summary>
		/// With no override here, the inherited OnValidate returns true for every
		/// SkinManagementModel passed to it.
		/// </summary>
		public SkinManagementModelValidator() : base() {}
	}
}
