namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    /// <summary>
    /// Алтернативен начин за зареждане на модел за включване от друг контролер.
    /// </summary>
    public class SkinEditionSkinEditionContentItemModelCreator : AlneDex.Mvc.Community.Administration.Controllers.Generated.SkinEditionSkinEditionContentItemModelCreatorGenerated
    {
        /// <summary>
        /// Създава инстанция на класа и подава инстанция на старш модела
        /// </summary>
        /// <param name="parentModel">модел, който включва модела върнат от метода</param>
        public SkinEditionSkinEditionContentItemModelCreator(AlneDex.Mvc.Community.Administration.Models.SkinEditionModel parentModel) : base(parentModel)
        {
        }
    }
}
