/*
 * Overrides four per-row cell initializers of the reply-analysis attachment grid. Each one takes
 * the element built by the generated base class and then resets its value from tags on the row's
 * document. The confidential checkbox fetches the document from the documents service by id and
 * checks itself when one of three tag names is present. The warranty value, number and valid-until
 * cells instead read prefix-encoded tags already on the row model, strip the prefix and use the
 * remainder. The number and date cells are filled only when the model's matching visibility flag
 * is true.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Tags.Models;
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using System.Globalization;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    public partial class ReplyAnalysisEditController : ReplyAnalysisEditControllerGenerated
    {
        /// <summary>
        /// Makes one documents-service call for every grid row it is invoked for, so a grid of N
        /// attachments costs N round trips.
        /// </summary>
        public override MVCViewCheckBox InitializeConfidentialDocElement(MVCViewElement confidentialColColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            MVCViewCheckBox model = base.InitializeConfidentialDocElement(confidentialColColumn, item, rowIdxGridAttachments);
            // Forcing false here discards whatever the base set, so the checkbox state depends
            // only on the tags of the fetched document.
            model.IsChecked = false;

            GetDocumentByIdResponseMessage response = null;
            // The response is held in the outer variable so it can still be read after the client
            // is disposed at the end of the using block.
            using (var serviceClient = new DocumentsServiceClient())
            {
                var request = new GetDocumentByIdRequestMessage(CurrentUserContext);
                request.DocumentId = item.Value.Id.Value;
                response = serviceClient.GetDocumentById(request);
            }

            // A null response or a null document leaves the box unchecked rather than raising an
            // error.
            if (response != null && response.Doc != null)
            {
                if (response.Doc.Tags != null && response.Doc.Tags.ExistingEntities != null && response.Doc.Tags.ExistingEntities.Items != null)
                {
                    // The three checks are independent and can only turn the box on, so their
                    // order does not matter and any single matching tag name is enough.
                    if (response.Doc.Tags.ExistingEntities.Items.FirstOrDefault(t => t.Name == "ReplyAnalysisConfidentialDocument") != null)
                        model.IsChecked = true;

                }

                if (response.Doc.Tags != null && response.Doc.Tags.ExistingEntities != null && response.Doc.Tags.ExistingEntities.Items != null)
                {
                    if (response.Doc.Tags.ExistingEntities.Items.FirstOrDefault(t => t.Name == "ConfidentialAttestationDocument") != null)
                        model.IsChecked = true;
                }

                if (response.Doc.Tags != null && response.Doc.Tags.ExistingEntities != null && response.Doc.Tags.ExistingEntities.Items != null)
                {
                    // The whole literal must match, so a tag such as
                    // "AcceptedConfidentiality:False" does not check the box.
                    if (response.Doc.Tags.ExistingEntities.Items.FirstOrDefault(t => t.Name == "AcceptedConfidentiality:True") != null)
                        model.IsChecked = true;
                }
            }

            return model;
        }
        /// <summary>
        /// Unlike the checkbox, this reads tags already loaded on the row model and makes no
        /// service call.
        /// </summary>
        public override MvcViewCurrencyBox InitializeWarrantyValueBoxElement(MVCViewElement warrantyValueColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
         {
            MvcViewCurrencyBox returnValue = base.InitializeWarrantyValueBoxElement(warrantyValueColumn, item, rowIdxGridAttachments);

            if (item != null && item.Value != null && item.Value.Tags != null && item.Value.Tags.Value != null)
            {
                // The first tag whose name starts with the prefix wins and any later ones are
                // ignored. The lambda dereferences Value.Name.Value on each tag without null
                // checks.
                TagModelValueNode tagValue = item.Value.Tags.Value.FirstOrDefault(t => t.Value.Name.Value.StartsWith("ReplyAnalysisWarrantyValueDocument:"));
                if (tagValue != null && tagValue.HasValue)
                {
                    // For example, "ReplyAnalysisWarrantyValueDocument:1250.50" becomes "1250.50"
                    // and parses to 1250.50 under the invariant culture, which expects a dot
                    // separator. Replace removes every occurrence of the prefix, and decimal.Parse
                    // throws on malformed text, unlike the TryParse used for the date.
                    returnValue.Value = new DecimalValueNode(decimal.Parse(tagValue.Value.Name.Value.Replace("ReplyAnalysisWarrantyValueDocument:", ""), CommonCultureHelper.Invariant));

                }
            }

            return returnValue;
         }
        public override MVCViewSpan InitializeWarantyNumberLabelElement(MVCViewElement warrantyNumberColColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            MVCViewSpan returnValue = base.InitializeWarantyNumberLabelElement(warrantyNumberColColumn, item, rowIdxGridAttachments);
            // when sent to approvals populate warantyNumber from Tag
            if (base.Model.IsWarrantyNumberVisible.HasValue)
            {
                var isWarrantyNumberVisibleValue = base.Model.IsWarrantyNumberVisible.Value;
                if (isWarrantyNumberVisibleValue.HasValue)
                {
                    // Three nested checks are needed: the outer node has a value, the inner
                    // nullable has a value, and that value is true. If the flag is null or false,
                    // the base text is kept.
                    if (base.Model.IsWarrantyNumberVisible.Value.Value)
                    {
                        if (item != null && item.Value != null && item.Value.Tags != null && item.Value.Tags.Value != null)
                        {
                            TagModelValueNode tagValue = item.Value.Tags.Value.FirstOrDefault(t => t.Value.Name.Value.StartsWith("ReplyAnalysisWarrantyNumberDocument:"));
                            if (tagValue != null && tagValue.HasValue)
                                returnValue.Text = new StringValueWrapper(tagValue.Value.Name.Value.Replace("ReplyAnalysisWarrantyNumberDocument:", ""));
                        }
                    }
                }
            }
            return returnValue;
        }

        public override MVCViewDateTimeBox InitializeWarrantyValidUntilDateTimeBoxElement(MVCViewElement warrantyValidUntilDateColColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
            MVCViewDateTimeBox returnValue = base.InitializeWarrantyValidUntilDateTimeBoxElement(warrantyValidUntilDateColColumn, item, rowIdxGridAttachments);
            // when sent to approvals populate warranty valid until date from Tag
            if (base.Model.IsWarrantyValidUntilVisible.HasValue)
            {
                var isWarrantyValidUntilValue = base.Model.IsWarrantyValidUntilVisible.Value;
                if (isWarrantyValidUntilValue.HasValue)
                {
                    if (base.Model.IsWarrantyValidUntilVisible.Value.Value)
                    {
                        if (item != null && item.Value != null && item.Value.Tags != null && item.Value.Tags.Value != null)
                        {
                            TagModelValueNode tagValue = item.Value.Tags.Value.FirstOrDefault(t => t.Value.Name.Value.StartsWith("ReplyAnalysisWarrantyValidUntilDocument:"));
                            if (tagValue != null && tagValue.HasValue)
                            {
                                DateTime myDate;
                                // This date is parsed with the current MVC culture, not the
                                // invariant one used for the value. AdjustToUniversal converts the
                                // result to UTC, and text that fails to parse silently keeps the
                                // base value.
                                if (DateTime.TryParse(tagValue.Value.Name.Value.Replace("ReplyAnalysisWarrantyValidUntilDocument:", ""), MvcCultureHelper.Current, DateTimeStyles.AdjustToUniversal, out myDate))
                                {
                                    returnValue.Value = new DateTimeValueNode() { Value = myDate };
                                }
                            }
                                
                        }
                    }
                }
            }
            return returnValue;
        }
    }
}
