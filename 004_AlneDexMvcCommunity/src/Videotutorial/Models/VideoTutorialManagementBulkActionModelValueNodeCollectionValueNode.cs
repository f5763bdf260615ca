/*
 * Concrete collection of bulk-action model value nodes; its single parameterless constructor adds
 * nothing, leaving all behaviour to the inherited collection base.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    
    
    [System.SerializableAttribute()]
    public class VideoTutorialManagementBulkActionModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        
        public VideoTutorialManagementBulkActionModelValueNodeCollectionValueNode()
        {
        }
    }
}
