using System;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	/// <summary>
	/// Validation handler for model VideoTutorialByPortalsSearchQueryResultSet
	/// </summary>
	[Serializable]
	public class VideoTutorialByPortalsSearchQueryResultSetModelValidator : VideoTutorialByPortalsSearchQueryResultSetModelValidatorGenerated
	{

	}
	
}
