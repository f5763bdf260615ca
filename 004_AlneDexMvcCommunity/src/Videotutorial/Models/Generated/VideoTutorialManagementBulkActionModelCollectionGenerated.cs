/*
 * Declares an abstract, serializable NodeBase over VideoTutorialManagementBulkActionModel that
 * adds no members of its own.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    
    
    [System.SerializableAttribute()]
    public abstract class VideoTutorialManagementBulkActionModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VideoTutorialManagementBulkActionModel>
    {
    }
}
