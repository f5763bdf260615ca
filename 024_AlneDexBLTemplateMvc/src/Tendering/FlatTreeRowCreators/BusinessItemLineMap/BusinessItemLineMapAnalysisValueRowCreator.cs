/*
 * Row creator for analysis-value map lines that keeps the inherited line-value layout and again
 * sets the row's checkbox flag to hidden after the base configuration.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;


namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [System.Serializable()]
    public class BusinessItemLineMapAnalysisValueRowCreator : BusinessItemLineMapLineValueRowCreator<BusinessItemLineAnalysisValueMapTag>
    {
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);

            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
        }
    }
}
