/*
 * Concrete, instantiable collection type for bulk-action models; its parameterless constructor
 * adds nothing, so all behaviour comes from its base.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    
    
    [System.SerializableAttribute()]
    public class VideoTutorialManagementBulkActionModelCollection : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialManagementBulkActionModelCollectionGenerated
    {
        
        public VideoTutorialManagementBulkActionModelCollection()
        {
        }
    }
}
