// Stand-in for the product's own code: the selection of a data sheet (its questionnaire) in a request's data, which the
// procedure edit's e-auction checks mark with the step it belongs to and the message of a lot choice that is not valid.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DataSheetSelectionModel : MVCEntityModelBase
    {
        public DataSheetSelectionModel()
        {
            AddChildNode(Items = new DataSheetSelectionItemModelValueNodeCollectionValueNode());
        }

        // Its items (part 024's negotiation request edit resets those of a lot no longer negotiated).
        public DataSheetSelectionItemModelValueNodeCollectionValueNode Items { get; set; }

        // The name of the screen's step the selection is shown in.
        public string StepName { get; set; }
    }
}
