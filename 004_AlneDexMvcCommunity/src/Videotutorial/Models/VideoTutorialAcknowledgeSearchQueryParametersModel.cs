using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Search params model class.
	/// </summary>
    [Serializable]
    public class VideoTutorialAcknowledgeSearchQueryParametersModel : VideoTutorialAcknowledgeSearchQueryParametersModelGenerated
	{
	}
}
