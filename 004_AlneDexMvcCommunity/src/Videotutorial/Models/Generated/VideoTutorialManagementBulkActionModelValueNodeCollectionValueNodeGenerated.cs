/*
 * Declares an abstract, serializable collection base that pairs the bulk-action model's value node
 * type with the model type and adds no members.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    
    
    [System.SerializableAttribute()]
    public abstract class VideoTutorialManagementBulkActionModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<VideoTutorialManagementBulkActionModelValueNode, VideoTutorialManagementBulkActionModel>
    {
    }
}
