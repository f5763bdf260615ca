/*
 * Builds the view elements for one row of the envelope item repeater: a header checkbox, a toggle
 * script, header table cells and the spans inside them. Each initializer takes the parent element,
 * the row's item node and the row index. It wires in this controller and the parent, and puts the
 * row index into the element Id so repeated rows do not collide. The cell initializers create
 * their child collection, call the matching span initializer and attach its result. Visibility is
 * set through delegates over Model and the item, so it is worked out when the wrapper is read, not
 * at build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    
    using System.Web;
    using System.Web.Mvc;

    using AlneDex.Archive.Client;
    using AlneDex.Archive.Contracts;
    
    using Fenlalio.BI.MvcLib;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    
    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.State;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Extensions;
    using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;

    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Mvc.Controllers;
    using Fenlalio.ReferenceData.Mvc.Models;


    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;

    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Attributes;

    using Newtonsoft.Json;

    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Models;
    


    using AlneDex.Services.Marketplace.Contracts.Tendering;
    

    
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel> {
        
        /// <summary>Initializes MVCViewCheckBox </summary> 
        public virtual MVCViewCheckBox InitializeDocumentCheckBoxHElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            // A single wrapper holding an empty string is shared as both HelpText and Title of the
            // checkbox.
            StringValueWrapper stringValue0;
        MVCViewElementNodeIdentifier elementId0;
            stringValue0 = new StringValueWrapper("");
            var chkDocumentCheckBoxH = new MVCViewCheckBox("BusinessLine.Tendering.ReplyEnvelope.chkDocumentCheckBoxH@");
            chkDocumentCheckBoxH.Controller = this;
            chkDocumentCheckBoxH.Id = string.Format("chkDocumentCheckBoxH_{0}", rowIdxEnvelopeItemRepeater);
            chkDocumentCheckBoxH.Name = string.Format("chkDocumentCheckBoxH_{0}", rowIdxEnvelopeItemRepeater);
            // The value binding is a lambda, so the checkbox reads the item's AllSelected node
            // each time it is evaluated rather than a copy taken here.
            chkDocumentCheckBoxH.ValueNode = () => item.Value.AllSelected;
            // Shown unless the model's main document type equals PlaceDocTypeDataContract.Other;
            // the delegate defers the comparison until visibility is read.
            chkDocumentCheckBoxH.IsVisible = 
             new DelegateValueWrapper<bool?>(() => !Equals(Model.MainDocumentType.Value, (PlaceDocTypeDataContract)(PlaceDocTypeDataContract.Other)));
            chkDocumentCheckBoxH.ParentElement = parent;
            chkDocumentCheckBoxH.HelpText = stringValue0;
            chkDocumentCheckBoxH.Title = stringValue0;
            var chkDocumentCheckBoxH_OnClick = chkDocumentCheckBoxH.OnClick;
            // On click, the ReplyEnvelope controller's DocumentCheckChangedAll action in AREA_NAME
            // is called by an Ajax GET, with the form blocked while it runs.
            var documentCheckBox = new MVCViewElementCallActionTrigger();
            documentCheckBox.AreaName = AREA_NAME;
            documentCheckBox.ControllerName = "ReplyEnvelope";
            documentCheckBox.ActionName = "DocumentCheckChangedAll";
            documentCheckBox.UseAjax = true;
            documentCheckBox.BlockForm = true;
            documentCheckBox.Method = System.Web.Mvc.HttpVerbs.Get;
            // Two arguments are sent: docType from the item's Type, and documentCheckBoxSelected
            // read from this same checkbox through a lambda and URI-encoded, so the value sent is
            // the checkbox state at click time.
            documentCheckBox.Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.Collections.CustomList<MVCViewArgument>() {new MVCViewArgument() {Name = "docType", Value = item.Value.Type}, new MVCViewArgument() {Name = "documentCheckBoxSelected", Value = new MVCViewFormElementArgumentValue() {Element = () => chkDocumentCheckBoxH, AddEncodeUri = true}}});
            chkDocumentCheckBoxH_OnClick.Add(documentCheckBox);
            // The model node gets an identifier only when the item has a value and its AllSelected
            // node exists and is enabled; otherwise the node is left without one.
            if (item.HasValue && item.Value.AllSelected != null && item.Value.AllSelected.IsEnabled) {
                elementId0 = new MVCViewElementNodeIdentifier(item.Value.AllSelected);
                elementId0.Name = string.Format("chkDocumentCheckBoxH_{0}", rowIdxEnvelopeItemRepeater);
                item.Value.AllSelected.NodeId = elementId0;
            }
            // The checkbox is passed to GetServiceActionConfiguration together with the single
            // action key that its click trigger calls.
            this.GetServiceActionConfiguration(new string[] {
                        "ReplyEnvelope.DocumentCheckChangedAll"},
                chkDocumentCheckBoxH);
            return chkDocumentCheckBoxH;
        }
        
        /// <summary>Initializes MVCViewScript </summary> 
        public virtual MVCViewScript InitializeHeaderCheckBoxToggleChecksElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            MVCViewScript scrToggleChecks;
            // The script element is built with a null constructor argument; its content comes
            // entirely from Text below.
            scrToggleChecks = new MVCViewScript((string)(null));
            scrToggleChecks.Controller = this;
            // The Id embeds the row index, e.g. "tdHeaderCheckBox_0_scrToggleChecks" for the first
            // row.
            scrToggleChecks.Id = string.Format("tdHeaderCheckBox_{0}_scrToggleChecks", rowIdxEnvelopeItemRepeater);
            scrToggleChecks.ParentElement = parent;
            // Placeholder {0} is the item type and {1} the current envelope reference; doubled
            // braces are escapes for literal JavaScript braces. With type "Q" and reference "R1"
            // the output defines toggleCheckedQR1(status), which sets the checked attribute on
            // every element with class chk_css_env_Q_R1. The function name and selector are
            // therefore specific to each type and envelope pair.
            scrToggleChecks.Text = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("function toggleChecked{0}{1}(status){{$(\'.chk_css_env_{0}_{1}\').each(function(){{$(this).attr(\'checked\',status);}})}}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.Type, Model.CurrentEnvelope.Value.Reference})};
            // Marks the emitted script tag as text/javascript.
            scrToggleChecks.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            return scrToggleChecks;
        }
        
        /// <summary>Initializes MVCViewTableCell </summary> 
        public virtual MVCViewTableCell
         InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderOrderNumberElement(
         MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            MVCViewTableCell tdCellHeaderOrderNumber;
            MVCViewSpan spnOrderNumberHeader;
            // Cell for the order-number header, holding the "#" span.
            tdCellHeaderOrderNumber = new MVCViewTableCell((string)(null));
            tdCellHeaderOrderNumber.Controller = this;
            tdCellHeaderOrderNumber.Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCellHeaderOrderNumber", rowIdxEnvelopeItemRepeater);
            tdCellHeaderOrderNumber.CssClass = "Width4 Bold";
            // Visible only when CalledByInstanceName has no value and the item type is Property;
            // both conditions are checked each time visibility is read.
            tdCellHeaderOrderNumber.IsVisible = 
             new DelegateValueWrapper<bool?>(() => Model.CalledByInstanceName.Value == null && item.Value.Type.Value == ProcedureRequestEnvelopeContentTypeDataContract.Property);
            tdCellHeaderOrderNumber.ParentElement = parent;
            tdCellHeaderOrderNumber.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is built with this cell as its parent, so the two link in both directions.
            spnOrderNumberHeader = this.InitializeOrderNumberHeaderElement(tdCellHeaderOrderNumber, item, rowIdxEnvelopeItemRepeater);
            tdCellHeaderOrderNumber.ChildElements.Add(spnOrderNumberHeader);
            return tdCellHeaderOrderNumber;
        }
        
        /// <summary>Initializes MVCViewSpan </summary> 
        public virtual MVCViewSpan
         InitializeOrderNumberHeaderElement(MVCViewElement parent, 
            ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            StringValueWrapper stringValue0;
            MVCViewSpan spnOrderNumberHeader;
            List<object> parameters_0;
            StringFormatValueWrapper sentence_0;
            // "#" serves as text, title and help text alike.
            stringValue0 = new StringValueWrapper("#");
            var spnOrderNumberHeaderTemp = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnOrderNumberHeader@");
            spnOrderNumberHeaderTemp.Controller = this;
            spnOrderNumberHeaderTemp.Id = string.Format("spnOrderNumberHeader_{0}", rowIdxEnvelopeItemRepeater);
            spnOrderNumberHeaderTemp.ParentElement = parent;
            spnOrderNumberHeaderTemp.HelpText = stringValue0;
            spnOrderNumberHeaderTemp.Title = stringValue0;
            spnOrderNumberHeaderTemp.Text = stringValue0;
            spnOrderNumberHeader = spnOrderNumberHeaderTemp;
            // Only a StringFormatValueWrapper text gets its format values exported; for any other
            // wrapper type no data-sentencevalues attribute is written.
            if (spnOrderNumberHeader.Text is StringFormatValueWrapper) {
                parameters_0 = new List<object>();
                sentence_0 = spnOrderNumberHeader.Text as StringFormatValueWrapper;
                foreach (var paremeter in sentence_0.Values) {
                    // Each format value becomes an entry with an empty wrapper and the value, or
                    // an empty string when the wrapper has no value. Values "A" and one unset
                    // wrapper give [{wrapper:"",wrapperValue:"A"},{wrapper:"",wrapperValue:""}].
                    parameters_0.Add(new { wrapper = string.Empty, wrapperValue = paremeter.HasValue ? paremeter.Value : string.Empty });
                }

                // The list is serialized into an HTML attribute so client script can read the
                // sentence values.
                spnOrderNumberHeader.Attributes["data-sentencevalues"] =
                JsonHelper.SerializeToHtmlAttribute(parameters_0);
            }

            return spnOrderNumberHeader;
        }
        
        /// <summary>Initializes MVCViewTableCell </summary> 
        public virtual MVCViewTableCell
         InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderQElement(
         MVCViewElement parent, 
         ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            MVCViewTableCell tdCell2HeaderQ;
            MVCViewSpan spnQuestion;
            // Header cell for the question column, sized with Width20.
            tdCell2HeaderQ = new MVCViewTableCell((string)(null));
            tdCell2HeaderQ.Controller = this;
            tdCell2HeaderQ.Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell2HeaderQ", rowIdxEnvelopeItemRepeater);
            tdCell2HeaderQ.CssClass = "Width20 Bold";
            // Visible only for items whose type is Question.
            tdCell2HeaderQ.IsVisible = 
             new DelegateValueWrapper<bool?>(() => item.Value.Type.Value == ProcedureRequestEnvelopeContentTypeDataContract.Question);
            tdCell2HeaderQ.ParentElement = parent;
            tdCell2HeaderQ.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The question span is created with this cell as parent and then attached as its only
            // child.
            spnQuestion = this.InitializeQuestionElement(tdCell2HeaderQ, item, rowIdxEnvelopeItemRepeater);
            tdCell2HeaderQ.ChildElements.Add(spnQuestion);
            return tdCell2HeaderQ;
        }
        
        /// <summary>Initializes MVCViewSpan </summary> 
        public virtual MVCViewSpan
         InitializeQuestionElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            StringValueWrapper stringValue0;
            MVCViewSpan spnQuestion;
            List<object> parameters_0;
            StringFormatValueWrapper sentence_0;
            // The literal "Question" is used as the span's text, title and help text.
            stringValue0 = new StringValueWrapper("Question");
            var spnQuestionTemp = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnQuestion@");
            spnQuestionTemp.Controller = this;
            // Span Id carries the row index, e.g. "spnQuestion_3".
            spnQuestionTemp.Id = string.Format("spnQuestion_{0}", rowIdxEnvelopeItemRepeater);
            spnQuestionTemp.ParentElement = parent;
            spnQuestionTemp.HelpText = stringValue0;
            spnQuestionTemp.Title = stringValue0;
            spnQuestionTemp.Text = stringValue0;
            spnQuestion = spnQuestionTemp;
            // Same export as the order-number span: format values go to data-sentencevalues only
            // if Text is a StringFormatValueWrapper.
            if (spnQuestion.Text is StringFormatValueWrapper) {
                parameters_0 = new List<object>();
                sentence_0 = spnQuestion.Text as StringFormatValueWrapper;
                foreach (var paremeter in sentence_0.Values) {
                    // An unset value is written as an empty string, so each entry always has a
                    // wrapperValue.
                    parameters_0.Add(new { wrapper = string.Empty, wrapperValue = paremeter.HasValue ? paremeter.Value : string.Empty });
                }

                spnQuestion.Attributes["data-sentencevalues"] =
                JsonHelper.SerializeToHtmlAttribute(parameters_0);
            }

            return spnQuestion;
        }
        
        /// <summary>Initializes MVCViewTableCell </summary> 
        public virtual MVCViewTableCell
         InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderDElement(
         MVCViewElement parent, 
         ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            MVCViewTableCell tdCell2HeaderD;
            MVCViewSpan spnDocument;
            // Header cell for the document column; it uses the same width class as the question
            // cell.
            tdCell2HeaderD = new MVCViewTableCell((string)(null));
            tdCell2HeaderD.Controller = this;
            tdCell2HeaderD.Id = string.Format("sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell2HeaderD", rowIdxEnvelopeItemRepeater);
            tdCell2HeaderD.CssClass = "Width20 Bold";
            // Its visibility condition is the same as the question cell's: shown only when the
            // item type is Question.
            tdCell2HeaderD.IsVisible = 
             new DelegateValueWrapper<bool?>(() => item.Value.Type.Value == ProcedureRequestEnvelopeContentTypeDataContract.Question);
            tdCell2HeaderD.ParentElement = parent;
            tdCell2HeaderD.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell's single child span comes from InitializeDocumentQElement, which is called
            // with this cell as parent.
            spnDocument = this.InitializeDocumentQElement(tdCell2HeaderD, item, rowIdxEnvelopeItemRepeater);
            tdCell2HeaderD.ChildElements.Add(spnDocument);
            return tdCell2HeaderD;
        }
    }
}
