/*
 * Backs a modal for choosing which interested suppliers receive documents. Adding moves the
 * companies ticked in the grid into a key/name recipients list and re-renders both panels.
 * Building the grid lists every interested supplier except those whose code is already in the
 * current selection. Sending flags the model as an interested-supplier send and hands control to
 * the opener's SendDocuments action. Index empties both the selection and the recipient list, so
 * each visit to the modal starts with no recipients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class SelectRecipientDocumentsInterestedSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.SelectRecipientDocumentsInterestedSupportControllerGenerated
    {
        #region - Actions -

        /// <summary>
        /// Adds the grid selection to the recipient list; with nothing selected, it only posts a
        /// warning and returns an empty result.
        /// </summary>
        protected override ActionResult AddInternal()
        {
            if (this.Model.SelectedCompaniesMessageRecipients.HasValue && this.Model.SelectedCompaniesMessageRecipients.Value.ChildNodesCount > 0)
            {
                // The recipient collection may be absent on first add, so it is created before
                // children are appended.
                if (!this.Model.CompaniesInterestedMessageRecipientsDocuments.HasValue)
                {
                    this.Model.CompaniesInterestedMessageRecipientsDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
                }
                // This is an inner join, so selected codes with no matching supplier are dropped,
                // and a code shared by several suppliers yields one pair per supplier. The keys
                // are compared with default string equality, which is case-sensitive. Example:
                // selected "C1","C2" and suppliers C1 "North", C3 "South" give one pair: Key "C1",
                // Value "North".
                this.Model.CompaniesInterestedMessageRecipientsDocuments.Value.AddChildNodes(System.Linq.Enumerable.Join<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode, string, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>)(this.Model.SelectedCompaniesMessageRecipients.Value), (System.Collections.Generic.IEnumerable<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>)(this.Model.SuppliersInterestedList.Value), (left) =>
                    {
                        return left.Value;
                    }, (right) =>
                    {
                        return right.Value.InterestedCompanyCode.Value;
                    }, (l, r) =>
                    {
                        // Each pair keeps the selected code as its key and the supplier's display
                        // name as its value.
                        Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode pair = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel());
                        pair.Value.Key.Value = l.Value;
                        pair.Value.Value.Value = r.Value.InterestedCompanyName.Value;
                        return pair;
                    }).ToList<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>());

                // Both panels are rebuilt from the updated model before they are rendered,
                // selected recipients first and then the grid.
                InitializedivSelectedRecipientsElement();

                InitializedivGridElement();

                using (HtmlTextWriter temporaryWriter = this.CreateHtmlTextWriter())
                {
                    _divdivSelectedRecipients.Render(temporaryWriter);

                    _divdivGrid.Render(temporaryWriter);
                }

                // The selection is replaced with an empty node only after rendering, so rendering
                // still sees the codes just added and the next add starts from nothing.
                this.Model.SelectedCompaniesMessageRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

            }
            else
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaSelectCompany.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Initializes the companies matching results element.
        /// </summary>
        public override void InitializeCompaniesMatchingResultsElement()
        {
            // The grid source is built in a separate collection, so suppliers can be removed from
            // it without altering the full interested list.
            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode supplierInterestedListDocuments = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();

            supplierInterestedListDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>();

            if (this.Model.SuppliersInterestedList != null && this.Model.SuppliersInterestedList.HasValue && this.Model.SuppliersInterestedList.Value.Count() > 0)
            {
                // The supplier children are collected into a list before they are added to the new
                // node.
                supplierInterestedListDocuments.Value.AddChildNodes(this.Model.SuppliersInterestedList.Value.ChildNodes.Select(p => p).ToList());

                // Check if any company has already been selected to receive documents
                // If yes, then remove it from the grid as it is already selected
                if (this.Model.SelectedCompaniesMessageRecipients != null && this.Model.SelectedCompaniesMessageRecipients.HasValue && this.Model.SelectedCompaniesMessageRecipients.Value.Count() > 0)
                {
                    foreach (var item in this.Model.SelectedCompaniesMessageRecipients.Value)
                    {
                        // The codes are matched ignoring case. Each selected code must match a
                        // supplier in the list, or First throws.
                        supplierInterestedListDocuments.Value.RemoveChildNode(supplierInterestedListDocuments.Value.First(p => String.Compare(p.Value.InterestedCompanyCode.Value, item.Value, true) == 0));
                    }
                }
            }

            // The grid's source is replaced by a new node holding only the suppliers that are
            // still unselected.
            this.Model.SuppliersInterestedListDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>();
            this.Model.SuppliersInterestedListDocuments.Value.AddChildNodes(supplierInterestedListDocuments.Value.ChildNodes);

            // The recipient collection is guaranteed to exist before the base initializer runs.
            if (!this.Model.CompaniesInterestedMessageRecipientsDocuments.HasValue)
            {
                this.Model.CompaniesInterestedMessageRecipientsDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            }

            // The base initializer is called last, after the filtered list and recipient
            // collection are in place.
            base.InitializeCompaniesMatchingResultsElement();
        }

        /// <summary>
        /// Sends the documents internal.
        /// </summary>
        protected override ActionResult SendDocumentsInternal()
        {
            // Sending needs at least one recipient in the list; otherwise a translated warning is
            // shown and the modal stays open.
            if (Model.CompaniesInterestedMessageRecipientsDocuments.HasValue && Model.CompaniesInterestedMessageRecipientsDocuments.Value.ChildNodesCount > 0)
            {
                // The flag is set before the modal closes, so the opener's SendDocuments action
                // can see that this send is for interested suppliers.
                this.Model.IsSendingInterested.Value = true;

                return this.CloseModalAndCallOpenerAction("Tendering", "BuyerWorkArea", "SendDocuments");
            }
            else
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
                {
                    ScreenCode = "Global.Messages.BuyerDossierSelectOneSupplierDocuments",
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Please select at least a company to send the documents.")
                }.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Indexes the internal.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            // With no model, nothing is cleared and an empty result is returned instead of the
            // base view.
            if (this.Model != null)
            {
                // Clearing previous selections to prevent repetition of recipients
                if (this.Model.SelectedCompaniesMessageRecipients.Value != null) this.Model.SelectedCompaniesMessageRecipients.Value.ClearChildNodes();
                // Both lists are emptied in place only if they exist, and this happens before the
                // base index builds the view.
                if (this.Model.CompaniesInterestedMessageRecipientsDocuments.Value != null) this.Model.CompaniesInterestedMessageRecipientsDocuments.Value.ClearChildNodes();

                return base.IndexInternal();
            }
            else
            {
                return new EmptyResult();
            }
        }

        #endregion
    }
}
