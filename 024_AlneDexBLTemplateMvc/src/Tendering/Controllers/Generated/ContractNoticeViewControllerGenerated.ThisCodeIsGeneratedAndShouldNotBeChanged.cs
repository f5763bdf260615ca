/*
 * Builds, on demand, part of the view-element tree for the contract notice view: a download-all
 * button, a line break and a payment-information fieldset holding a table whose price row has a
 * label cell and a field cell. Each Initialize method creates its element only while its backing
 * field is still null. It sets Controller, Id and ParentElement and stores the element in the
 * field; container elements also get a fresh child or cell collection, and their child
 * initializers are called and added in a fixed order. ParentElement is copied from the parent's
 * field at the moment the child is built, so a parent must be stored before its children are
 * initialized. A child built earlier keeps whatever parent, possibly null, it had then, because
 * the null guard stops it from being rebuilt. Visibility is given as delegates over the model, so
 * it is worked out when the delegate runs, not when the element is created.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        #region THIS CODE IS GENERATED AND SHOULD NOT BE CHANGED
        /// <summary>
        /// Holds the fdsDocumentListP2Gen element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsDocumentListP2Gen;
        
        /// <summary>
        /// Holds the fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1DivButtonLine1 element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1DivButtonLine1;
        
        /// <summary>
        /// Holds the btnDownloadAllGen element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDownloadAllGen;
        
        /// <summary>
        /// Holds the fdsDocumentListP2GenBrkbr element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _fdsDocumentListP2GenBrkbr;
        
        /// <summary>
        /// Holds the fdsPaymentInformationFieldsetP2Gen element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsPaymentInformationFieldsetP2Gen;
        
        /// <summary>
        /// Holds the fdsPaymentInformationFieldsetP2GenPaymentInformation element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsPaymentInformationFieldsetP2GenTblPaymentInformation;
        
        /// <summary>
        /// Holds the trContractNoticeDocListPriceRow element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trContractNoticeDocListPriceRow;
        
        /// <summary>
        /// Holds the tdContractNoticeDocListPriceLabelCell element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdContractNoticeDocListPriceLabelCell;
        
        /// <summary>
        /// Holds the lblContractNoticeDocListPriceLabel element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblContractNoticeDocListPriceLabel;
        
        /// <summary>
        /// Holds the tdContractNoticeDocListPriceFieldCell element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdContractNoticeDocListPriceFieldCell;
        
        /// <summary>
        /// Holds the cbxContractNoticeDocListPriceFieldGen element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxContractNoticeDocListPriceFieldGen;
        
        /// <summary>
        /// Holds the trContractNoticeDocListPriceRowTdCell31 element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trContractNoticeDocListPriceRowTdCell31;
        
        /// <summary>
        /// Holds the trContractNoticeDocListPaymentInfoRow element instance.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trContractNoticeDocListPaymentInfoRow;
        
        /// <summary>
        /// Initializes the btnDownloadAllGen element
        /// </summary>
        public virtual void InitializeDownloadAllGenElement()
        {
            // The translated text is fetched before the null guard, so the lookup runs on every
            // call, even when the button already exists and the wrapper is thrown away.
            StringValueWrapper UXResource_DownloadAll = new StringValueWrapper(Fenlalio.CommonLibrary.Components.Translation.TranslationComponent.GetStaticSentence("Tendering.ContractNoticeView.btnDownloadAllGen.Text", "Download All", @"BusinessLines\Tendering\Public\ContractNotice\Consumer"));
            // Lazy guard: once the field is set, later calls change nothing, so the element keeps
            // the settings from its first build.
            if ((this._btnDownloadAllGen == null))
            {
                // The alias is the controller itself, so assigning through it sets this instance's
                // field.
                ContractNoticeViewControllerGenerated item = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnDownloadAllGen");
                element.Controller = this;
                element.Id = "btnDownloadAllGen";
                // The delegate runs whenever visibility is asked for. HasAccessToContractNotice
                // and CanDownloadDocuments must hold values by then, because reading Value on an
                // empty Nullable<bool> throws. The && short-circuits, so with no access the state
                // and download flag are never read. Example: access true, state Preparation and
                // download allowed gives true; any one failing gives false.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(this.Model.HasAccessToContractNotice.Value.Value && object.Equals(this.Model.OpportunityDossierInterestState.Value, ((AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract) AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Preparation)) && this.Model.CanDownloadDocuments.Value.Value));
                // The parent div is read from its field as it stands now; if that field is still
                // null, the button's ParentElement stays null and is not set again later.
                element.ParentElement = this._fdsDocumentListP2GenTblDocsContentTableTrRowButtonsTdCell1DivButtonLine1;
                // One wrapper object is shared by the help text, the title and the visible text,
                // so all three show the same string.
                element.HelpText = UXResource_DownloadAll;
                element.Title = UXResource_DownloadAll;
                element.Text = UXResource_DownloadAll;
                // The field is assigned before the format check because that check and the
                // attribute write below read the button through the field.
                item._btnDownloadAllGen = element;
                // This runs only when the text is a StringFormatValueWrapper at run time, which
                // lets client code get the format arguments.
                if ((this._btnDownloadAllGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract<string, string> sentenceValueItem = null;
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormat = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._btnDownloadAllGen.Text));
                    // Each format value turns into a pair with an empty key, in the original
                    // order, and a missing value becomes an empty string; for example, values "3"
                    // and one with no value give [("", "3"), ("", "")].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceStringFormat.Values)
                    {
                        sentenceValueItem = new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract<string, string>(string.Empty, (sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                      	sentenceValues.Add(sentenceValueItem);
                    }
                    // The list is serialized as JSON into an HTML attribute, so the values travel
                    // with the rendered element.
                    this._btnDownloadAllGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // The click trigger calls the DownloadAllDocs action of the ContractNoticeView
                // controller in this area through an AJAX GET, and BlockForm is set while the call
                // runs.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger commandTrigger_BtnDownloadAllGenElement;
                commandTrigger_BtnDownloadAllGenElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                commandTrigger_BtnDownloadAllGenElement.AreaName = AREA_NAME;
                commandTrigger_BtnDownloadAllGenElement.ControllerName = "ContractNoticeView";
                commandTrigger_BtnDownloadAllGenElement.ActionName = "DownloadAllDocs";
                commandTrigger_BtnDownloadAllGenElement.UseAjax = true;
                commandTrigger_BtnDownloadAllGenElement.BlockForm = true;
                commandTrigger_BtnDownloadAllGenElement.Method = System.Web.Mvc.HttpVerbs.Get;
                // The trigger is added to OnClick only when the button is first created, so
                // repeated calls never add a duplicate handler.
                this._btnDownloadAllGen.OnClick.Add(commandTrigger_BtnDownloadAllGenElement);
                // The service action key names the same action as the trigger, and it is passed
                // together with the button once the trigger is attached.
                this.GetServiceActionConfiguration(new string[] {
                            "ContractNoticeView.DownloadAllDocs"}, this._btnDownloadAllGen);
            }
        }
        
        /// <summary>
        /// Initializes the fdsDocumentListP2Gen_brkbr element
        /// </summary>
        public virtual void InitializeDocumentListP2GenbrElement()
        {
            // Lazy guard; the break line has no children, so only its own properties are set.
            if ((this._fdsDocumentListP2GenBrkbr == null))
            {
                ContractNoticeViewControllerGenerated item = this;
                // No sentence code is passed, because the element carries no text.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                element.Controller = this;
                element.Id = "fdsDocumentListP2Gen_brkbr";
                // The document-list fieldset is read from its field now, so it has to be stored
                // before this runs if the break line is to have a parent.
                element.ParentElement = this._fdsDocumentListP2Gen;
                item._fdsDocumentListP2GenBrkbr = element;
            }
        }

        /// <summary>
        /// Initializes the fdsPaymentInformationFieldsetP2Gen element
        /// </summary>
        public virtual void InitializePaymentInformationFieldsetP2GenElement()
        {
            // Unlike the button, this method creates its legend wrapper inside the guard, so
            // nothing is built when the fieldset already exists.
            if ((this._fdsPaymentInformationFieldsetP2Gen == null))
            {
              // The legend is a fixed string and does not go through the translation component.
              StringValueWrapper UXResource_PaymentInformationTitle = new StringValueWrapper("Paid Documents Information");
              ContractNoticeViewControllerGenerated item = this;
              Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsPaymentInformationFieldsetP2Gen");
              element.Controller = this;
              element.Id = "fdsPaymentInformationFieldsetP2Gen";
              // Visibility follows HasPaidDocuments each time it is evaluated; that value must be
              // present when the delegate runs, or reading it throws.
              element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(this.Model.HasPaidDocuments.Value.Value));
              // The break line and this fieldset take the same document-list fieldset as their
              // parent.
              element.ParentElement = this._fdsDocumentListP2Gen;
              element.SentenceCode = @"BusinessLine.Tendering.ContractNoticeView.fdsPaymentInformationFieldsetP2Gen";
              // The field is stored before the table is built, since the table's initializer
              // copies this field into its own ParentElement.
              item._fdsPaymentInformationFieldsetP2Gen = element;
              this._fdsPaymentInformationFieldsetP2Gen.Legend = UXResource_PaymentInformationTitle;
              // A new collection replaces any earlier one, but only on first creation, so children
              // are never added twice.
              this._fdsPaymentInformationFieldsetP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
              // If the table field is already set, this call returns at once, and the table built
              // earlier is added with the parent it got back then.
              this.InitializePaymentInformationFieldsetP2GenPaymentInformationElement();
              this._fdsPaymentInformationFieldsetP2Gen.ChildElements.Add(this._fdsPaymentInformationFieldsetP2GenTblPaymentInformation);
            }
        }
        
        /// <summary>
        /// Initializes the fdsPaymentInformationFieldsetP2GenPaymentInformation element
        /// </summary>
        public virtual void InitializePaymentInformationFieldsetP2GenPaymentInformationElement()
        {
            // Lazy guard for the payment table; its rows and node identifier are set up only on
            // first creation.
            if ((this._fdsPaymentInformationFieldsetP2GenTblPaymentInformation == null))
            {
                ContractNoticeViewControllerGenerated item = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                element.Controller = this;
                element.Id = "fdsPaymentInformationFieldsetP2Gen_tblPaymentInformation";
                // The delegate walks CurrentNotice, then its document list, then
                // ContractNoticeDocuments each time it is called. Both casts expect the generated
                // model types, and an object of another type throws InvalidCastException.
                element.ValueNode = () => { AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated notice = (AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)(this.Model.CurrentNotice.Value);
                                AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocListModelGenerated documentList = (AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocListModelGenerated)(notice.ContractNoticeDocumentList.Value);
                                return documentList.ContractNoticeDocuments; };
                // The "Form" class is the only styling set on the table here.
                element.CssClass = "Form";
                element.ParentElement = this._fdsPaymentInformationFieldsetP2Gen;
                item._fdsPaymentInformationFieldsetP2GenTblPaymentInformation = element;
                // Rows go into the collection in a fixed order, first the price row and then the
                // payment-info row.
                this._fdsPaymentInformationFieldsetP2GenTblPaymentInformation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table field was stored above, so the price row sees this table as its
                // parent.
                this.InitializeContractNoticeDocListPriceRowElement();
                this._fdsPaymentInformationFieldsetP2GenTblPaymentInformation.ChildElements.Add(this._trContractNoticeDocListPriceRow);
                // The payment-info row is built and added the same way, after the price row.
                this.InitializeContractNoticeDocListPaymentInfoRowElement();
                this._fdsPaymentInformationFieldsetP2GenTblPaymentInformation.ChildElements.Add(this._trContractNoticeDocListPaymentInfoRow);
                // The checks run in order and short-circuit: notice present, document list
                // present, documents not null, then documents enabled. Example: documents present
                // but not enabled means no node identifier is assigned, while the table is still
                // built.
                if (((this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocListModelGenerated)(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value)).ContractNoticeDocuments, null))) 
                 && ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocListModelGenerated)(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value)).ContractNoticeDocuments.IsEnabled))
                {
                    // The identifier wraps the documents collection and carries the table's Id as
                    // its name, so the tree node and the table element share one name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier paymentInformationtbl = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocListModelGenerated)(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value)).ContractNoticeDocuments);
                    paymentInformationtbl.Name = "fdsPaymentInformationFieldsetP2Gen_tblPaymentInformation";
                    ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeDocListModelGenerated)(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value)).ContractNoticeDocuments.NodeId = paymentInformationtbl;
                }
            }
        }
        
        /// <summary>
        /// Initializes the trContractNoticeDocListPriceRow element
        /// </summary>
        public virtual void InitializeContractNoticeDocListPriceRowElement()
        {
            // Lazy guard for the price row; its three cells are built only when the row is first
            // created.
            if ((this._trContractNoticeDocListPriceRow == null))
            {
                ContractNoticeViewControllerGenerated item = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "trContractNoticeDocListPriceRow";
                element.ParentElement = this._fdsPaymentInformationFieldsetP2GenTblPaymentInformation;
                item._trContractNoticeDocListPriceRow = element;
                // Rows hold their cells in a cell collection, not in ChildElements as the fieldset
                // and table do.
                this._trContractNoticeDocListPriceRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The label cell is built first, so it is the first of the three cells.
                this.InitializeContractNoticeDocListPriceLabelCellElement();
                this._trContractNoticeDocListPriceRow.Cells.Add(this._tdContractNoticeDocListPriceLabelCell);
                // The field cell with the currency box comes second.
                this.InitializeContractNoticeDocListPriceFieldCellElement();
                this._trContractNoticeDocListPriceRow.Cells.Add(this._tdContractNoticeDocListPriceFieldCell);
                // The third cell is built and added last, after the label and field cells.
                this.InitializeContractNoticeDocListPriceRowCell31Element();
                this._trContractNoticeDocListPriceRow.Cells.Add(this._trContractNoticeDocListPriceRowTdCell31);
            }
        }
        
        /// <summary>
        /// Initializes the tdContractNoticeDocListPriceLabelCell element
        /// </summary>
        public virtual void InitializeContractNoticeDocListPriceLabelCellElement()
        {
            // Lazy guard for the label cell; the "Label" class set below marks it as the caption
            // column of the row.
            if ((this._tdContractNoticeDocListPriceLabelCell == null))
            {
                ContractNoticeViewControllerGenerated item = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tdContractNoticeDocListPriceLabelCell";
                element.CssClass = "Label";
                element.ParentElement = this._trContractNoticeDocListPriceRow;
                item._tdContractNoticeDocListPriceLabelCell = element;
                // The cell's only child is the price label, built next with this cell as its
                // parent, since the field is already set.
                this._tdContractNoticeDocListPriceLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeContractNoticeDocListPriceLabelElement();
                this._tdContractNoticeDocListPriceLabelCell.ChildElements.Add(this._lblContractNoticeDocListPriceLabel);
            }
        }
        
        /// <summary>
        /// Initializes the lblContractNoticeDocListPriceLabel element
        /// </summary>
        public virtual void InitializeContractNoticeDocListPriceLabelElement()
        {
            // Lazy guard; the label wrapper is created inside it, so a repeated call does no work.
            if ((this._lblContractNoticeDocListPriceLabel == null))
            {
                // The label text is a fixed "Price:" string that does not go through the
                // translation component.
                StringValueWrapper UXResource_ContractNoticeDocListPriceLabel = new StringValueWrapper("Price:");
                ContractNoticeViewControllerGenerated item = this;
                // The constructor argument is the sentence code for this label.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblContractNoticeDocListPriceLabel");
                element.Controller = this;
                element.Id = "lblContractNoticeDocListPriceLabel";
                element.ParentElement = this._tdContractNoticeDocListPriceLabelCell;
                element.HelpText = UXResource_ContractNoticeDocListPriceLabel;
                element.Title = UXResource_ContractNoticeDocListPriceLabel;
                element.Text = UXResource_ContractNoticeDocListPriceLabel;
                // The field is stored before the format check below, which reads the label through
                // the field.
                item._lblContractNoticeDocListPriceLabel = element;
                // Same serialization as for the button: format values become pairs with empty
                // keys, and missing values become empty strings, before being written to
                // data-sentencevalues.
                if ((this._lblContractNoticeDocListPriceLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract<string, string> sentenceValueItem = null;
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormat = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblContractNoticeDocListPriceLabel.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceStringFormat.Values)
                    {
                        sentenceValueItem = new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract<string, string>(string.Empty, (sentenceValue.HasValue ? sentenceValue.Value : string.Empty));
                      	sentenceValues.Add(sentenceValueItem);
                    }
                    this._lblContractNoticeDocListPriceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the tdContractNoticeDocListPriceFieldCell element
        /// </summary>
        public virtual void InitializeContractNoticeDocListPriceFieldCellElement()
        {
            // Lazy guard for the field cell; the "Field" class set below pairs it with the "Label"
            // cell in the same row.
            if ((this._tdContractNoticeDocListPriceFieldCell == null))
            {
                ContractNoticeViewControllerGenerated item = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tdContractNoticeDocListPriceFieldCell";
                element.CssClass = "Field";
                element.ParentElement = this._trContractNoticeDocListPriceRow;
                item._tdContractNoticeDocListPriceFieldCell = element;
                // A new child collection is created once, and then the currency box initializer
                // runs with this cell already stored as the box's parent.
                this._tdContractNoticeDocListPriceFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeContractNoticeDocListPriceFieldGenElement();
                // The currency box field is added as it stands after its initializer returns, as
                // the only child of this cell.
                this._tdContractNoticeDocListPriceFieldCell.ChildElements.Add(this._cbxContractNoticeDocListPriceFieldGen);
            }
        }
        #endregion
    }
}
