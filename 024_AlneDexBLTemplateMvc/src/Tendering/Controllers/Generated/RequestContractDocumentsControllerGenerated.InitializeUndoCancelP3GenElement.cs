#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// RequestContractDocumentsController
    /// </summary>
    public abstract partial class RequestContractDocumentsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsModel>
    {
        
        /// <summary>
        /// Creates an instance of MVCViewLink and initializes it based on the IoC configuration.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeUndoCancelP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement amendmentImagesColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            // One wrapper instance holds the label and is assigned to HelpText, Title and Text
            // below, so all three show the same string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Undo Cancel");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink __highestChild;
            // The constructor string is fixed and carries no row index; the Id set below is what
            // makes each row's link distinct, for example row 3 gives "lnkUndoCancelP3Gen_3".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink __templateInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.RequestContractDocuments.lnkUndoCancelP3Gen@");
            // Initializing component
            __templateInstance.Controller = this;
            // Initializing component
            __templateInstance.Id = string.Format("lnkUndoCancelP3Gen_{0}", rowIdxGridDocumentList);
            // Initializing component
            __templateInstance.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<bool>>(() => (item.Value.CancelledOnAmendment.HasValue && object.Equals(item.Value.CancelledOnAmendment.Value, true)) ? Model.DocumentList.Value.ContractDocuments.IsEnabled : false);
            // Initializing component
            __templateInstance.ParentElement = amendmentImagesColumn;
            // Initializing component
            __templateInstance.HelpText = __staticValue;
            // Initializing component
            __templateInstance.Title = __staticValue;
            // Initializing component
            __templateInstance.Text = __staticValue;
            // Initializing component
            __templateInstance.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
            // Initializing template
            __templateInstance.InitializeTemplate();
            // __highestChild is the element that the later steps change and that the method
            // returns; here it is the same object as the template instance. IsVisible, set above,
            // shows the link only when CancelledOnAmendment has a value equal to true, and then it
            // follows ContractDocuments.IsEnabled. For example, a null flag hides the link, and
            // true with IsEnabled false also hides it.
            __highestChild = __templateInstance;
            // Perform additional initialization after the element is created and (optionally) added to components list
            if (__highestChild.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // This block runs only if Text is a StringFormatValueWrapper at this point. Each
                // format value becomes a key/value pair with an empty key, and a value without
                // content becomes an empty string. For example, values "A" and one with no value
                // give the pairs ("", "A") and ("", ""), which are serialized into the
                // data-sentencevalues attribute.
                System.Collections.Generic.List<object> __sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __formatWrapper = __highestChild.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> element in __formatWrapper.Values)
                {
                    __sentenceValues.Add(new { key = string.Empty, value = element.HasValue ? element.Value : string.Empty });
                }
                
                __highestChild.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            // The click trigger is appended to the link's existing OnClick collection. It calls
            // the UndoCancel action of the RequestContractDocuments controller in this
            // controller's AREA_NAME as an AJAX POST, with BlockForm set.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection __ParentElementTriggers = __highestChild.OnClick;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger __onClickTrigger_1255 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
            __onClickTrigger_1255.AreaName = AREA_NAME;
            __onClickTrigger_1255.ControllerName = "RequestContractDocuments";
            __onClickTrigger_1255.ActionName = "UndoCancel";
            __onClickTrigger_1255.UseAjax = true;
            __onClickTrigger_1255.BlockForm = true;
            __onClickTrigger_1255.Method = System.Web.Mvc.HttpVerbs.Post;
            // The only argument is contractDocumentId, and it is read from the row item's Id now,
            // at build time, not through a delegate. A later change to the item's Id does not
            // reach an element that is already built.
            __onClickTrigger_1255.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "contractDocumentId",
                                Value = item.Value.Id}});
            __ParentElementTriggers.Add(__onClickTrigger_1255);
            // The action key "RequestContractDocuments.UndoCancel" and the finished link go to
            // GetServiceActionConfiguration only after the click trigger is attached.
            GetServiceActionConfiguration(new string[] {
                        "RequestContractDocuments.UndoCancel"}, __highestChild);
            
            return __highestChild;
        }
        /// <summary>
        /// Creates an instance of MVCViewSpan and initializes it based on the IoC configuration.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnDocumentNameP2GenDocumentNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __highestChild;
            // The span is constructed with a null argument, while the link above gets a string.
            // Its content comes from the ValueNode delegate and the Text assigned after creation.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __templateInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            // Initializing component
            __templateInstance.Controller = this;
            // Initializing component
            __templateInstance.Id = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList);
            // Initializing component
            __templateInstance.ValueNode = () => item.Value.DocumentName;
            // Initializing component
            __templateInstance.ParentElement = columnDocumentNameColumn;
            // Text, assigned next, is the row's DocumentName node when the row has a value and
            // DocumentName has a value, and null otherwise. No IsVisible is set here, unlike the
            // classification spans.
            __highestChild = __templateInstance;
            // Perform additional initialization after the element is created and (optionally) added to components list
            __highestChild.Text = (item.HasValue && (item.Value.DocumentName.HasValue != false)) ? item.Value.DocumentName : null;
            // The sentence-values step applies only when the DocumentName node assigned as Text is
            // a StringFormatValueWrapper. Otherwise the span keeps no data-sentencevalues
            // attribute.
            if (__highestChild.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> __sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __formatWrapper = __highestChild.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> element in __formatWrapper.Values)
                {
                    __sentenceValues.Add(new { key = string.Empty, value = element.HasValue ? element.Value : string.Empty });
                }
                
                __highestChild.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            // When the row's DocumentName node exists and is enabled, it gets a node identifier
            // whose Name is built from the same format as the span's Id, which links the model
            // node to this element. The two format strings must stay identical, for example
            // "tdColumnDocumentNameP2Gen_spnDocumentName_0" for row 0.
            if (item.HasValue && item.Value.DocumentName != null && item.Value.DocumentName.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DocumentName);
                __nodeIdentifier.Name = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList);
                item.Value.DocumentName.NodeId = __nodeIdentifier;
            }
            return __highestChild;
        }
        /// <summary>
        /// Creates an instance of MVCViewSpan and initializes it based on the IoC configuration.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDCDescColDCDescSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement dCDescColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __highestChild;
            // This span is built like the document-name span, with DocClassificationDesc as its
            // source. It also adds an IsVisible condition on that node.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __templateInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            // Initializing component
            __templateInstance.Controller = this;
            // Initializing component
            __templateInstance.Id = string.Format("tdDCDescCol_spnDCDescSpan_{0}", rowIdxGridDocumentList);
            // Initializing component
            __templateInstance.ValueNode = () => item.Value.DocClassificationDesc;
            // Initializing component
            __templateInstance.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<bool>>(() => (item.Value.DocClassificationDesc.HasValue));
            // Initializing component
            __templateInstance.ParentElement = dCDescColColumn;
            // IsVisible above shows this span only while DocClassificationDesc has a value.
            // InitializeDCDescColDCDescNoValueSpanElement uses the negated condition, so a row
            // without a description hides this span and shows the "-" span instead.
            __highestChild = __templateInstance;
            // Perform additional initialization after the element is created and (optionally) added to components list
            __highestChild.Text = (item.HasValue && (item.Value.DocClassificationDesc.HasValue != false)) ? item.Value.DocClassificationDesc : null;
            // Text, just assigned, is the DocClassificationDesc node when the row and that node
            // have values, and null otherwise. The attribute step below runs only if that node is
            // a StringFormatValueWrapper.
            if (__highestChild.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> __sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __formatWrapper = __highestChild.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> element in __formatWrapper.Values)
                {
                    __sentenceValues.Add(new { key = string.Empty, value = element.HasValue ? element.Value : string.Empty });
                }
                
                __highestChild.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            // The identifier Name repeats the span's Id format, for example
            // "tdDCDescCol_spnDCDescSpan_2" for row 2. It is attached only when the description
            // node is non-null and enabled.
            if (item.HasValue && item.Value.DocClassificationDesc != null && item.Value.DocClassificationDesc.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.DocClassificationDesc);
                __nodeIdentifier.Name = string.Format("tdDCDescCol_spnDCDescSpan_{0}", rowIdxGridDocumentList);
                item.Value.DocClassificationDesc.NodeId = __nodeIdentifier;
            }
            return __highestChild;
        }
        /// <summary>
        /// Creates an instance of MVCViewSpan and initializes it based on the IoC configuration.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDCDescColDCDescNoValueSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement dCDescColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __highestChild;
            // The placeholder span has no ValueNode and never receives a NodeId. It only displays
            // a fixed dash in the same column as the description span.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __templateInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            // Initializing component
            __templateInstance.Controller = this;
            // Initializing component
            __templateInstance.Id = string.Format("tdDCDescCol_spnDCDescNoValueSpan_{0}", rowIdxGridDocumentList);
            // Initializing component
            __templateInstance.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<bool>>(() => !item.Value.DocClassificationDesc.HasValue);
            // Initializing component
            __templateInstance.ParentElement = dCDescColColumn;
            // IsVisible above is the exact negation of the description span's condition, so it is
            // true only when DocClassificationDesc has no value.
            __highestChild = __templateInstance;
            // Perform additional initialization after the element is created and (optionally) added to components list
            __highestChild.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            // Text was just set to a plain StringValueWrapper holding "-", so the attribute step
            // runs only if that type is a StringFormatValueWrapper.
            if (__highestChild.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> __sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __formatWrapper = __highestChild.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> element in __formatWrapper.Values)
                {
                    __sentenceValues.Add(new { key = string.Empty, value = element.HasValue ? element.Value : string.Empty });
                }
                
                __highestChild.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            // The placeholder span is returned with no click trigger and no service configuration.
            // Only the Undo Cancel link gets those.
            return __highestChild;
        }
    }
}

#pragma warning restore 1591
