using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Process;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Responses;
using AlneDex.Services.Community.Contracts.Structures.Enumerations;
using AlneDex.CertificateValidator.Client;
using Fenlalio.ReferenceData.Services.Contracts.MessageModels.Input;
using Fenlalio.ReferenceData.Client.ReferenceData.Shared.Client;
using Fenlalio.ReferenceData.Services.Contracts.MessageModels.Output;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Common.Util.General;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC model for GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel
	/// </summary>
	[Serializable]
	public partial class GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel : Generated.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelGenerated
	{

	}
}

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Node validator for GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel
	/// </summary>
	[Serializable]
	public partial class GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidator : Generated.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
	{
	}
}
