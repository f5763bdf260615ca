using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.BI.MvcLib;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Security;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Exceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <remarks>
    /// Summary: Class <see cref="AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated"/> defines the base controller for the Mvc component <see cref="AddNoteAndNonComplianceToQualificationItemSupportController"/>.
    /// Description: Class <see cref="AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated"/> contains the tag names of the child elements and properties defined in the component <see cref="AddNoteAndNonComplianceToQualificationItemSupportController"/> and is always extended by it.
    /// </remarks>
    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Create a new instance of type MVCViewSpan with id "spnInboxAddedANoteGen_{0}" and add it to its parent parent.
        /// </summary>
        /// <param name="parent">Parent element for the newly created element.</param>
        /// <param name="item">Repeater item to be used for creating the view element.</param>
        /// <param name="rowIdxInboxNotes">The index of the current row in the repeater or -1 if the repeater has a single row.</param>
        /// <returns>The new instance of MVCViewSpan which was created and added as a child of parent element.</returns>
        public virtual MVCViewSpan InitializeInboxAddedANoteGenElement(MVCViewElement parent, InboxEnvelopeNoteModelValueNode item, Int32 rowIdxInboxNotes)
        {
            // One wrapper serves as both help text and title; Text gets its own wrapper with the
            // same format and role name.
            var __helpTextWrapper = new StringFormatValueWrapper { FormatString = new StringValueWrapper ("{0} added a note"),  Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] { ((InboxEnvelopeNoteModelGenerated)item.Value).RoleName }) };
            var __spnRenderer = new MVCViewSpan ( "BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.spnInboxAddedANoteGen@")
            {
                Controller = this,
                Id = String.Format("{0}_{1}","spnInboxAddedANoteGen", rowIdxInboxNotes),
                CssClass = @"RoleName TextDecoration8",
                ParentElement = parent,
                HelpText = __helpTextWrapper,
                Title =  __helpTextWrapper,
                Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper ("{0} added a note"),  Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] { ((InboxEnvelopeNoteModelGenerated)item.Value).RoleName }) }
            };

            // Text is always a StringFormatValueWrapper here, so this block always runs for this
            // span.
            if (__spnRenderer.Text is StringFormatValueWrapper)
            {
                // The role name goes into data-sentencevalues as a single unnamed value, or an
                // empty string when it has no value, so the translated "{0} added a note" sentence
                // can be filled with the same argument as Text.
                var sentenceValuesList = new List<object>() { new { Key = string.Empty, Value = (((InboxEnvelopeNoteModelGenerated)item.Value).RoleName.HasValue) ? ((InboxEnvelopeNoteModelGenerated)item.Value).RoleName.Value.ToString() : string.Empty } };
                __spnRenderer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            return __spnRenderer;
        }

        /// <summary>
        /// Create a new instance of type MVCViewBreakline with id "tdInboxTableNotesCell1_{0}_brkInboxbr1" and add it to its parent parent.
        /// </summary>
        /// <param name="parent">Parent element for the newly created element.</param>
        /// <param name="item">Repeater item to be used for creating the view element.</param>
        /// <param name="rowIdxInboxNotes">The index of the current row in the repeater or -1 if the repeater has a single row.</param>
        /// <returns>The new instance of MVCViewBreakline which was created and added as a child of parent element.</returns>
        public virtual MVCViewBreakline InitializeInboxTableNotesCell1Inboxbr1Element(MVCViewElement parent, InboxEnvelopeNoteModelValueNode item, Int32 rowIdxInboxNotes)
        {
            MVCViewBreakline __breakLineRenderer;
            var __brkRenderer = new MVCViewBreakline { 
              Controller = this, Id = String.Format("{0}_{1}_{2}","tdInboxTableNotesCell1", rowIdxInboxNotes, "brkInboxbr1"),
              ParentElement = parent
            };
            
            __breakLineRenderer = __brkRenderer;
            return __breakLineRenderer;
        }

        /// <summary>
        /// Create a new instance of type MVCViewSpanEllipsis with id "tdInboxTableNotesCell1_{0}_spnInboxNote" and add it to its parent parent.
        /// </summary>
        /// <param name="parent">Parent element for the newly created element.</param>
        /// <param name="item">Repeater item to be used for creating the view element.</param>
        /// <param name="rowIdxInboxNotes">The index of the current row in the repeater or -1 if the repeater has a single row.</param>
        /// <returns>The new instance of MVCViewSpanEllipsis which was created and added as a child of parent element.</returns>
        public virtual MVCViewSpanEllipsis InitializeInboxTableNotesCell1InboxNoteElement(MVCViewElement parent, InboxEnvelopeNoteModelValueNode item, Int32 rowIdxInboxNotes)
        {
            var __spnRenderer = new  MVCViewSpanEllipsis { 
              Controller = this,
              Id = String.Format("{0}_{1}_{2}", "tdInboxTableNotesCell1", rowIdxInboxNotes, "spnInboxNote"),
              ValueNode = () => ((InboxEnvelopeNoteModelGenerated)item.Value).Content,
              CssClass = @"Note",

              ParentElement = parent,
              NumberOfCharactersToDisplay = 200,
              EllipsisSymbol = "(...)"
            };
            // Text falls back to null when the repeater item or its content has no value, while
            // ValueNode still reads Content lazily through the delegate.
            __spnRenderer.Text = item.HasValue && ((InboxEnvelopeNoteModelGenerated)item.Value).Content.HasValue? ((InboxEnvelopeNoteModelGenerated)item.Value).Content : null;
            // Only a formatted sentence has placeholder values to publish; a plain note text skips
            // the attribute.
            if (__spnRenderer.Text is StringFormatValueWrapper)
            {
                var sentenceValuesList = new List<object>();
                var fmtWrapper = __spnRenderer.Text as StringFormatValueWrapper;
                foreach (var value in fmtWrapper.Values)
                {
                  // Values without a value are written as empty strings so the serialized list
                  // keeps one entry per placeholder, in order.
                  sentenceValuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                __spnRenderer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // The NodeId is attached only when the note has a value, its content is not null and
            // the content is enabled; disabled or missing content gets no node identifier, so it
            // cannot be matched back to this span by name.
            if(item.HasValue && item.Value.Content != null && item.Value.Content.IsEnabled)
            {
              MVCViewElementNodeIdentifier __id = new MVCViewElementNodeIdentifier(((InboxEnvelopeNoteModelGenerated)item.Value).Content);
              // The node name must equal the span Id built above,
              // "tdInboxTableNotesCell1_{row}_spnInboxNote", so that the value node and the
              // rendered element share one identifier; for row 3 both become
              // "tdInboxTableNotesCell1_3_spnInboxNote".
              __id.Name = String.Format("{0}_{1}_{2}", "tdInboxTableNotesCell1", rowIdxInboxNotes, "spnInboxNote");
              ((InboxEnvelopeNoteModelGenerated)item.Value).Content.NodeId = __id;
            }
            return __spnRenderer;
        }

        /// <summary>
        /// Create a new instance of type MVCViewBreakline with id "tdInboxTableNotesCell1_{0}_brkbr2" and add it to its parent parent.
        /// </summary>
        /// <param name="parent">Parent element for the newly created element.</param>
        /// <param name="item">Repeater item to be used for creating the view element.</param>
        /// <param name="rowIdxInboxNotes">The index of the current row in the repeater or -1 if the repeater has a single row.</param>
        /// <returns>The new instance of MVCViewBreakline which was created and added as a child of parent element.</returns>
        public virtual MVCViewBreakline InitializeInboxTableNotesCell1br2Element(MVCViewElement parent, InboxEnvelopeNoteModelValueNode item, Int32 rowIdxInboxNotes)
        {
            MVCViewBreakline __breakLineRenderer;
            var __brkRenderer = new MVCViewBreakline { 
              Controller = this, Id = String.Format("{0}_{1}_{2}","tdInboxTableNotesCell1", rowIdxInboxNotes, "brkbr2"),
              ParentElement = parent
            };
            
            __breakLineRenderer = __brkRenderer;
            return __breakLineRenderer;
        }

        /// <summary>
        /// Initialize child element with control name "fdsAllNonCompliancesRegion".
        /// </summary>
        public virtual void InitializeAllNonCompliancesRegionElement()
        {
            // Lazy initialization: the fieldset and its children are built once and reused on
            // later calls.
            if (_fdsAllNonCompliancesRegion == null)
            {
                var __helpTextWrapper = new StringValueWrapper ("All Non Compliances");
                _fdsAllNonCompliancesRegion = new MVCViewFieldSet ( "BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.fdsAllNonCompliancesRegion") {
                        Controller = this,
                        Id = "fdsAllNonCompliancesRegion",
                        ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                        HelpText = __helpTextWrapper,
                        Title =  __helpTextWrapper,
                        Legend = __helpTextWrapper,
                        SentenceCode = "BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.fdsAllNonCompliancesRegion.ScreenElementHelpText"
                };

                // Children are added in display order: the empty-list label first, then the table.
                _fdsAllNonCompliancesRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer must run before its field is added, otherwise a null
                // would be added to the collection.
                InitializeNoNonCompliancesElement();
                _fdsAllNonCompliancesRegion.ChildElements.Add(_lblNoNonCompliances);
                InitializeAllNonCompliancesElement();
                _fdsAllNonCompliancesRegion.ChildElements.Add(_tblAllNonCompliances);
            }
        }

        /// <summary>
        /// Initialize child element with control name "lblNoNonCompliances".
        /// </summary>
        public virtual void InitializeNoNonCompliancesElement()
        {
            if (_lblNoNonCompliances == null)
            {
                // Text, title and help text share this wrapper, and the translation key given to
                // the constructor identifies it for translation.
                var __helpTextWrapper = new StringValueWrapper ("There no compliances to present");
                _lblNoNonCompliances = new MVCViewLabel ( "BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.lblNoNonCompliances") {  
                        Controller = this,
                        Id = "lblNoNonCompliances",
                        IsVisible = new DelegateValueWrapper<Boolean?>(() => !Model.AllAwardQualificationItemNonCompliances.HasValue || Object.Equals(Model.AllAwardQualificationItemNonCompliances.Value.ChildNodesCount,0)),
                        ParentElement = _fdsAllNonCompliancesRegion,
                        HelpText = __helpTextWrapper,
                        Title =  __helpTextWrapper,
                        Text = __helpTextWrapper
                };

                // The text is a plain StringValueWrapper, so this block is skipped for this label.
                if (_lblNoNonCompliances.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var fmtWrapper = _lblNoNonCompliances.Text as StringFormatValueWrapper;
                    foreach (var value in fmtWrapper.Values)
                    {
                      sentenceValuesList.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblNoNonCompliances.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Initialize child element with control name "tblAllNonCompliances".
        /// </summary>
        public virtual void InitializeAllNonCompliancesElement()
        {
            if (_tblAllNonCompliances == null)
            {
                // The table is created with a null translation key; it shows no text of its own.
                _tblAllNonCompliances = new MVCViewTable ( null) {
                        Controller = this,
                        Id = "tblAllNonCompliances",
                        CssClass = @"ListTable",
                        IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.AllAwardQualificationItemNonCompliances.HasValue && Model.AllAwardQualificationItemNonCompliances.Value.ChildNodesCount > 0),
                        ParentElement = _fdsAllNonCompliancesRegion
                };

                // Applied as an inline style so the table spans the full width of its fieldset.
                _tblAllNonCompliances.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:100%;");
                _tblAllNonCompliances.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The header row is added before the repeater so it renders above the repeated
                // rows.
                InitializeAllNonCompliancesHeaderElement();
                _tblAllNonCompliances.ChildElements.Add(_tblAllNonCompliancesTrHeader);
                InitializeNonComplianceRepeaterElement();
                _tblAllNonCompliances.ChildElements.Add(_rptNonComplianceRepeater);
            }
        }
    }//End of class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated

} //End of namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
