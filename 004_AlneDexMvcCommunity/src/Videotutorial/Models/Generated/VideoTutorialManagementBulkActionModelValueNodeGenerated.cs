/*
 * Wraps a VideoTutorialManagementBulkActionModel in an abstract, serializable value node: one
 * constructor leaves the value to the base type's default, and the other passes the given model
 * straight to the base constructor.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    
    
    [System.SerializableAttribute()]
    public abstract class VideoTutorialManagementBulkActionModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<VideoTutorialManagementBulkActionModel>
    {
        
        public VideoTutorialManagementBulkActionModelValueNodeGenerated()
        {
        }
        
        public VideoTutorialManagementBulkActionModelValueNodeGenerated(VideoTutorialManagementBulkActionModel value) : 
                base(value)
        {
        }
    }
}
