namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;

	/// <inheritdoc />
	[Serializable]
    public class VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel : Generated.VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelGenerated
    {       
    }
}
