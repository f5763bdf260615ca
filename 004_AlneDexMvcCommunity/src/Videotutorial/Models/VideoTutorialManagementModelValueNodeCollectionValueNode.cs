using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
  /// <summary>
  /// Used for holding a collection of <see cref="VideoTutorialManagementModel" />s
  /// </summary>
[Serializable()]
public class VideoTutorialManagementModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialManagementModelValueNodeCollectionValueNodeGenerated
{
   	/// <summary>
  /// Constructor with no value
  /// </summary>
	public VideoTutorialManagementModelValueNodeCollectionValueNode() {}
}
}
