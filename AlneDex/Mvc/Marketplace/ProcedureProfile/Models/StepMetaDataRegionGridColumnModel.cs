// Stand-in for the product's own code: a grid column a region of a procedure profile's step names (part 024's award edit hides the
// columns its step's region lists).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataRegionGridColumnModel : MVCModelBase
    {
        public StepMetaDataRegionGridColumnModel()
        {
            ColumnName = new GridColumnNameValueNode();
            AddChildNode(ColumnName);
        }

        public GridColumnNameValueNode ColumnName { get; set; }
    }
}
