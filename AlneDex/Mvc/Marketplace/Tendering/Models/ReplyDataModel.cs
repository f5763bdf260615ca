// Stand-in for the product's own code: the data of a reply (its questionnaire), as a reply analysis holds it; a data sheet (the
// reply's main form edit gives it to the data sheet manager as the sheet it edits).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyDataModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.DataSheet.Models.IDataSheetModel
    {
        public ReplyDataModel()
        {
            AddChildNode(QuestionnaireLocked = new BooleanValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
        }

        // Whether the reply's questionnaire is locked (then it opens read-only; none means editable).
        public BooleanValueNode QuestionnaireLocked { get; set; }

        // The sheet's unique identifier (a data sheet's, as the procedure edit reads its questionnaire's current sheet).
        public StringValueNode UniqueIdentifier { get; set; }
    }
}
