/*
 * Handles two supplier-selection postbacks on the comparative analysis edit form by syncing the
 * model's supplier item tree with the checked option rows, then rendering one fieldset through a
 * writer from CreateHtmlTextWriter. The first handler updates the tree in place: it removes
 * entries whose rows are now unchecked, adds entries for newly checked rows, and clears the
 * select-all flag whenever it removes one. The budget handler rebuilds the tree from scratch, and
 * only while the current analysis is new. Both return an empty result because the markup goes
 * through the writer rather than a view.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ComparativeAnalysisEditController : ComparativeAnalysisEditControllerGenerated
    {
        protected override ActionResult SelectSupplierChangedInternal(FormCollection frmData)
        {

            // Creates an empty tree first so the lookups and adds below always have a value to
            // work on.
            if (!Model.SupplierItemsBySupplier.HasValue)
            {
                Model.SupplierItemsBySupplier.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNode>();
            }

            //Foreach row selected.
            if (Model.OptionsToShow.HasValue)
            {
                foreach (GetOptions4ComparativeAnalysisQueryResultSetModelValueNode node in Model.OptionsToShow.Value.ChildNodes)
                {
                    // A row counts as checked only when all three nullable layers are present and
                    // true; a missing layer means unchecked.
                    bool isChecked = node.Value.IsSelected.HasValue && node.Value.IsSelected.Value.HasValue && node.Value.IsSelected.Value.Value ? true : false;

                    // An entry matches a row on source identifier, class name and company code
                    // together. SingleOrDefault throws if two entries share that triple, so the
                    // tree must hold at most one entry per key.
                    var temp = Model.SupplierItemsBySupplier.Value.SingleOrDefault(o => o.Value.SourceUniqueIdentifier.Value == node.Value.UniqueIdentifier.Value && o.Value.SourceClassName.Value == node.Value.ClassName.Value && o.Value.OwnerCode.Value == node.Value.CompanyCode.Value);

                    // An existing entry is removed only when its row is unchecked. An existing
                    // entry whose row is still checked is left alone.
                    if (temp != null && !isChecked)
                    {
                        Model.SupplierItemsBySupplier.Value.RemoveChildNode(temp);

                        // After any removal not every supplier is selected, so a true select-all
                        // flag is turned off.
                        if (Model.IsSelectedAll.HasValue && Model.IsSelectedAll.Value.HasValue && Model.IsSelectedAll.Value.Value == true)
                        {
                            Model.IsSelectedAll.Value = false;
                        }
                    }
                    else if (temp == null)
                    {
                        // A new entry is added only for a checked row. Unlike in the budget
                        // handler, it also copies the reply, reply analysis and reply reference
                        // values from the row.
                        if (isChecked)
                        {
                            BusinessItemLineByOwnerModel childModel = new BusinessItemLineByOwnerModel();
                            childModel.OwnerCode.Value = node.Value.CompanyCode.Value;
                            childModel.OwnerName.Value = node.Value.CompanyName.Value;
                            childModel.SourceUniqueIdentifier.Value = node.Value.UniqueIdentifier.Value;
                            childModel.SourceClassName.Value = node.Value.ClassName.Value;
                            childModel.ReplyUniqueIdentifier.Value = node.Value.ProcedureReplyUniqueIdentifier.Value;
                            childModel.ReplyAnalysisUniqueIdentifier.Value = node.Value.ReplyAnalysisUniqueIdentifier.Value;
                            childModel.ReplyReference.Value = node.Value.ReplyAnalysisReference.Value;
                            Model.SupplierItemsBySupplier.Value.AddChildNode(new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNode(childModel));
                        }
                    }
                }
            }

            // GetValueOrDefault treats a missing flag as false, so null takes the replies/lots
            // branch. The test below must make the same choice so that the element rendered is the
            // one just initialized.
            if (Model.IsBudgetGroupComparativeAnalysis.Value.GetValueOrDefault() == false)
            {
                InitializeRepliesLotsUnderAnalysisP2GenElement();
            }
            else
            {
                InitializeGroupsUnderAnalysisP2GenElement();
            }

            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                if (Model.IsBudgetGroupComparativeAnalysis.Value.GetValueOrDefault() == false)
                {

                    this._fdsRepliesLotsUnderAnalysisP2Gen.Render(writer);
                }
                else
                {
                    this._fdsGroupsUnderAnalysisP2Gen.Render(writer);
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult SelectBudgetSupplierChangedInternal(FormCollection frmData)
        {
            // For an analysis that is not new, nothing is rebuilt or rendered, and only an empty
            // result is returned.
            if (Model.CurrentAnalysis.Value.IsNew)
            {
                // Replaces the whole tree, discarding earlier picks, so unchecked rows simply
                // never get added and no removal or select-all handling is needed.
                Model.SupplierItemsBySupplier.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNode>();
                // Foreach row selected.
                foreach (GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode node in Model.BudgetOptionsToShow.Value.ChildNodes)
                {
                    if (node.Value.IsSelected.HasValue && node.Value.IsSelected.Value.HasValue && node.Value.IsSelected.Value.Value)
                    {
                        // Only owner and source fields are set here; the reply fields are not
                        // filled from budget rows.
                        BusinessItemLineByOwnerModel childModel = new BusinessItemLineByOwnerModel();
                        childModel.OwnerCode.Value = node.Value.CompanyCode.Value;
                        childModel.OwnerName.Value = node.Value.CompanyName.Value;
                        childModel.SourceUniqueIdentifier.Value = node.Value.UniqueIdentifier.Value;
                        childModel.SourceClassName.Value = node.Value.ClassName.Value;
                        Model.SupplierItemsBySupplier.Value.AddChildNode(new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNode(childModel));
                    }
                }

                // Budget selections always refresh the groups fieldset, whatever
                // IsBudgetGroupComparativeAnalysis holds.
                InitializeGroupsUnderAnalysisP2GenElement();
                using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this._fdsGroupsUnderAnalysisP2Gen.Render(writer);
                }
            }
            return new EmptyResult();
        }
    }
}
