// Stand-in for the product's own code: a row of the qualification items of an award, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel : MVCModelBase
    {
        public GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel()
        {
            QualificationItemID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(QualificationItemID);
            NotesAndNonCompliancesCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NotesAndNonCompliancesCount);
        }

        // The qualification item of the row (the notes and non-compliances dialog matches its selected item on it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode QualificationItemID { get; set; }

        // How many notes and non-compliances the item holds (the dialog counts those it adds and removes).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NotesAndNonCompliancesCount { get; set; }
    }
}
