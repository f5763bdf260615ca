using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
  /// <summary>
  /// Encapsulates validation logic for a <see cref="VideoTutorialManagementModel" />
  /// </summary>
[Serializable()]
public class VideoTutorialManagementModelValidator : AlneDex.Mvc.Community.Videotutorial.Models.Generated.VideoTutorialManagementModelValidatorGenerated
{
}
}
