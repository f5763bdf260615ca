using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
  /// <summary>
  /// Used for holding a value tree state of a <see cref="VideoTutorialManagementModel" />
  /// </summary>
[Serializable()]
public class VideoTutorialManagementModelValueNode : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialManagementModelValueNodeGenerated
{
   	/// <summary>
  /// Constructor with no value
  /// </summary>
	public VideoTutorialManagementModelValueNode() {}
	/// <summary>
  /// Constructor with value
  /// </summary>
	public VideoTutorialManagementModelValueNode(VideoTutorialManagementModel value) : base(value)
	{
	}
}
}
