namespace AlneDex.Mvc.Community.Videotutorial.Controllers
{
    using Generated;
    
	/// <inheritdoc />
    public class VideoTutorialManagementController : VideoTutorialManagementControllerGenerated
    {
    }
}
