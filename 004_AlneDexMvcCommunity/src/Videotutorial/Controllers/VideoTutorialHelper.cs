namespace AlneDex.Mvc.Community.Videotutorial.Controllers
{
	/// <summary>
	/// Base functionality implementations for common tasks concerning the video tutorial module
	/// </summary>
	public class VideoTutorialHelper
	{
		/// <summary>
		/// Character used to split some file line information
		/// </summary>
		public const char SPLIT_CHAR = ';';

		/// <summary>
		/// Message used when the document being uploaded has no valid format
		/// </summary>
		public const string MSG_INVALID_DOCUMENT_FORMAT = "Global.Notifications.InvalidFileFormat";

		/// <summary>
		/// Message used when the uloaded file was successfuly validated
		/// </summary>
		public const string MSG_SUCCESSFUL_FILE_VALIDATION = "Global.Notifications.SuccessfulFileValidation";

		/// <summary>
		/// Message used when the uploaded file contains more than one VideoTutorial for the same portal
		/// </summary>
		public const string MSG_CANNOT_ADD_DUPLICATED_PORTALS = "Global.Notifications.CannotInsertDuplicatesPortals";

		/// <summary>
		/// Message used when trying to add a batch of videotutorials without a file
		/// </summary>
		public const string MSG_BATCH_PLEASE_SELECT_A_FILE = "Global.Notifications.VideoBatchPleaseSelectAFile";

		/// <summary>
		/// Notificacion when trying to add another video tutorial to the same portal and pageid
		/// </summary>
		public const string IN_MSG_A_VIDEO_WITH_THIS_CONFIGURATION_ALREADY_EXIST = "Global.Notifications.CannotAddAnotherVideoTutorialWithSamePageId";

		/// <summary>
		/// Notification when trying to concat the portal name returns null
		/// </summary>
		public const string IN_MSG_PORTAL_DOES_NOT_EXIST = "Global.Notifications.PortalDoesNotExist";
		
		/// <summary>
		/// Notification when parsing file and content has two equal portal names
		/// </summary>
		public const string IN_MSG_FILE_HAS_DUPLICATED_VIDEO = "Global.Notifications.DuplicatedVideoOnFile";
		
		/// <summary>
		/// Notificacion when trying to save a video tutorial with invalid width.
		/// </summary>
		public const string IN_MSG_VIDEO_INVALID_WIDTH = "Global.Notifications.VideoInvalidWidth";
		
		/// <summary>
		/// Notification when trying to save a video tutorial with invalid height
		/// </summary>
		public const string IN_MSG_VIDEO_INVALID_HEIGHT = "Global.Notifications.VideoInvalidHeight";
		
		/// <summary>
		/// The message when videotutorials are activated wtih successfull
		/// </summary>
		public const string MSG_VIDEO_TUTORIALS_ACTIVATED_SUCCESSFULY = "Global.Notifications.VideosActivatedSuccessfuly";

		/// <summary>
		/// Message when the user tries to activate a set of videotutorials without having select none
		/// </summary>
		public const string MSG_SELECT_VIDEO_TUTORIALS_FOR_ACTIVATION = "Global.Notifications.SelectVideosForActivation";

		/// <summary>
		/// Message that indicates that the download of the files has been successfull but the activation of them on the database when wrong
		/// </summary>
		public const string MSG_WARN_VIDEOS_NOT_ACTIVATED = "Global.Notifications.WarningVideosNotActivated";

		/// <summary>
		/// Method that returns the default message of a specific code
		/// </summary>
		/// <param name="code">The code to search the message</param>
		/// <returns>Returns the message associated to that code</returns>
		public static string GetDefaultMessage(string code)
		{
			// Stays null for any code without a default text, so callers must handle a null
			// return.
			string ret = null;
			
			// Only the IN_MSG_ codes have defaults here; the MSG_ codes fall through to the
			// default branch and return null.
			switch(code)
			{
			case IN_MSG_A_VIDEO_WITH_THIS_CONFIGURATION_ALREADY_EXIST:
				ret = "This pageId already has a video tutorial with this configuration";
				break;
			case IN_MSG_PORTAL_DOES_NOT_EXIST:
				// The {0} placeholder is meant for string.Format with the portal name; formatting
				// with no argument throws a FormatException.
				ret = "A portal with the name '{0}' does not exist";
				break;
			
			case IN_MSG_FILE_HAS_DUPLICATED_VIDEO:
				// The {0} placeholder takes the page that is duplicated in the uploaded file.
				ret = "The file has duplicated videos for the page '{0}'";
				break;
			case IN_MSG_VIDEO_INVALID_WIDTH:
				// The {0} placeholder takes the rejected width value, for example "Invalid width
				// '0'".
				ret = "Invalid width '{0}'";
				break;
			case IN_MSG_VIDEO_INVALID_HEIGHT:
				ret = "Invalid height '{0}'";
				break;
			
			default:
			    break;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Message used when the user document being uploade has no valid format
		/// </summary>
		public string TXT_INVALID_DOCUMENT_FORMAT = Helpers.CommunitySentences.VideoTutorialMessages.TXT_INVALID_DOCUMENT_FORMAT.Value;

		/// <summary>
		/// Message used when the uloaded file was successfuly validated
		/// </summary>
		public string TXT_SUCCESSFUL_FILE_VALIDATION = Helpers.CommunitySentences.VideoTutorialMessages.TXT_SUCCESSFUL_FILE_VALIDATION.Value;

		/// <summary>
		/// Message used when the uloaded file contains more than one VideoTutorial for the same portal
		/// </summary>
		public string TXT_CANNOT_ADD_DUPLICATED_PORTALS = Helpers.CommunitySentences.VideoTutorialMessages.TXT_CANNOT_ADD_DUPLICATED_PORTALS.Value;

		/// <summary>
		/// Message informing that one video tutorial has been successfuly saved
		/// </summary>
		public string TXT_ONE_VIDEO_CREATED_SUCCESSFULY = Helpers.CommunitySentences.VideoTutorialMessages.TXT_ONE_VIDEO_CREATED_SUCCESSFULY.Value;

		/// <summary>
		/// Message to the user when all the batch videot utorials were saved wtih success
		/// </summary>
		public string TXT_BATCH_VIDEOS_CREATED_SUCCESSFULY = Helpers.CommunitySentences.VideoTutorialMessages.TXT_BATCH_VIDEOS_CREATED_SUCCESSFULY.Value;

		/// <summary>
		/// Message to inform the user that a video tutorial cannot be created because already exists on the database another with the same pageId and portal
		/// </summary>
		public string TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION = Helpers.CommunitySentences.VideoTutorialMessages.TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION.Value;
	
		/// <summary>
		/// Message to inform the user that he needs to select a file
		/// </summary>
		public string TXT_BATCH_PLEASE_SELECT_A_FILE = Helpers.CommunitySentences.VideoTutorialMessages.TXT_BATCH_PLEASE_SELECT_A_FILE.Value;

		/// <summary>
		/// Message informing that a video tutorial has been successfuly activated
		/// </summary>
		public string TXT_VIDEO_TUTORIALS_ACTIVATED_SUCCESSFULY = Helpers.CommunitySentences.VideoTutorialMessages.TXT_VIDEO_TUTORIALS_ACTIVATED_SUCCESSFULY.Value;

		/// <summary>
		/// Message to inform the user that he needs to select videotutorials before activating them
		/// </summary>
		public string TXT_SELECT_VIDEO_TUTORIALS_FOR_ACTIVATION = Helpers.CommunitySentences.VideoTutorialMessages.TXT_SELECT_VIDEO_TUTORIALS_FOR_ACTIVATION.Value;

		/// <summary>
		/// Warning message, the user must understand the one or more videos were not activate due to an error
		/// </summary>
		public string TXT_WARN_VIDEOS_NOT_ACTIVATED = Helpers.CommunitySentences.VideoTutorialMessages.TXT_WARN_VIDEOS_NOT_ACTIVATED.Value;
	}
}
