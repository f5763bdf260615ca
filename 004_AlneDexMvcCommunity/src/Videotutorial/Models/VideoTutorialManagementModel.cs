namespace AlneDex.Mvc.Community.Videotutorial.Models
{
	using System;
	using System.Reflection.Emit;
	using System.CodeDom.Compiler;

	using Fenlalio.CommonLibrary.Common.ExceptionHandling;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	



  /// <summary>
  /// Represents the <see cref="VideoTutorialManagementModel" /> Management model used by Ue
  /// </summary>
[Serializable()]
public class VideoTutorialManagementModel : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialManagementModelGenerated
{
  /// <summary>
  /// Constructor used to initialised the state of a <see cref="VideoTutorialManagementModel"/>.
  /// </summary>
  public VideoTutorialManagementModel(System.Nullable<VideoTutorialManagementInitActionEnum> initAction, System.Nullable<VideoTutorialManagementPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
  {
  }
}
}
