/*
 * Concrete WhatIsIt view that adds nothing; all its behaviour comes from WhatIsItViewGenerated.
 */
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

/// <summary>
/// View for WhatIsIt
/// </summary>
namespace AlneDex.Mvc.Community.Users.Views {
    public class WhatIsItView : Generated.WhatIsItViewGenerated {
    }
}
