/*
 * Concrete validator that the model's constructor attaches; it adds nothing, so the OnValidate
 * from its base accepts every node.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    
    
    [System.SerializableAttribute()]
    public class VideoTutorialManagementBulkActionModelValidator : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialManagementBulkActionModelValidatorGenerated
    {
        
        public VideoTutorialManagementBulkActionModelValidator()
        {
        }
    }
}
