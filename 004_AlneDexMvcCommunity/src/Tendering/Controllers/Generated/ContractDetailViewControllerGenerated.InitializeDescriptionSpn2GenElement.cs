/*
 * Builds the view elements for one row of the proof-of-deposit documents grid on the contract
 * detail view, and creates a single line break in the contract conditions part of the form. Each
 * row builder receives the parent column element, the row's document node and the row index. The
 * index is appended to every element Id, and to Name where one is set, so that repeated rows stay
 * distinct. Each element that carries text runs the same closing step, which turns format values
 * into a data-sentencevalues attribute. The line break is created lazily, is stored in a field and
 * is built only once.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using MVCViewElementTrigger = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger;
using MVCViewArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;
using MVCViewArgumentCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection;
using IMVCViewArgumentValue = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue;
using MVCViewElementTriggerCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.DataType;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Creates the description span for one grid row, whose Id is suffixed with the row index
        /// (row 2 gives "spnDescriptionSpn2Gen_2"); the document node is not read here.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionSpn2GenElement(MVCViewElement descriptionColumn, DocumentModelValueNode item, int rowIdxProofOfDepositDocumentsGrid)
        {
            MVCViewSpan element = new MVCViewSpan("Community.Tendering.ContractDetailView.spnDescriptionSpn2Gen@")
            {
                 Controller = this,
                 Id = string.Format("spnDescriptionSpn2Gen_{0}",rowIdxProofOfDepositDocumentsGrid),
                 ParentElement = descriptionColumn, 
            };
            // Text is not assigned in the initializer above, so this test sees only what the
            // element holds after construction from its resource key.
            if(element.Text is StringFormatValueWrapper)
            {
                List<object> textValues = new List<object>();
                StringFormatValueWrapper stringWrapper = element.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> value in stringWrapper.Values)
                {
                     // Each format value becomes an entry with an empty key, and a value without
                     // content becomes an empty string, so the JSON array keeps one entry per
                     // value in the same order.
                     textValues.Add(new Entry<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
            }
            return element;
        }

        public virtual MVCViewLink InitializeLinkDocumentNameP2GenElement(MVCViewElement documentNameColumn, DocumentModelValueNode item, int rowIdxProofOfDepositDocumentsGrid)
        {
            MVCViewLink element = new MVCViewLink("Community.Tendering.ContractDetailView.lnkLinkDocumentNameP2Gen@")
            {
                 Controller = this,
                 Id = string.Format("lnkLinkDocumentNameP2Gen_{0}",rowIdxProofOfDepositDocumentsGrid),
                 IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.HasProofOfDepositDocument != null && this.Model.HasProofOfDepositDocument.HasValue && this.Model.HasProofOfDepositDocument.Value.Value),
                 ParentElement = documentNameColumn, 
                 Text = item.Value.Name,
                 OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
            };
            if(element.Text is StringFormatValueWrapper)
            {
                List<object> textValues = new List<object>();
                StringFormatValueWrapper stringWrapper = element.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> value in stringWrapper.Values)
                {
                     textValues.Add(new Entry<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
            }
            // The click trigger is attached after the text attribute is set; the extra block only
            // scopes the trigger setup and returns the element.
            MVCViewElementTriggerCollection onClickTriggers = element.OnClick;
            {
                // A click posts by Ajax to DownloadFinalDocument while blocking the form, sending
                // the row document's Id as documentId, so a row whose document Id is 42 posts
                // documentId=42.
                onClickTriggers.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName=AREA_NAME,
                    ControllerName="ContractDetailView",
                    ActionName="DownloadFinalDocument",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){Name="documentId", Value=item.Value.Id},
                    }),
                });
                // Applies the service action configuration registered under the same controller
                // and action pair to this link, after its trigger exists.
                this.GetServiceActionConfiguration(new string[]{"ContractDetailView.DownloadFinalDocument"}, element);
                return element;
            }
        }

        public virtual MVCViewSpan InitializeMissingDocumentNameMsg2GenElement(MVCViewElement documentNameColumn, DocumentModelValueNode item, int rowIdxProofOfDepositDocumentsGrid)
        {
            // One wrapper with the fixed "Missing Document" text serves as help text, title and
            // visible text.
            StringValueWrapper globalizedValue3 = new StringValueWrapper("Missing Document");
            MVCViewSpan element = new MVCViewSpan("Community.Tendering.ContractDetailView.spnMissingDocumentNameMsg2Gen@")
            {
                 Controller = this,
                 Id = string.Format("spnMissingDocumentNameMsg2Gen_{0}",rowIdxProofOfDepositDocumentsGrid),
                 IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.HasProofOfDepositDocument != null && this.Model.HasProofOfDepositDocument.HasValue && this.Model.HasProofOfDepositDocument.Value == false),
                 ParentElement = documentNameColumn, 
                 HelpText = globalizedValue3,
                 Title = globalizedValue3,
                 Text = globalizedValue3,
            };
            // Text here is the plain wrapper from above, so this block adds the attribute only if
            // that wrapper is also a format wrapper.
            if(element.Text is StringFormatValueWrapper)
            {
                List<object> textValues = new List<object>();
                StringFormatValueWrapper stringWrapper = element.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> value in stringWrapper.Values)
                {
                     textValues.Add(new Entry<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
            }
            return element;
        }

        /// <summary>
        /// Builds a disabled currency box that shows the contract's proof-of-deposit warranty
        /// value; every row binds to the same model node, and only the Id and Name vary by row.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeWarrantyValueBoxElement(MVCViewElement warrantyValueColColumn, DocumentModelValueNode item, int rowIdxProofOfDepositDocumentsGrid)
        {
            // The empty wrapper leaves the box with a blank help text and title.
            StringValueWrapper globalizedValue4 = new StringValueWrapper("");
            MvcViewCurrencyBox element = new MvcViewCurrencyBox("Community.Tendering.ContractDetailView.cbxWarrantyValueBox@")
            {
                 Controller = this,
                 Id = string.Format("cbxWarrantyValueBox_{0}",rowIdxProofOfDepositDocumentsGrid),
                 Name = string.Format("cbxWarrantyValueBox_{0}", rowIdxProofOfDepositDocumentsGrid),
                 ValueNode = () => this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue, 
                 IsEnabled = false,
                 ParentElement = warrantyValueColColumn, 
                 HelpText = globalizedValue4,
                 Title = globalizedValue4,
            };
            element.Value = this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue;
            // Minimum and maximum are copied only when the model node defines them, so otherwise
            // the box keeps whatever limits it already has.
            if(this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue.MinValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue.MinValue.HasValue)
            {
                element.MinValue = this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue.MinValue;
            }
            if(this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue.MaxValue != null && this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue.MaxValue.HasValue)
            {
                element.MaxValue = this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue.MaxValue;
            }
            // Decimal places and currency code come from the contract itself rather than from the
            // warranty node.
            element.DecimalDigits = this.Model.ContractDetail.Value.TotalDecimalPlaces;
            element.CurrencyCode = this.Model.ContractDetail.Value.SalesContractCurrencyCode;
            // Unlike the lines above, this step checks that the contract and its financial
            // settings hold values, and it also needs the warranty node to be enabled.
            if(this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && (this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue != null) && this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue.IsEnabled)
            {
                // The node identifier is named like the box, so row 3 gives
                // "cbxWarrantyValueBox_3" and links the model node to that field name; because the
                // node is shared, each later row overwrites the NodeId set by an earlier one.
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue);
                nodeIdentifier.Name = string.Format("cbxWarrantyValueBox_{0}", rowIdxProofOfDepositDocumentsGrid);
                this.Model.ContractDetail.Value.FinancialSettings.Value.ProofOfDepositWarrantyValue.NodeId = nodeIdentifier;
            }
            return element;
        }

        /// <summary>
        /// Creates the financial settings break once; later calls find the field already set and
        /// leave the existing instance in place.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractConditionsRowCell1FinancialSettingsProofsBreakElement()
        {
            if(this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialSettingsProofsBreak == null)
            {
                this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkFinancialSettingsProofsBreak = new MVCViewBreakline("Community.Tendering.ContractDetailView.brkFinancialSettingsProofsBreak@")
                {
                     Controller = this,
                     Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkFinancialSettingsProofsBreak",
                     ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1, 
                };
            }
        }
    }
}
