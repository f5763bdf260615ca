/*
 * Binds the errors-and-omissions widget into a buyer work area by inheriting all of the generated
 * creator's behaviour. This subclass only forwards the parent model, item and index to the base
 * constructor.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class BuyerWorkAreaErrorsAndOmissionsWidgetModelCreator : BuyerWorkAreaErrorsAndOmissionsWidgetModelCreatorGenerated
    {
        public BuyerWorkAreaErrorsAndOmissionsWidgetModelCreator(
            BuyerWorkAreaModel parentModel,
            StepMetaDataRegionModelValueNode item,
            int itemIndex) : base(parentModel, item, itemIndex)
        {
        }
    }
}
