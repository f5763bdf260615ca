/*
 * Concrete value node holding a bulk-action model, with an empty constructor and one that takes
 * the model; both only call the matching base constructor.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    
    
    [System.SerializableAttribute()]
    public class VideoTutorialManagementBulkActionModelValueNode : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialManagementBulkActionModelValueNodeGenerated
    {
        
        public VideoTutorialManagementBulkActionModelValueNode()
        {
        }
        
        public VideoTutorialManagementBulkActionModelValueNode(VideoTutorialManagementBulkActionModel value) : 
                base(value)
        {
        }
    }
}
