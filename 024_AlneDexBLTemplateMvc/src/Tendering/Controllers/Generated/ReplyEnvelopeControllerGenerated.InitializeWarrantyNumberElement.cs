/*
 * Builds the view elements for one document row inside one envelope item of a reply envelope: a
 * warranty number text box, and a warranty value currency box nested inside a div inside a table
 * cell. The cell method calls the div method, which calls the currency box method; each one passes
 * the element it is building as the child's parent and adds the returned child to its own
 * ChildElements. Both input elements bind to fields of the document's value node. They are enabled
 * only for documents with an OriginalDocumentId while the reply's base state is LocalDraft, and
 * they post back through Ajax to UpdateWarrantyFields when they lose focus. Ids and names combine
 * the envelope item row index with the document row index, so every repeated row gets distinct
 * ids.
 */
#pragma warning disable 108, 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class ReplyEnvelopeControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel> {
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeWarrantyNumberElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox result;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ReplyEnvelope.txtWarrantyNumber@@");
            element.Controller = this;
            // The envelope item index comes first and the document index second. For example,
            // envelope item row 2 and document row 0 give "txtWarrantyNumber_2_0", and Name uses
            // the same string.
            element.Id = string.Format("txtWarrantyNumber_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            element.Name = string.Format("txtWarrantyNumber_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // ValueNode is a delegate, so it reads documentsItem.Value.WarrantyNumber whenever it
            // is invoked, whereas Value further down captures the node once at build time.
            element.ValueNode = () => {
                return documentsItem.Value.WarrantyNumber;
            };
            // Evaluated lazily through a delegate, so the current model decides on each read. The
            // box is hidden when the hide flag has no value or its inner value is true, and
            // visible only when the flag holds false.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    return (this.Model.HideWarrantyNumberAndWarrantyValidUntil.HasValue && !this.Model.HideWarrantyNumberAndWarrantyValidUntil.Value.Value);
                });
            // Unlike IsVisible, this is computed once while the element is built, so a later
            // change of ReplyBaseState or OriginalDocumentId does not change it on this instance.
            // For example, a document without OriginalDocumentId stays disabled even in
            // LocalDraft.
            element.IsEnabled = ((documentsItem.Value.OriginalDocumentId.HasValue 
                        && (this.Model.ReplyBaseState.HasValue 
                        && (this.Model.ReplyBaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.LocalDraft))));
            element.ParentElement = parent;
            element.HelpText = emptyText;
            element.Title = emptyText;
            element.Value = documentsItem.Value.WarrantyNumber;
            element.MaxLength = 100;
            result = element;
            // Leaving the field sends an Ajax postback to the UpdateWarrantyFields action on this
            // same area and controller. BlockForm is set, and the form is not bypassed.
            element.OnBlur.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "UpdateWarrantyFields",
                        UseAjax = true,
                        BlockForm = true,
                    });
            // The node gets an identifier only when the document row has a value, its
            // WarrantyNumber node is not null and that node is enabled; otherwise NodeId is left
            // as it was. The identifier's Name repeats the element's Name, so node and element
            // carry the same row-indexed string.
            if ((documentsItem.HasValue 
                        && (!object.ReferenceEquals(documentsItem.Value.WarrantyNumber, null) 
                        && documentsItem.Value.WarrantyNumber.IsEnabled))) {
                identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(documentsItem.Value.WarrantyNumber);
                identifier.Name = string.Format("txtWarrantyNumber_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
                documentsItem.Value.WarrantyNumber.NodeId = identifier;
            }
            // Hands the finished element to GetServiceActionConfiguration together with the
            // ReplyEnvelope.UpdateWarrantyFields key, the same action its blur trigger targets.
            this.GetServiceActionConfiguration(new string[] {
                        "ReplyEnvelope.UpdateWarrantyFields"}, result);
            return result;
        }
        
        /// <summary>
        /// Builds the table cell that holds the warranty value. The cell carries the styling, takes
        /// 10% width, and decides visibility for the whole warranty value subtree, which the div
        /// and currency box below do not set themselves.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellWarrantyValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tdCellWarrantyValueWarrantyValueDiv;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCellWarrantyValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            tdCellWarrantyValue.Controller = this;
            // For envelope item row 2 and document row 0 this yields
            // "trReplyEnvelopeDocumentRow_2_0_tdCellWarrantyValue", which the div's id extends.
            tdCellWarrantyValue.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellWarrantyValue", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            tdCellWarrantyValue.CssClass = "WidgetTableBottomBorder";
            tdCellWarrantyValue.Width = new System.Web.UI.WebControls.Unit("10%");
            tdCellWarrantyValue.PaddingLeft = new System.Web.UI.WebControls.Unit("5px");
            // Evaluated on each read. The cell shows only when the envelope item's type is
            // TechnicalApplication, and is hidden for any other content type.
            tdCellWarrantyValue.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    return (item.Value.Type.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.TechnicalApplication);
                });
            tdCellWarrantyValue.ParentElement = parent;
            result = tdCellWarrantyValue;
            // The collection has to exist before the Add two lines down. The child div is built
            // with result as its parent, so its ParentElement points back to this cell.
            tdCellWarrantyValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            tdCellWarrantyValueWarrantyValueDiv = this.InitializeReplyEnvelopeDocumentRowCellWarrantyValueWarrantyValueDivElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            tdCellWarrantyValue.ChildElements.Add(tdCellWarrantyValueWarrantyValueDiv);
            return result;
        }
        
        /// <summary>
        /// Builds the div between the cell and the currency box; it only adds layout classes and
        /// forwards all row parameters unchanged to the currency box method.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeReplyEnvelopeDocumentRowCellWarrantyValueWarrantyValueDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox warrantyValue;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tdCellWarrantyValueWarrantyValueDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            tdCellWarrantyValueWarrantyValueDiv.Controller = this;
            // The id appends "_divWarrantyValueDiv" to the cell's id, for example
            // "trReplyEnvelopeDocumentRow_2_0_tdCellWarrantyValue_divWarrantyValueDiv".
            tdCellWarrantyValueWarrantyValueDiv.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellWarrantyValue_divWarrantyValueDiv", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            tdCellWarrantyValueWarrantyValueDiv.CssClass = "MinWidth150 PaddingLeft25";
            tdCellWarrantyValueWarrantyValueDiv.ParentElement = parent;
            result = tdCellWarrantyValueWarrantyValueDiv;
            tdCellWarrantyValueWarrantyValueDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            warrantyValue = this.InitializeWarrantyValueElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            tdCellWarrantyValueWarrantyValueDiv.ChildElements.Add(warrantyValue);
            return result;
        }
        
        /// <summary>
        /// Builds the warranty value currency box. It uses the same enabling rule, blur trigger and
        /// identifier scheme as the warranty number text box, but sets no IsVisible or MaxLength of
        /// its own and adds numeric bounds and currency formatting.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeWarrantyValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox result;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ReplyEnvelope.cbxWarrantyValue@@");
            element.Controller = this;
            element.Id = string.Format("cbxWarrantyValue_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            element.Name = string.Format("cbxWarrantyValue_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            element.ValueNode = () => {
                return documentsItem.Value.WarrantyValue;
            };
            // Computed once at build time with the same condition as the warranty number box, so
            // both fields of a row are enabled or disabled together.
            element.IsEnabled = ((documentsItem.Value.OriginalDocumentId.HasValue 
                        && (this.Model.ReplyBaseState.HasValue 
                        && (this.Model.ReplyBaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.LocalDraft))));
            element.ParentElement = parent;
            element.HelpText = emptyText;
            element.Title = emptyText;
            result = element;
            element.OnBlur.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "UpdateWarrantyFields",
                        UseAjax = true,
                        BlockForm = true,
                    });
            element.Value = documentsItem.Value.WarrantyValue;
            // The lower bound is copied only when the WarrantyValue node exists and its MinValue
            // is present and has a value; otherwise the element keeps whatever MinValue it had by
            // default.
            if ((!object.ReferenceEquals(documentsItem.Value.WarrantyValue, null) 
                        && (!object.ReferenceEquals(documentsItem.Value.WarrantyValue.MinValue, null) 
                        && documentsItem.Value.WarrantyValue.MinValue.HasValue))) {
                element.MinValue = documentsItem.Value.WarrantyValue.MinValue;
            }
            // The upper bound follows the same rule, independently of MinValue, so a box can
            // receive only one of the two bounds.
            if ((!object.ReferenceEquals(documentsItem.Value.WarrantyValue, null) 
                        && (!object.ReferenceEquals(documentsItem.Value.WarrantyValue.MaxValue, null) 
                        && documentsItem.Value.WarrantyValue.MaxValue.HasValue))) {
                element.MaxValue = documentsItem.Value.WarrantyValue.MaxValue;
            }
            // Decimal places and currency code come from the envelope model rather than the
            // document row, so every row's currency box formats the same way.
            element.DecimalDigits = this.Model.TotalsDecimalPlaces;
            element.CurrencyCode = this.Model.CurrencyCode;
            // Same identifier scheme as the warranty number: only an existing, enabled
            // WarrantyValue node gets a NodeId, and its Name equals the element's Name, for
            // example "cbxWarrantyValue_2_0".
            if ((documentsItem.HasValue 
                        && (!object.ReferenceEquals(documentsItem.Value.WarrantyValue, null) 
                        && documentsItem.Value.WarrantyValue.IsEnabled))) {
                identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(documentsItem.Value.WarrantyValue);
                identifier.Name = string.Format("cbxWarrantyValue_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
                documentsItem.Value.WarrantyValue.NodeId = identifier;
            }
            this.GetServiceActionConfiguration(new string[] {
                        "ReplyEnvelope.UpdateWarrantyFields"}, result);
            return result;
        }
    }
}
#pragma warning restore 1591
