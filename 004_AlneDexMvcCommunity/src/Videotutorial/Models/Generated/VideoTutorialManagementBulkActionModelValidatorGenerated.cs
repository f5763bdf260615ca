/*
 * Supplies the abstract validator base for the bulk-action model, whose OnValidate returns true
 * for every node without reading any of its values.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    
    
    [System.SerializableAttribute()]
    public abstract class VideoTutorialManagementBulkActionModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<VideoTutorialManagementBulkActionModel>
    {
        
        protected override bool OnValidate(VideoTutorialManagementBulkActionModel node)
        {
            bool result = true;
            return result;
        }
    }
}
