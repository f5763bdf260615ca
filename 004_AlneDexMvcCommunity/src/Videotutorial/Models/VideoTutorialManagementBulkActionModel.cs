/*
 * Concrete bulk-action model that callers construct; it forwards both optional enums unchanged to
 * the base, which builds all child nodes and substitutes Activate or Default for null.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    
    
    [System.SerializableAttribute()]
    public class VideoTutorialManagementBulkActionModel : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialManagementBulkActionModelGenerated
    {
        
        public VideoTutorialManagementBulkActionModel(System.Nullable<VideoTutorialManagementBulkActionInitActionEnum> initAction, System.Nullable<VideoTutorialManagementBulkActionPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective)
        {
        }
    }
}
