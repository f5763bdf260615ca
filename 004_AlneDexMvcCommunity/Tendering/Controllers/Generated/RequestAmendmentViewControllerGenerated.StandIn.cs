// Stand-in for the product's own generated code: the piece of the generated request amendment view controller that builds its
// change list's repeater (InitializeChangesP2GenTableChangesRepeaterChangesElement), which the piece
// RequestAmendmentViewControllerGenerated.InitializeEffectiveDateGenElement.cs calls and no file of either part holds. It builds
// the repeater as the part's other repeater initializers build theirs: one row for each change of the amendment notice (the
// model's RequestAmendment details). Which of the 150 repeater entries (rpteAddedLot, rpteChangedFinancialSettings ...) a change
// shows is picked on conditions that no file gives (no file names a value of the change type, and the entries' names are not made
// of a change's values), so none is invented here: each row holds no entry, and the changes list shows none of its entries.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Tendering.Models;

    public abstract partial class RequestAmendmentViewControllerGenerated
    {
        // The repeater of the amendment notice's changes, in the changes table; its rows hold no entry (see above).
        public virtual void InitializeChangesP2GenTableChangesRepeaterChangesElement()
        {
            if (_fdsChangesP2GenTblTableChangesRptRepeaterChanges == null)
            {
                _fdsChangesP2GenTblTableChangesRptRepeaterChanges = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges",
                    ValueNode = () => { return Model.RequestAmendment.Value.Details; },
                    ParentElement = _fdsChangesP2GenTblTableChanges
                };

                _fdsChangesP2GenTblTableChangesRptRepeaterChanges.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AmendmentNoticeDetailModelValueNode, AmendmentNoticeDetailModel>(Model.RequestAmendment.Value.Details,
                        (rowIdxRepeaterChanges, item) => {
                            var rptRepeaterChangesRow = new MVCViewRepeaterElement(_fdsChangesP2GenTblTableChangesRptRepeaterChanges, rowIdxRepeaterChanges, null)
                            {
                                Controller = this
                            };

                            // The row's one item; no entry is added to it (the conditions that pick one are in no file).
                            var repItemRepeaterChanges = new MVCViewRepeaterElementItem(rptRepeaterChangesRow, null);
                            repItemRepeaterChanges.ParentElement = rptRepeaterChangesRow;
                            rptRepeaterChangesRow.Items.Add(repItemRepeaterChanges);

                            return rptRepeaterChangesRow;
                    });

                if ((Model.RequestAmendment.Value.Details != null) && Model.RequestAmendment.Value.Details.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.RequestAmendment.Value.Details);
                    nodeId.Name = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges";
                    Model.RequestAmendment.Value.Details.NodeId = nodeId;
                }
            }
        }
    }
}
