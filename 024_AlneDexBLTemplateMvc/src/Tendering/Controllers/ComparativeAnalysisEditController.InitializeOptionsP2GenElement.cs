/*
 * Partial controller logic for the comparative analysis edit screen that puts a select-all
 * checkbox on the Options P2 grid and handles its AJAX click. InitializeOptionsP2GenElement
 * attaches the checkbox, whose click calls SelectAllProposals on this controller by GET with the
 * model key. SelectAllProposalsInternal flips the model's IsSelectedAll flag, marks every shown
 * option selected or unselected, and rebuilds SupplierItemsBySupplier to match. It then
 * re-initializes the replies-under-analysis fieldset and renders it through an HtmlTextWriter
 * instead of returning a view.
 */
using System.Linq;
using System.Xml.Serialization;

using System.Web;
using System.Web.SessionState;
using System.Web.Mvc;
using System.Web.UI;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Request;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Common;

using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;


using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Services;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// The generic controller for the «action».
	/// </summary>
	public partial class ComparativeAnalysisEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ComparativeAnalysisEditControllerGenerated
    {
        /// <summary>
		/// Initializes the Options P2 grid and adds the select-all checkbox to its first header column when that column has no text.
		/// </summary>
		public override void InitializeOptionsP2GenElement()
        {
            // The base call builds the grid and its header columns, so it must run before the
            // columns are inspected here.
            base.InitializeOptionsP2GenElement();

            if (this._grdOptionsP2Gen.HeaderColumns != null && this._grdOptionsP2Gen.HeaderColumns.Count > 0)
            {
                foreach (MVCViewGridHeaderColumn headerColumn in this._grdOptionsP2Gen.HeaderColumns)
                {
                    // Only the first header column is ever examined: if it has text the loop stops
                    // with no checkbox, otherwise the checkbox is attached and the loop stops, so
                    // at most one checkbox is added.
                    if (!string.IsNullOrEmpty(headerColumn.Text.Value))
                    {
                        break;
                    }

                    // IsChecked is true only when IsSelectedAll holds a value that is itself true;
                    // a missing, null or false flag gives an unchecked box.
                    MVCViewCheckBox chkSelectAll = new MVCViewCheckBox()
                    {
                        Id = "selectAllProposals",
                        IsVisible = new BooleanValueWrapper(true),
                        Name = "selectAllProposals_chkCheck",
                        IsChecked = Model.IsSelectedAll.HasValue && Model.IsSelectedAll.Value.HasValue && Model.IsSelectedAll.Value.Value ? Model.IsSelectedAll.Value.Value : false,

                    };

                    // The click is handled by SelectAllProposals in the Tendering area over AJAX
                    // with GET, sending the current ModelKey value as the specified model key.
                    chkSelectAll.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        ActionName = "SelectAllProposals",
                        AreaName = "Tendering",
                        ControllerName = "ComparativeAnalysisEdit",
                        UseAjax = true,
                        Method = HttpVerbs.Get,
                        IncludeModelKey = false,
                        IncludeSpecifiedModelKey = true,
                        ModelKey = Model.ModelKey.Value
                    });

                    headerColumn.CheckBox = chkSelectAll;

                    break;
                }
            }
        }

        /// <summary>
		/// The internal implementation of the task responding to the incoming action. Should be overridden, but not used directly.
		/// </summary>
		protected override System.Web.Mvc.ActionResult SelectAllProposalsInternal()
        {
            // Any state other than an explicit true counts as not selected, so a first click on a
            // fresh model selects everything and the next click clears it.
            if (!Model.IsSelectedAll.HasValue || !Model.IsSelectedAll.Value.HasValue || !Model.IsSelectedAll.Value.Value)
            {
                Model.IsSelectedAll.Value = true;
                // The owner list is reset before rebuilding, so lines left from an earlier partial
                // selection are dropped and rebuilt from the options alone.
                Model.SupplierItemsBySupplier.Value = new NodeBase<BusinessItemLineByOwnerModelValueNode>();

                if (Model.OptionsToShow.HasValue)
                {
                    foreach (GetOptions4ComparativeAnalysisQueryResultSetModelValueNode node in Model.OptionsToShow.Value.ChildNodes)
                    {
                        node.Value.IsSelected.Value = true;

                        // Lines are keyed by source identifier, class name and company code; with
                        // options A and B sharing all three, A adds a line and B finds it, so B is
                        // marked selected but adds nothing.
                        BusinessItemLineByOwnerModelValueNode rep = Model.SupplierItemsBySupplier.Value.SingleOrDefault(o => o.Value.SourceUniqueIdentifier.Value == node.Value.UniqueIdentifier.Value && o.Value.SourceClassName.Value == node.Value.ClassName.Value && o.Value.OwnerCode.Value == node.Value.CompanyCode.Value);

                        if (rep == null)
                        {
                            // Each new line copies owner, source and reply identifiers from the
                            // option, and its ReplyReference comes from the option's
                            // ReplyAnalysisReference.
                            BusinessItemLineByOwnerModel replyLine = new BusinessItemLineByOwnerModel();
                            replyLine.OwnerCode.Value = node.Value.CompanyCode.Value;
                            replyLine.OwnerName.Value = node.Value.CompanyName.Value;

                            replyLine.SourceUniqueIdentifier.Value = node.Value.UniqueIdentifier.Value;
                            replyLine.SourceClassName.Value = node.Value.ClassName.Value;
                            replyLine.ReplyUniqueIdentifier.Value = node.Value.ProcedureReplyUniqueIdentifier.Value;

                            replyLine.ReplyAnalysisUniqueIdentifier.Value = node.Value.ReplyAnalysisUniqueIdentifier.Value;
                            replyLine.ReplyReference.Value = node.Value.ReplyAnalysisReference.Value;

                            Model.SupplierItemsBySupplier.Value.AddChildNode(new BusinessItemLineByOwnerModelValueNode(replyLine));
                        }
                        
                    }
                }
            }
            else
            {
                // The clear path unmarks every option before emptying the owner list and setting
                // the flag to false.
                if (Model.OptionsToShow.HasValue)
                {
                    foreach (GetOptions4ComparativeAnalysisQueryResultSetModelValueNode node in Model.OptionsToShow.Value.ChildNodes)
                    {
                        node.Value.IsSelected.Value = false;
                    }
                }

                Model.SupplierItemsBySupplier.Value = new NodeBase<BusinessItemLineByOwnerModelValueNode>();
                Model.IsSelectedAll.Value = false;
            }

            // The replies element is re-initialized so it reflects the selection just changed
            // before it is rendered.
            this.InitializeRepliesUnderAnalysisP2GenElement();

            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                this._fdsRepliesUnderAnalysisP2Gen.Render(htmlTextWriter);
            }

            // The markup has already been written by the fieldset's Render call, so an empty
            // result is returned instead of a view.
            return new EmptyResult();
        }
    }
}
