/*
 * Builds the view elements for one row of the awarded-suppliers contracts section: a "View
 * Contract" link, the second row of the contracts header table, and the label and link pairs shown
 * in its cells. Every method takes the parent element, the current report item and the repeater
 * row index. Each one creates its element, attaches it to this controller and to the parent, and
 * sets an Id that contains the row index so that ids stay unique across repeated rows. The row and
 * cell builders call the element builders one after another and append the results, so the order
 * of the calls is the render order. The two links get an Href from MVCHelper.CreateUrl and are
 * then passed to GetServiceActionConfiguration with a key that names the same controller and
 * action.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;

using Fenlalio.Translator.Services;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MetaModels;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Bindings;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constraints;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Builds the link that opens the current item's contract in a new window. The same
        /// StringValueWrapper instance is assigned to HelpText, Title and Text, so all three show
        /// "View Contract".
        /// </summary>
        public virtual MVCViewLink InitializeSendContractSectionElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            StringValueWrapper text = new StringValueWrapper("View Contract");
            MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkSendContractSection@");
            link.Controller = this;
            // For row index 2 this gives "lnkSendContractSection_2". Without the index, links in
            // different repeater rows would share one id.
            link.Id = string.Format("lnkSendContractSection_{0}", rowIdxAwardedSuppliersRepeater);
            link.CssClass = "btn btn-main";
            link.ParentElement = parent;
            link.HelpText = text;
            link.Title = text;
            link.Text = text;
            // The delegate returns true on every call, so the new-window flag is fixed rather than
            // taken from the model.
            link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => true);

            // This applies only when the text is a StringFormatValueWrapper. Each of its values
            // becomes a Key/Value pair with an empty Key, and the list is serialized into the
            // data-sentencevalues HTML attribute.
            if (link.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = link.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    // A value without HasValue is written as an empty string. For example, values
                    // "A" and an unset one give [{Key:"",Value:"A"},{Key:"",Value:""}].
                    sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            // The query arguments combine data from the model (model key, current award id, buyer
            // dossier id, current page name) with the row's contract id and the current context
            // URL. item.Value and Model.CurrentAward.Value are read without checks, so both must
            // be non-null when this runs.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument { Name = "mkey", Value = Model.ModelKey },
                new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.ContractUniqueIdentifier },
                new MVCViewArgument { Name = "awardUniqueIdentifier", Value = Model.CurrentAward.Value.UniqueIdentifier },
                new MVCViewArgument { Name = "buyerDossierUniqueIdentifier", Value = Model.BuyerDossierUniqueIdentifier },
                new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                new MVCViewArgument { Name = "prevCtxUrl", Value = CurrentContextUrl }
            });
            // The URL is computed once, while the element is built, and stored as a fixed string.
            // It targets the ContractsManagementInNewWindow action of the AwardEdit controller in
            // AREA_NAME.
            link.Href = new StringValueWrapper(MVCHelper.CreateUrl((string)null, AREA_NAME, "AwardEdit", "ContractsManagementInNewWindow", arguments, false, (IEnumerable<IMessage>)null));
            // The key "AwardEdit.ContractsManagementInNewWindow" names the same controller and
            // action as the Href. If either the action or the key is renamed, change the other to
            // match.
            GetServiceActionConfiguration(new string[] { "AwardEdit.ContractsManagementInNewWindow" }, link);
            return link;
        }

        /// <summary>
        /// Builds the second header row for one repeater row. Its cells are added in the order 1,
        /// 2, 3, 4, 6; no cell 5 is built here. For row index 0 the row id is
        /// "tblAwardedSuppliersContractsHeaderTable_0_trRow2", and each cell id adds a "_tdCellN"
        /// suffix.
        /// </summary>
        public virtual MVCViewTableRow InitializeAwardedSuppliersContractsHeaderTableRow2Element(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            MVCViewTableRow row = new MVCViewTableRow((string)null);
            row.Controller = this;
            row.Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow2", rowIdxAwardedSuppliersRepeater);
            row.ParentElement = parent;

            // The Cells collection is created before the cells are built. Each cell receives this
            // row as its parent, so ParentElement and the collection agree.
            row.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1 = InitializeAwardedSuppliersContractsHeaderTableRow2Cell1Element(row, item, rowIdxAwardedSuppliersRepeater);
            row.Cells.Add(cell1);
            MVCViewTableCell cell2 = InitializeAwardedSuppliersContractsHeaderTableRow2Cell2Element(row, item, rowIdxAwardedSuppliersRepeater);
            row.Cells.Add(cell2);
            MVCViewTableCell cell3 = InitializeAwardedSuppliersContractsHeaderTableRow2Cell3Element(row, item, rowIdxAwardedSuppliersRepeater);
            row.Cells.Add(cell3);
            MVCViewTableCell cell4 = InitializeAwardedSuppliersContractsHeaderTableRow2Cell4Element(row, item, rowIdxAwardedSuppliersRepeater);
            row.Cells.Add(cell4);
            MVCViewTableCell cell6 = InitializeAwardedSuppliersContractsHeaderTableRow2Cell6Element(row, item, rowIdxAwardedSuppliersRepeater);
            row.Cells.Add(cell6);
            return row;
        }

        /// <summary>
        /// Cell 1 takes 10% of the row width. It holds the offer-reference label followed by the
        /// offer-reference link, in that order.
        /// </summary>
        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsHeaderTableRow2Cell1Element(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            MVCViewTableCell cell = new MVCViewTableCell((string)null);
            cell.Controller = this;
            cell.Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow2_tdCell1", rowIdxAwardedSuppliersRepeater);
            cell.Width = new System.Web.UI.WebControls.Unit("10%");
            cell.ParentElement = parent;

            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLabel offerRefLabel = InitializeASCHeaderOfferRefLabelElement(cell, item, rowIdxAwardedSuppliersRepeater);
            cell.ChildElements.Add(offerRefLabel);
            MVCViewLink offerRefLink = InitializeASCHeaderOfferRefLinkElement(cell, item, rowIdxAwardedSuppliersRepeater);
            cell.ChildElements.Add(offerRefLink);
            return cell;
        }

        /// <summary>
        /// Builds the static "Offer Ref: " caption. Its CssClass combines a width class with right
        /// alignment so the caption sits next to the link that follows it.
        /// </summary>
        public virtual MVCViewLabel InitializeASCHeaderOfferRefLabelElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            StringValueWrapper text = new StringValueWrapper("Offer Ref: ");
            MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblASCHeaderOfferRefLabel@");
            label.Controller = this;
            label.Id = string.Format("lblASCHeaderOfferRefLabel_{0}", rowIdxAwardedSuppliersRepeater);
            label.CssClass = "Width5 TextAlignRight";
            label.ParentElement = parent;
            label.HelpText = text;
            label.Title = text;
            label.Text = text;

            if (label.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = label.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return label;
        }

        /// <summary>
        /// Builds a link whose text is the item's reply analysis reference and whose target opens
        /// the reply analysis edit page in a new window. Unlike the contract link, it gets no help
        /// text or title.
        /// </summary>
        public virtual MVCViewLink InitializeASCHeaderOfferRefLinkElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            MVCViewLink link = new MVCViewLink((string)null);
            link.Controller = this;
            link.Id = string.Format("lnkASCHeaderOfferRefLink_{0}", rowIdxAwardedSuppliersRepeater);
            link.ParentElement = parent;
            // The text comes straight from the model node instead of a literal, so it may be a
            // format wrapper. The check below covers that case.
            link.Text = item.Value.ReplyAnalysisReference;
            link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => true);

            if (link.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = link.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            // Only the reply analysis id is passed. Unlike the "View Contract" link, there is no
            // model key and no previous page label or URL.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.ReplyAnalysisUniqueIdentifier }
            });
            // The Href targets RedirectToReplyAnalysisEditInNewWindow in the same area and
            // controller, and it is again fixed when the element is built.
            link.Href = new StringValueWrapper(MVCHelper.CreateUrl((string)null, AREA_NAME, "AwardEdit", "RedirectToReplyAnalysisEditInNewWindow", arguments, false, (IEnumerable<IMessage>)null));
            // The action key matches the action in the Href above; keep the two in step.
            GetServiceActionConfiguration(new string[] { "AwardEdit.RedirectToReplyAnalysisEditInNewWindow" }, link);
            return link;
        }

        /// <summary>
        /// Cell 2 takes 50% of the row width and gets no ChildElements collection, so it renders as
        /// an empty spacer between the offer reference and the contract details.
        /// </summary>
        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsHeaderTableRow2Cell2Element(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            MVCViewTableCell cell = new MVCViewTableCell((string)null);
            cell.Controller = this;
            cell.Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow2_tdCell2", rowIdxAwardedSuppliersRepeater);
            cell.Width = new System.Web.UI.WebControls.Unit("50%");
            cell.ParentElement = parent;
            return cell;
        }

        /// <summary>
        /// Cell 3 is right-aligned and takes 20% of the row width. It holds the contract label, the
        /// contract link, a separator span and the contract type span, added in that order, so the
        /// separator falls between the link and the type.
        /// </summary>
        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsHeaderTableRow2Cell3Element(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            MVCViewTableCell cell = new MVCViewTableCell((string)null);
            cell.Controller = this;
            cell.Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow2_tdCell3", rowIdxAwardedSuppliersRepeater);
            cell.CssClass = "TextAlignRight";
            cell.Width = new System.Web.UI.WebControls.Unit("20%");
            cell.ParentElement = parent;

            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLabel contractLabel = InitializeASCHeaderContractLabelElement(cell, item, rowIdxAwardedSuppliersRepeater);
            cell.ChildElements.Add(contractLabel);
            MVCViewLink contractLink = InitializeASCHeaderContractLinkElement(cell, item, rowIdxAwardedSuppliersRepeater);
            cell.ChildElements.Add(contractLink);
            MVCViewSpan contractTypeSeparator = InitializeAwardedSuppliersContractsHeaderTableRow2Cell3ASCHeaderContractTypeSeparatorElement(cell, item, rowIdxAwardedSuppliersRepeater);
            cell.ChildElements.Add(contractTypeSeparator);
            MVCViewSpan contractTypeSpan = InitializeASCHeaderContractTypeSpanElement(cell, item, rowIdxAwardedSuppliersRepeater);
            cell.ChildElements.Add(contractTypeSpan);
            return cell;
        }

        /// <summary>
        /// Builds the static "Contract: " caption. Unlike the offer-reference label it sets no
        /// CssClass, so it takes the cell's right alignment.
        /// </summary>
        public virtual MVCViewLabel InitializeASCHeaderContractLabelElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            StringValueWrapper text = new StringValueWrapper("Contract: ");
            MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblASCHeaderContractLabel@");
            label.Controller = this;
            label.Id = string.Format("lblASCHeaderContractLabel_{0}", rowIdxAwardedSuppliersRepeater);
            label.ParentElement = parent;
            label.HelpText = text;
            label.Title = text;
            label.Text = text;

            // The same format-wrapper handling as in the other builders: each value becomes an
            // empty-Key pair, unset values become empty strings, and the list goes into
            // data-sentencevalues.
            if (label.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = label.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
                }
                label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return label;
        }
    }
}
