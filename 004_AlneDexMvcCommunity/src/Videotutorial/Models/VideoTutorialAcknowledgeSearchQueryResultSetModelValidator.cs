using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;


using AlneDex.Mvc.Community.Videotutorial.Models.Generated;



namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    /// <summary>
    /// Validator class for the <see cref="VideoTutorialAcknowledgeSearchQueryResultSetModel"/>
    /// </summary>
    [Serializable]
    public class VideoTutorialAcknowledgeSearchQueryResultSetModelValidator : VideoTutorialAcknowledgeSearchQueryResultSetModelValidatorGenerated
	{
		

	}
}
