/*
 * Builds part of the element tree for the contract modification detail view: fieldsets, a span,
 * two line breaks, a table and a per-row attachment download link. Each fieldset or element
 * initializer creates its cached field only while that field is null, so repeated calls are
 * harmless. The container initializers first assign their own field, then call each child
 * initializer and append that child's field, so every child can read its parent's field as its
 * ParentElement. InitializeModificationDetailFieldsetElement reads _frmMainForm as its parent, so
 * that form field should be set before it runs. The attachment link is not cached: each call
 * builds a new link for one repeater row, with a click trigger that requests DownloadDocument for
 * that row's document.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::AlneDex.Mvc.Community.Tendering.Extensions;
    using global::AlneDex.Mvc.Community.Tendering.Models;
    using global::AlneDex.Mvc.Community.Models;
    using global::AlneDex.Mvc.Community.Models.Generated;
    
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<ContractDetailModificationViewModel> {
        
        /// <summary>
        /// Called once per attachment row, this builds a fresh link every time instead of caching
        /// it; with rowIdxAttachmentsRepeater = 3 the Id becomes "lnkViewAttachmentDetailLink_3",
        /// which keeps ids unique across rows. item.Value must be non-null, because its Id is read
        /// when the click trigger is built.
        /// </summary>
        public virtual MVCViewLink InitializeViewAttachmentDetailLinkElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentsRepeater) {
            // The same wrapper instance is used for HelpText, Title and Text, so all three show
            // the same text.
            StringValueWrapper helpTextWrapper = new StringValueWrapper("download");
            MVCViewLink result = new MVCViewLink("Community.Tendering.ContractDetailModificationView.lnkViewAttachmentDetailLink@") {
                        Controller = this, 
                        Id = string.Format("lnkViewAttachmentDetailLink_{0}", rowIdxAttachmentsRepeater), 
                        CssClass = "btn-link Underline", 
                        ParentElement = parent, 
                        HelpText = helpTextWrapper, 
                        Title = helpTextWrapper, 
                        Text = helpTextWrapper, 
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
            
            // This block runs only when Text is a StringFormatValueWrapper, and it exposes the
            // format values to the page through a data attribute.
            if(result.Text is StringFormatValueWrapper) {
                List<object> tempFormatProvider = new List<object>();
                StringFormatValueWrapper tempFmt = result.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> cur in tempFmt.Values) {
                    // Each format value becomes an object with an empty CssClass; a value without
                    // HasValue becomes an empty string, so two values "A" and unset serialize as
                    // [{CssClass:"",Value:"A"},{CssClass:"",Value:""}].
                    tempFormatProvider.Add(new {CssClass = string.Empty, Value = (cur.HasValue ? cur.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempFormatProvider);
            };
            
            // A click sends an Ajax GET to DownloadDocument in this area's
            // ContractDetailModificationView controller with BlockForm set, passing the row's
            // document id as the single argument "documentId".
            result.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "ContractDetailModificationView", 
                        ActionName = "DownloadDocument", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        Name = "documentId", 
                                        Value = item.Value.Id}})});
            // The link is passed here together with the
            // "ContractDetailModificationView.DownloadDocument" key after its trigger has been
            // attached.
            GetServiceActionConfiguration(new string[] {
                        "ContractDetailModificationView.DownloadDocument"}, result);
            return result;
        }
        
        /// <summary>
        /// The null check makes this idempotent; the child collection and both child fieldsets are
        /// attached only when the fieldset is first created.
        /// </summary>
        public virtual void InitializeModificationDetailFieldsetElement() {
            if((_fdsModificationDetailFieldset == null)) {
                StringValueWrapper helpTextWrapper = new StringValueWrapper("Modification Detail");
                _fdsModificationDetailFieldset = new MVCViewFieldSet("Community.Tendering.ContractDetailModificationView.fdsModificationDetailFieldset") {
                        Controller = this, 
                        Id = "fdsModificationDetailFieldset", 
                        ParentElement = _frmMainForm, 
                        HelpText = helpTextWrapper, 
                        Title = helpTextWrapper, 
                        Legend = helpTextWrapper, 
                        SentenceCode = "Community.Tendering.ContractDetailModificationView.fdsModificationDetailFieldset.ScreenElementHelpText"};
                // The collection is created before any child initializer runs so that the Add
                // calls below have a target.
                _fdsModificationDetailFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add, because it is what assigns the field
                // being added; the Add order fixes the children's order in the collection (buyer
                // fieldset, then supplier fieldset).
                InitializeBuyerModificationDetailFieldsetElement();
                _fdsModificationDetailFieldset.ChildElements.Add(_fdsBuyerModificationDetailFieldset);
                
                InitializeSupplierModificationDetailFieldsetElement();
                _fdsModificationDetailFieldset.ChildElements.Add(_fdsSupplierModificationDetailFieldset);
                
            }
        }
        
        /// <summary>
        /// The parent is read from _fdsModificationDetailFieldset, so calling this before that
        /// fieldset exists leaves ParentElement null; calling it again after the fieldset exists
        /// adds nothing new.
        /// </summary>
        public virtual void InitializeBuyerModificationDetailFieldsetElement() {
            if((_fdsBuyerModificationDetailFieldset == null)) {
                StringValueWrapper helpTextWrapper = new StringValueWrapper("Buyer Changes");
                _fdsBuyerModificationDetailFieldset = new MVCViewFieldSet("Community.Tendering.ContractDetailModificationView.fdsBuyerModificationDetailFieldset") {
                        Controller = this, 
                        Id = "fdsBuyerModificationDetailFieldset", 
                        ParentElement = _fdsModificationDetailFieldset, 
                        HelpText = helpTextWrapper, 
                        Title = helpTextWrapper, 
                        Legend = helpTextWrapper, 
                        SentenceCode = "Community.Tendering.ContractDetailModificationView.fdsBuyerModificationDetailFieldset.ScreenElementHelpText"};
                _fdsBuyerModificationDetailFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are appended in a fixed order: state span, two line breaks, the changes
                // table, then the acknowledged supplier logs table.
                InitializeContractChangeStateForElement();
                _fdsBuyerModificationDetailFieldset.ChildElements.Add(_spnContractChangeStateFor);
                
                InitializeContractChangeStateForBreakElement();
                _fdsBuyerModificationDetailFieldset.ChildElements.Add(_brkContractChangeStateForBreak);
                
                InitializeContractChangeStateForBreak1Element();
                _fdsBuyerModificationDetailFieldset.ChildElements.Add(_brkContractChangeStateForBreak1);
                
                InitializeBuyerModificationDetailFieldsetTableChangesElement();
                _fdsBuyerModificationDetailFieldset.ChildElements.Add(_fdsBuyerModificationDetailFieldsetTblTableChanges);
                
                InitializeBuyerModificationDetailFieldsetAcknowledgedSupplierLogsTableElement();
                _fdsBuyerModificationDetailFieldset.ChildElements.Add(_fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable);
                
            }
        }
        
        /// <summary>
        /// The span is created with a null key and no Text in this method, so the format-value
        /// block below acts only if Text holds a StringFormatValueWrapper at that point.
        /// </summary>
        public virtual void InitializeContractChangeStateForElement() {
            if((_spnContractChangeStateFor == null)) {
                _spnContractChangeStateFor = new MVCViewSpan((string)null) {
                        Controller = this, 
                        Id = "spnContractChangeStateFor", 
                        ParentElement = _fdsBuyerModificationDetailFieldset};
                // Same conversion as in the attachment link: each format value becomes an entry
                // with an empty CssClass, stored as the serialized "data-sentencevalues"
                // attribute.
                if(_spnContractChangeStateFor.Text is StringFormatValueWrapper) {
                    List<object> tempFormatProvider = new List<object>();
                    StringFormatValueWrapper tempFmt = _spnContractChangeStateFor.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> cur in tempFmt.Values) {
                        tempFormatProvider.Add(new {CssClass = string.Empty, Value = (cur.HasValue ? cur.Value : string.Empty)});
                    }
                    _spnContractChangeStateFor.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempFormatProvider);
                };
            }
        }
        
        /// <summary>
        /// This line break and the one below are separate instances with distinct ids, each created
        /// only while its own field is null.
        /// </summary>
        public virtual void InitializeContractChangeStateForBreakElement() {
            if((_brkContractChangeStateForBreak == null)) {
                _brkContractChangeStateForBreak = new MVCViewBreakline((string)null) {
                        Controller = this, 
                        Id = "brkContractChangeStateForBreak", 
                        ParentElement = _fdsBuyerModificationDetailFieldset};
            }
        }
        
        public virtual void InitializeContractChangeStateForBreak1Element() {
            if((_brkContractChangeStateForBreak1 == null)) {
                _brkContractChangeStateForBreak1 = new MVCViewBreakline((string)null) {
                        Controller = this, 
                        Id = "brkContractChangeStateForBreak1", 
                        ParentElement = _fdsBuyerModificationDetailFieldset};
            }
        }
        
        /// <summary>
        /// The table's only child is the modification detail repeater, which
        /// InitializeModificationDetailElement must assign before it is added.
        /// </summary>
        public virtual void InitializeBuyerModificationDetailFieldsetTableChangesElement() {
            if((_fdsBuyerModificationDetailFieldsetTblTableChanges == null)) {
                _fdsBuyerModificationDetailFieldsetTblTableChanges = new MVCViewTable((string)null) {
                        Controller = this, 
                        Id = "fdsBuyerModificationDetailFieldset_tblTableChanges", 
                        ParentElement = _fdsBuyerModificationDetailFieldset};
                // The child collection is created only together with the table, so a later call
                // does not add the repeater a second time.
                _fdsBuyerModificationDetailFieldsetTblTableChanges.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeModificationDetailElement();
                _fdsBuyerModificationDetailFieldsetTblTableChanges.ChildElements.Add(_rptModificationDetail);
            }
        }
    }
}
