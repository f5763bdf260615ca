/*
 * Drives a modal widget where the user picks interested supplier companies to receive documents.
 * Suppliers from SuppliersInterestedList are split into two collections:
 * CompaniesInterestedMessageRecipientsDocuments holds chosen recipients as code/name pairs, and
 * SuppliersInterestedListDocuments holds the suppliers not yet chosen. Adding moves the selected
 * codes from the second collection to the first and re-renders both screen areas. Sending hands
 * off to the opener's SendDocuments action only when at least one recipient exists. Opening the
 * index clears the selection and the recipient list before the base view is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Linq;
    using System.Web.Mvc;

    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class WidgetSelectRecipientDocumentsInterestedSupportController :
        WidgetSelectRecipientDocumentsInterestedSupportControllerGenerated
    {
        /// <summary>
        /// Adds the currently selected company codes to the recipient list and refreshes the
        /// recipients and grid areas; shows an error if nothing is selected.
        /// </summary>
        protected override ActionResult AddInternal()
        {
            if (this.Model.SelectedCompaniesMessageRecipients.HasValue
                && this.Model.SelectedCompaniesMessageRecipients.Value.ChildNodesCount > 0)
            {
                // The recipient collection is created on demand so the duplicate lookup and
                // AddChildNode below have a collection to work on.
                if (!this.Model.CompaniesInterestedMessageRecipientsDocuments.HasValue)
                {
                    this.Model.CompaniesInterestedMessageRecipientsDocuments.Value = new NodeBase<KeyValuePairModelValueNode>();
                }

                // Each selected value is a company code matched exactly against
                // InterestedCompanyCode, producing a pair whose key is the code and whose value is
                // the company name. For example, selecting "C1" with a supplier ("C1", "Acme")
                // yields Key "C1" and Value "Acme". Selected codes with no matching supplier
                // produce no pair.
                var companiesToAdd = this.Model.SelectedCompaniesMessageRecipients.Value
                    .Join(
                        this.Model.SuppliersInterestedList.Value,
                        left => left.Value,
                        right => right.Value.InterestedCompanyCode.Value,
                        (l, r) => new KeyValuePairModelValueNode(new KeyValuePairModel())
                            {
                                Key =
                                    {
                                        Value
                                        =
                                        l.Value
                                    },
                                Value =
                                    {
                                        Value
                                        =
                                        r.Value
                                        .InterestedCompanyName
                                        .Value
                                    }
                            })
                    .ToList();

                foreach (var companiesToAddItem in companiesToAdd)
                {
                    // A code already in the recipient list is skipped, so adding the same company
                    // twice leaves a single entry.
                    var existingCompany = this.Model.CompaniesInterestedMessageRecipientsDocuments.Value
                        .Where(o => o.Value.Key.Value == companiesToAddItem.Value.Key.Value).FirstOrDefault();

                    if (existingCompany == null)
                    {
                        this.Model.CompaniesInterestedMessageRecipientsDocuments.Value.AddChildNode(
                            companiesToAddItem);
                        // The newly added company is also removed from the list of suppliers still
                        // on offer, so it leaves the selectable side.
                        var n = this.Model.SuppliersInterestedListDocuments.Value.Where(j => j.Value.InterestedCompanyCode.Value == companiesToAddItem.Value.Key.Value).FirstOrDefault();
                        this.Model.SuppliersInterestedListDocuments.Value.RemoveChildNode(n);}
                    
                }

                // The selection is cleared so that the next add starts from an empty choice.
                this.Model.SelectedCompaniesMessageRecipients.Value = null;

                this.InitializedivSelectedRecipientsElement();

                this.InitializedivGridElement();
                // Both refreshed areas are written through the HTML writer, and the action itself
                // returns an empty result.
                using (var writer = this.CreateHtmlTextWriter())
                {
                    this._divdivSelectedRecipients.Render(writer);
                    this._divdivGrid.Render(writer);
                }
            }
            else
            {
                this.AddMessageToPanel(
                    MessageType.Error,
                    Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaSelectCompany.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the list of suppliers still available by copying every interested supplier and
        /// removing those already chosen as recipients. It then stores the result in
        /// SuppliersInterestedListDocuments.
        /// </summary>
        public override void InitializeCompaniesMatchingResultsElement()
        {
            var element = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();

            element.Value = new NodeBase<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>();

            if (this.Model.SuppliersInterestedList != null && this.Model.SuppliersInterestedList.HasValue
                && this.Model.SuppliersInterestedList.Value.Count() > 0)
            {
                element.Value.AddChildNodes(
                    this.Model.SuppliersInterestedList.Value.ChildNodes
                        .Select(p => p).ToList());

                if (this.Model.CompaniesInterestedMessageRecipientsDocuments != null &&
                    this.Model.CompaniesInterestedMessageRecipientsDocuments.HasValue
                    && this.Model.CompaniesInterestedMessageRecipientsDocuments.Value.Count() > 0)
                {
                    // Company codes are compared without regard to case. With suppliers A, B and C
                    // and recipient b, the available list ends as A and C.
                    foreach (var item in this.Model.CompaniesInterestedMessageRecipientsDocuments.Value)
                    {
                        element.Value.RemoveChildNode(
                            element.Value.First(
                                p => string.Compare(p.Value.InterestedCompanyCode.Value, item.Value.Key.Value, true) == 0));

                    }
                }
            }

            // The available list is replaced rather than merged, so it always reflects the current
            // recipients.
            this.Model.SuppliersInterestedListDocuments.Value = new NodeBase<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode>();
            this.Model.SuppliersInterestedListDocuments.Value.AddChildNodes(element.Value.ChildNodes);


            // This ensures the recipient collection exists before the base initialization runs,
            // even when no supplier data was present.
            if (!this.Model.CompaniesInterestedMessageRecipientsDocuments.HasValue)
            {
                this.Model.CompaniesInterestedMessageRecipientsDocuments.Value = new NodeBase<KeyValuePairModelValueNode>();
            }

            base.InitializeCompaniesMatchingResultsElement();
        }

        /// <summary>
        /// Sending requires at least one recipient. Otherwise a translated error is shown and the
        /// modal stays open.
        /// </summary>
        protected override ActionResult SendDocumentsInternal()
        {
            if (this.Model.CompaniesInterestedMessageRecipientsDocuments.HasValue
                && this.Model.CompaniesInterestedMessageRecipientsDocuments.Value.ChildNodesCount > 0)
            {
                // The flag is set on the model before control passes to the opener's SendDocuments
                // action in the WidgetSupplierDocuments controller.
                this.Model.IsSendingInterested.Value = true;
                return this.CloseModalAndCallOpenerAction("Tendering", "WidgetSupplierDocuments", "SendDocuments");
            }

            this.AddMessageToPanel(
                MessageType.Error,
                new TranslatorValueWrapper
                    {
                        ScreenCode = "Global.Messages.BuyerDossierSelectOneSupplierDocuments",
                        DefaultValue =
                            new StringValueWrapper(
                            "Please select at least a company to send the documents.")
                    }.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Each fresh opening of the widget starts with no selection and no recipients. The child
        /// nodes are cleared in place, and the base index then builds the view.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            if (this.Model != null)
            {
                if (this.Model.SelectedCompaniesMessageRecipients.Value != null)
                {
                    this.Model.SelectedCompaniesMessageRecipients.Value.ClearChildNodes();
                }

                if (this.Model.CompaniesInterestedMessageRecipientsDocuments.Value != null)
                {
                    this.Model.CompaniesInterestedMessageRecipientsDocuments.Value.ClearChildNodes();
                }

                return base.IndexInternal();
            }

            // Without a model, nothing is rendered.
            return new EmptyResult();
        }
    }
}
