/*
 * Builds part of a view-element tree for an opportunity work area: a time-zone span, a read-only
 * time-zone text box, and the opportunity-dates container with its first line, its replies-date
 * block and that block's label. Each Initialize method works lazily: it runs only while its
 * backing field is null, so repeat calls leave the existing element untouched. A container assigns
 * its own field first, then calls each child initializer and adds that child's field, so each
 * child's ParentElement sees an already-assigned parent. Each new element is then registered under
 * a string key through AddViewElementInstance.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using MvcLib = Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
public abstract partial class OpportunityWorkAreaControllerGenerated:  ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
{

   /// <summary>
   /// Creates the time-zone span once and registers it under its key; on later calls the null check
   /// skips all of this.
   /// </summary>
   public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_SpanElement() {
      if (_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span == null) {
         
         _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span = new MVCViewSpan()
            {
            Controller = this
            ,Id = "spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span"
            ,IsVisible = new DelegateValueWrapper<bool?>(()=>Model.TimeZoneCode.HasValue)
            ,ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone
            };

         // This runs only if Text already holds a StringFormatValueWrapper, because this
         // initializer sets no Text of its own.
         if (_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span.Text is StringFormatValueWrapper) {
            var sentenceValues = new List<object>();
            var sentence = _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span.Text as StringFormatValueWrapper;
            // Each format value becomes one entry in the same order, with an empty Name; a value
            // without HasValue becomes string.Empty, so two values where only the first is set
            // give [{Name:"", Value:first}, {Name:"", Value:""}].
            foreach (var toEvaluate in sentence.Values) {
               sentenceValues.Add(new { Name = string.Empty, Value = toEvaluate.HasValue ? toEvaluate.Value : string.Empty });
            }

            // The list is serialized as JSON into a data attribute, so the formatted values reach
            // the markup alongside the span.
            _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
         }

         // Registration happens only inside the null check, so the key is added once per
         // controller instance through this method.
         AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span", _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span);
      }
   }

   /// <summary>
   /// Creates the disabled text box that shows the time zone's description, linked to
   /// Model.TimeZoneCode through ValueNode.
   /// </summary>
   public virtual void InitializeDossierTimeZoneElement() {
      if (_txtDossierTimeZone == null) {
         // One wrapper instance is reused for both HelpText and Title below.
         StringValueWrapper disabledText = "";
         _txtDossierTimeZone = new MVCViewTextBox("BusinessLine.Tendering.OpportunityWorkArea.txtDossierTimeZone")
            {
            Controller = this
            ,Id = "txtDossierTimeZone"
            ,Name = "null"
            ,ValueNode = ()=>Model.TimeZoneCode
            ,IsEnabled = false
            ,ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone
            ,HelpText = disabledText
            ,Title = disabledText
            ,Value = new StringValueWrapper(Model.TimeZoneCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache.Instance.Get(Model.TimeZoneCode.Value).Description.Value : string.Empty)
            ,MaxLength = 100
            };

         // The null test comes first so IsEnabled is read only on an existing node; when both
         // hold, the model node gets an identifier named after this text box.
         if (Model.TimeZoneCode != null && Model.TimeZoneCode.IsEnabled) {
            MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.TimeZoneCode);
            nodeId.Name = "txtDossierTimeZone";
            Model.TimeZoneCode.NodeId = nodeId;
         }

         // Registered after the node id step, so an enabled TimeZoneCode already carries its
         // identifier at that point.
         AddViewElementInstance("DossierTimeZone", _txtDossierTimeZone);
      }
   }

   public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesElement() {
      if (_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates == null) {
         
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates = new MVCViewDiv()
            {
            Controller = this
            ,Id = "divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates"
            ,CssClass = "DossierMainInfoDetailBoxDates"
            ,ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom
            };

         // The collection must exist before the Add calls below; the order of those calls fixes
         // the child order.
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         // Each child initializer runs before its field is added, so the field handed to Add is
         // already set; if the child was built earlier, the null check keeps that instance and it
         // is added as is.
         InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1Element();
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1);
         InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesBreakline1Element();
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDatesBrkBreakline1);
         InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2Element();
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line2);
         
         // The container is registered only after its children, so the children are registered
         // before their parent.
         AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates", _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates);
      }
   }

   public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1Element() {
      if (_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1 == null) {
         
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1 = new MVCViewDiv()
            {
            Controller = this
            ,Id = "divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1"
            ,ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates
            };

         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDateElement();
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate);
         InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_SpaceElement();
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1.ChildElements.Add(_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1_Space);
         InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDateElement();
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RequestPublishingDate);
         
         // The key matches the element's name part without the div prefix, the same pattern every
         // registration in this class follows.
         AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1", _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1);
      }
   }

   /// <summary>
   /// Builds the replies-date block with a label span followed by a date value element.
   /// </summary>
   public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDateElement() {
      if (_divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate == null) {
         
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate = new MVCViewDiv()
            {
            Controller = this
            ,Id = "divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate"
            ,CssClass = "pull-left"
            ,IsVisible = new DelegateValueWrapper<bool?>(()=>Model.RepliesDueDate.HasValue)
            ,ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_Line1
            };

         // The label is added before the value, so it comes first inside the block.
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_LabelElement();
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate.ChildElements.Add(_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label);
         InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_ValueElement();
         _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate.ChildElements.Add(_dtmbDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Value);
         
         AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate", _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate);
      }
   }

   /// <summary>
   /// Creates the bold label for the replies date, with the same text used for help text, title and
   /// displayed text.
   /// </summary>
   public virtual void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_LabelElement() {
      if (_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label == null) {
         // A single wrapper instance backs HelpText, Title and Text, so all three show the same
         // string.
         StringValueWrapper helpText = (new StringValueWrapper("Due datetime for receiving replies "));

         _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label = new MVCViewSpan("BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label")
            {
            Controller = this
            ,Id = "spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label"
            ,CssClass = "Bold"
            ,ParentElement = _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate
            ,HelpText = helpText
            ,Title = helpText
            ,Text = helpText
            };

         // The JSON attribute is set only when Text is a StringFormatValueWrapper; otherwise the
         // label carries no data-sentencevalues attribute.
         if (_spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label.Text is StringFormatValueWrapper) {
            var sentenceValues = new List<object>();
            var sentence = _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label.Text as StringFormatValueWrapper;
            // Unset values are turned into empty strings so each format value still gets an entry
            // in the serialized list.
            foreach (var toEvaluate in sentence.Values) {
               sentenceValues.Add(new { Name = string.Empty, Value = toEvaluate.HasValue ? toEvaluate.Value : string.Empty });
            }

            _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
         }

         // Registered last, after any data attribute has been added.
         AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label", _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_OpportunityDates_RepliesDate_Label);
      }
   }

}
}
