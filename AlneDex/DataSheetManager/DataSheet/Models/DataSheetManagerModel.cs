// Stand-in for the product's own code: the model of the data sheet manager that a screen includes.
namespace AlneDex.DataSheetManager.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DataSheetManagerModel : MVCInstanceModelBase
    {
        public DataSheetManagerModel()
        {
            AddChildNode(CurrentDivision = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode());
        }

        // The division of the data sheet being edited, which the including screen takes back.
        public AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode CurrentDivision { get; set; }
    }
}
