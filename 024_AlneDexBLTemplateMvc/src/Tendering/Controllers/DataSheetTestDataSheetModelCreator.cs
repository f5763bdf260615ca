/*
 * The creator of the data sheet include model for the data sheet test model. It inherits all of
 * its loading logic from DataSheetTestDataSheetModelCreatorGenerated and adds no overrides.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class DataSheetTestDataSheetModelCreator : DataSheetTestDataSheetModelCreatorGenerated
    {
        /// <summary>
        /// The parent model is handed straight to the base constructor, which stores it in
        /// ParentModel for LoadModel to read and update.
        /// </summary>
        public DataSheetTestDataSheetModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.DataSheetTestModel parentModel)
            : base(parentModel)
        { }
    }

}
