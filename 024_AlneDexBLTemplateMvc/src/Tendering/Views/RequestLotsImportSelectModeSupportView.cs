/*
 * Declares the RequestLotsImportSelectMode support page as an empty subclass, so its model,
 * element fields and init come entirely from RequestLotsImportSelectModeSupportViewGenerated.
 */
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Imaging;
using Fenlalio.CommonLibrary.MvcLib.MVC;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Rendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    /// <summary>
    /// The class uses the compiler-supplied constructor, which chains to the base's parameterless
    /// one; adding a constructor with parameters here would remove that default.
    /// </summary>
    public class RequestLotsImportSelectModeSupportView : RequestLotsImportSelectModeSupportViewGenerated
    {
    }
}
