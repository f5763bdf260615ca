/*
 * Builds the view elements for the contract detail page's warranties section: a per-row "Detail"
 * link for the warranty documents grid, a break line, and a bold "Supplier Warranties:" label. The
 * break line and label are created once into shared fields, and later calls leave them as they
 * are. Both are parented to the _fdsWarrantiesSectionP2Gen field, so that fieldset should exist
 * before they are initialized. The detail link is rebuilt on every call. It opens a document page
 * in a modal dialog whose callback targets this controller's RefreshWarrantyDocuments action.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tendering.Controllers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {

        #region fdsWarrantiesSectionP2Gen FieldSet

        /// <summary>
        /// Builds a new link for one grid row, with no caching. The row index is appended to the Id
        /// so that links in different rows stay distinct; for example, row 3 gives
        /// lnkWarrantyDocumentDetail_3.
        /// </summary>
        public virtual MVCViewLink InitializeWarrantyDocumentDetailElement(MVCViewElement detailColColumn, DocumentModelValueNode item, int rowIdxWarrantyDocumentsGrid)
        {
            // One wrapper instance supplies the help text, the title and the visible text.
            StringValueWrapper helpAndTitleText = new StringValueWrapper("Detail");
            MVCViewLink lnkWarrantyDocumentDetail = new MVCViewLink("Community.Tendering.ContractDetailView.lnkWarrantyDocumentDetail@")
            {
                Controller = this,
                Id = $"lnkWarrantyDocumentDetail_{rowIdxWarrantyDocumentsGrid}",
                ParentElement = detailColColumn,
                HelpText = helpAndTitleText,
                Title = helpAndTitleText,
                Text = helpAndTitleText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })
            };
            // When the text is a format wrapper, each of its values becomes a FieldName/FieldValue
            // pair, with an empty string for any value that has none. The list is serialized into
            // the data-sentencevalues HTML attribute.
            if (lnkWarrantyDocumentDetail.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var tmp = lnkWarrantyDocumentDetail.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in tmp.Values)
                {
                    sentenceValues.Add(new { FieldName = String.Empty, FieldValue = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
                }
                lnkWarrantyDocumentDetail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Opens a 750 by 550 dialog with the id DocumentDisplay, showing the Documents area's
            // DocumentDisplay.Detail page. It passes this row's document id, turns off the
            // download option, and sets inCommunity from the model's IsFromContractNotice. The
            // dialog is set to ignore the Esc key.
            lnkWarrantyDocumentDetail.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                ModalDialogId = "DocumentDisplay",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Documents",
                ControllerName = "DocumentDisplay",
                ActionName = "Detail",
                Arguments = new MVCViewArgumentCollection(
                new MVCViewArgument[] { new MVCViewArgument() { Name = "id", Value = item.Value.Id }, new MVCViewArgument() { Name = "showDownloadDocument", Value = new BooleanValueWrapper(false) }, new MVCViewArgument() { Name = "inCommunity", Value = base.Model.IsFromContractNotice } }
                ),
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractDetailView",
                "RefreshWarrantyDocuments", false)
            });
            // The service action name passed here matches the controller and action that the click
            // trigger opens.
            base.GetServiceActionConfiguration(new[]
            {
                "DocumentDisplay.Detail"
            }, lnkWarrantyDocumentDetail);
            return lnkWarrantyDocumentDetail;
        }
        #region fdsWarrantiesSectionP2Gen:BrkSupplierWarrantiesListBreak BreakLine
        public virtual void InitializeWarrantiesSectionP2GenSupplierWarrantiesListBreakElement()
        {
            // The null check means only the first call creates the break line; repeated calls keep
            // the same instance.
            if (_fdsWarrantiesSectionP2GenBrkSupplierWarrantiesListBreak == null)
            {
                _fdsWarrantiesSectionP2GenBrkSupplierWarrantiesListBreak = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "fdsWarrantiesSectionP2Gen_brkSupplierWarrantiesListBreak",
                    ParentElement = _fdsWarrantiesSectionP2Gen
                };
            }
        }

        #endregion
        public virtual void InitializeSupplierWarrantiesLabelElement()
        {
            // The label is built only once; later calls keep the existing instance and its
            // settings.
            if (_lblSupplierWarrantiesLabel == null)
            {
                StringValueWrapper helpAndTitleText = new StringValueWrapper("Supplier Warranties:");
                // The visibility delegate shows the label only when the Warranties flag under the
                // contract's financial settings has a value and that value is true, so an unset
                // flag hides it.
                _lblSupplierWarrantiesLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblSupplierWarrantiesLabel")
                {
                    Controller = this,
                    Id = "lblSupplierWarrantiesLabel",
                    CssClass = "Bold",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value; }),
                    ParentElement = _fdsWarrantiesSectionP2Gen,
                    HelpText = helpAndTitleText,
                    Title = helpAndTitleText,
                    Text = helpAndTitleText
                };
                // This is the same sentence-value handling as for the detail link, done once when
                // the label is created.
                if (_lblSupplierWarrantiesLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var tmp = _lblSupplierWarrantiesLabel.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in tmp.Values)
                    {
                        sentenceValues.Add(new { FieldName = String.Empty, FieldValue = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
                    }
                    _lblSupplierWarrantiesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion


    }
}
