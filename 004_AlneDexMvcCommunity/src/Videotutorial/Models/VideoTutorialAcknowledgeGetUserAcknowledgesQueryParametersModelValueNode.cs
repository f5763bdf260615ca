namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;

	/// <inheritdoc />
	[Serializable]
    public class VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNode : Generated.VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNodeGenerated
    {
		/// <inheritdoc />
		public VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNode()
        {
        }

		/// <inheritdoc />
		public VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNode(VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel value) : base(value)
        {
        }
    }
}
