using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
  /// <summary>
  /// Used for encapsulating handy operations on a collection of <see cref="VideoTutorialManagementModel" />
  /// </summary>
[Serializable()]
public class VideoTutorialManagementModelCollection : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialManagementModelCollectionGenerated
{
}
}
