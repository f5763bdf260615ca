/*
 * Builds the view elements for the cells of a nested documents grid in the contract notice view:
 * spans that show a document's order number, description, periodicity year and year fraction, and
 * a link that opens a modal with the document's additional information. Each method takes its
 * column element as the parent, plus three row indices (envelope, envelope item, document) that go
 * into the element Id so each cell in the nested grid gets a distinct Id. Each method ends with
 * the same step: when the element's Text is a StringFormatValueWrapper, its values are written as
 * JSON into a data-sentencevalues attribute. The methods are virtual and hand the element back to
 * the caller.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using ReferenceData.Mvc.Client.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Builders;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Basic view controller for ContractNoticeView
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// Initialize the MVCViewSpan element orderNumber
        /// </summary>
        public virtual MVCViewSpan InitializeDocsP2GenOrderNumberDocumentNameElement(MVCViewElement orderNumberColumn, ContractEnvelopeItemDocModelValueNode docsItem, int rowIdxDocs, ContractEnvelopeItemModelValueNode envelopeItemItem, int rowIdxEnvelopeItem, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // The Id puts the envelope index first, then the envelope item index, then the
            // document index. For example, 0, 2 and 1 give
            // "grdDocsP2Gen_0_2_tdOrderNumber_spnDocumentName_1". Text is null when the document
            // node or its OrderNumber has no value, and the && stops docsItem.Value from being
            // read when the node is empty.
            var element = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("grdDocsP2Gen_{0}_{1}_tdOrderNumber_spnDocumentName_{2}", rowIdxEnvelopeItems, rowIdxEnvelopeItem, rowIdxDocs),
                ParentElement = orderNumberColumn,
                Text = ((docsItem.HasValue && docsItem.Value.OrderNumber.HasValue) ? docsItem.Value.OrderNumber : null),
            };
            
            // Only a StringFormatValueWrapper carries a Values list. Any other kind of Text leaves
            // the span without the data-sentencevalues attribute.
            if ((element.Text is StringFormatValueWrapper))
            {
                var valuesList = new List<object>();
                var formatElem = (element.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatElem.Values)
                {
                    // Each format value becomes an object with an empty type, and a missing value
                    // becomes an empty string, so the list has one entry per value. For example,
                    // values "A" and a missing one give [{type:"",value:"A"},{type:"",value:""}].
                    valuesList.Add(new
                    {type = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
                }
                // Assigning through the indexer sets the attribute under this key, replacing any
                // value already stored under it.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            return element;
        }

        /// <summary>
        /// Initialize the MVCViewSpan element orderNumber
        /// </summary>
        public virtual MVCViewSpan InitializeDocsP2GenDummyOrderNumberDocumentNameElement(MVCViewElement dummyOrderNumberColumn, ContractEnvelopeItemDocModelValueNode docsItem, int rowIdxDocs, ContractEnvelopeItemModelValueNode envelopeItemItem, int rowIdxEnvelopeItem, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Shows the same OrderNumber text as the span built above, but uses the dummy column
            // as its parent and "tdDummyOrderNumber" in its Id. This keeps the Ids of the two
            // spans distinct for the same row indices.
            var element = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("grdDocsP2Gen_{0}_{1}_tdDummyOrderNumber_spnDocumentName_{2}", rowIdxEnvelopeItems, rowIdxEnvelopeItem, rowIdxDocs),
                ParentElement = dummyOrderNumberColumn,
                Text = ((docsItem.HasValue && docsItem.Value.OrderNumber.HasValue) ? docsItem.Value.OrderNumber : null),
            };
            
            // Same format-value step as the order number span, so the dummy span carries the same
            // data-sentencevalues content when its Text is a format wrapper.
            if ((element.Text is StringFormatValueWrapper))
            {
                var valuesList = new List<object>();
                var formatElem = (element.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatElem.Values)
                {
                    valuesList.Add(new
                    {type = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            return element;
        }

        /// <summary>
        /// Initialize the MVCViewSpan element documentName
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentNameP2GenDocumentNameElement(MVCViewElement documentNameColumn, ContractEnvelopeItemDocModelValueNode docsItem, int rowIdxDocs, ContractEnvelopeItemModelValueNode envelopeItemItem, int rowIdxEnvelopeItem, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Text comes from the document's Description rather than from a field named after the
            // element. It is null when the document node or its Description has no value. The Id
            // prefix is "tdDocumentNameP2Gen", while the order number spans use "grdDocsP2Gen".
            var element = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdDocumentNameP2Gen_{0}_{1}_spnDocumentName_{2}", rowIdxEnvelopeItems, rowIdxEnvelopeItem, rowIdxDocs),
                ParentElement = documentNameColumn,
                Text = ((docsItem.HasValue && docsItem.Value.Description.HasValue) ? docsItem.Value.Description : null),
            };
            
            // Repeats the format-value serialization so that a description built from a format
            // keeps its values on the span.
            if ((element.Text is StringFormatValueWrapper))
            {
                var valuesList = new List<object>();
                var formatElem = (element.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatElem.Values)
                {
                    valuesList.Add(new
                    {type = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            return element;
        }

        /// <summary>
        /// Initialize the MVCViewSpan element documentPeriodicityYear
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentPeriodicityYearP2GenDocumentPeriodicityYearElement(MVCViewElement documentPeriodicityYearColumn, ContractEnvelopeItemDocModelValueNode docsItem, int rowIdxDocs, ContractEnvelopeItemModelValueNode envelopeItemItem, int rowIdxEnvelopeItem, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Text is the document's PeriodicityYear, or null when the node or the year has no
            // value. For example, indices 1, 0 and 3 give
            // "tdDocumentPeriodicityYearP2Gen_1_0_spnDocumentPeriodicityYear_3".
            var element = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdDocumentPeriodicityYearP2Gen_{0}_{1}_spnDocumentPeriodicityYear_{2}", rowIdxEnvelopeItems, rowIdxEnvelopeItem, rowIdxDocs),
                ParentElement = documentPeriodicityYearColumn,
                Text = ((docsItem.HasValue && docsItem.Value.PeriodicityYear.HasValue) ? docsItem.Value.PeriodicityYear : null),
            };
            
            if ((element.Text is StringFormatValueWrapper))
            {
                var valuesList = new List<object>();
                var formatElem = (element.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatElem.Values)
                {
                    valuesList.Add(new
                    {type = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            return element;
        }

        /// <summary>
        /// Initialize the MVCViewSpan element documentPeriodicityYearFraction
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentPeriodicityYearFractioP2GenDocumentPeriodicityYearFractionElement(MVCViewElement documentPeriodicityYearFractionColumn, ContractEnvelopeItemDocModelValueNode docsItem, int rowIdxDocs, ContractEnvelopeItemModelValueNode envelopeItemItem, int rowIdxEnvelopeItem, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // Text is the document's PeriodicityYearFraction, or null when it is missing. The
            // method name and the Id prefix both use "Fractio" while the span part of the Id uses
            // "Fraction", so code that matches this element by Id must use both spellings as they
            // stand.
            var element = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdDocumentPeriodicityYearFractioP2Gen_{0}_{1}_spnDocumentPeriodicityYearFraction_{2}", rowIdxEnvelopeItems, rowIdxEnvelopeItem, rowIdxDocs),
                ParentElement = documentPeriodicityYearFractionColumn,
                Text = ((docsItem.HasValue && docsItem.Value.PeriodicityYearFraction.HasValue) ? docsItem.Value.PeriodicityYearFraction : null),
            };
            
            // Same format-value step as the other spans in this grid.
            if ((element.Text is StringFormatValueWrapper))
            {
                var valuesList = new List<object>();
                var formatElem = (element.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatElem.Values)
                {
                    valuesList.Add(new
                    {type = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            return element;
        }

        /// <summary>
        /// Initialize the MVCViewLink element viewTextLink
        /// </summary>
        public virtual MVCViewLink InitializeViewTextLinkP3GenElement(MVCViewElement viewTextColumn, ContractEnvelopeItemDocModelValueNode docsItem, int rowIdxDocs, ContractEnvelopeItemModelValueNode envelopeItemItem, int rowIdxEnvelopeItem, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // One wrapper is shared as the link's HelpText, Title and Text, so all three show
            // "View Text".
            var viewTextLinkViewTextLinkViewTextLinkHelpText = new StringValueWrapper("View Text");
            // The string passed to the constructor differs from the Id, which is built from the
            // three row indices like the span Ids.
            var element = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkViewTextLinkP3Gen@@@")
            {
                Controller = this,
                Id = string.Format("lnkViewTextLinkP3Gen_{0}_{1}_{2}", rowIdxEnvelopeItems, rowIdxEnvelopeItem, rowIdxDocs),
                IsVisible =  new DelegateValueWrapper<bool?>(
                    () =>
                    {
                        // The lambda captures docsItem, so visibility is decided when the wrapper
                        // is evaluated. The link shows only when the document's
                        // AdditionalInformation has a value.
                        return ((docsItem.Value.AdditionalInformation).HasValue);
                    }),
                ParentElement = viewTextColumn,
                HelpText = viewTextLinkViewTextLinkViewTextLinkHelpText,
                Title = viewTextLinkViewTextLinkViewTextLinkHelpText,
                Text = viewTextLinkViewTextLinkViewTextLinkHelpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        // The link never opens a new browser window. Its content is shown through
                        // the modal trigger added below.
                        return false;
                    }),
            };
            
            // The Text here is the StringValueWrapper created above, so the attribute is added
            // only if that instance is a StringFormatValueWrapper.
            if ((element.Text is StringFormatValueWrapper))
            {
                var valuesList = new List<object>();
                var formatElem = (element.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formatElem.Values)
                {
                    valuesList.Add(new
                    {type = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            
            // Clicking opens the modal "ContractNoticeViewAddtionalInformationModal" and loads the
            // ViewEnvelopDoc action of the ContractNoticeViewAddtionalInformationSupport
            // controller in this controller's area. Unlike IsVisible, the document Id argument is
            // read when the link is built, not when the modal opens. The names are spelled as the
            // target expects, so they must not be corrected on one side only.
            element.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "ContractNoticeViewAddtionalInformationModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ContractNoticeViewAddtionalInformationSupport",
                ActionName = "ViewEnvelopDoc",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {Name = "id", Value = docsItem.Value.Id}),
            });
            
            // The link is returned with its visibility delegate and click trigger attached.
            return element;
        }
    }
}
