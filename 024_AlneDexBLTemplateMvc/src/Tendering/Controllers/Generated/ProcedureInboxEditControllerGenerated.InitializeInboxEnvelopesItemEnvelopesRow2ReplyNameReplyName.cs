/*
 * Builds the view elements for part of the procedure inbox page: two spans in an envelope row that
 * show either the reply name or the reply identifier, a table cell holding a read-only arrival
 * date box, and the approval area and toolbar placeholder divs. Per-row builders get the parent
 * element and two row indexes and return a new element each call. The area builders instead create
 * their div once, keep it in a field, and publish it through ViewData and AddViewElementInstance.
 * Element ids nest the outer repeater index before the envelope index, so each row's elements stay
 * distinct.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlGeneration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.BackgroundLongRunningTasks;
using Fenlalio.CommonLibrary.Services.EntitiesDataProviders;
using Fenlalio.CommonLibrary.XslTransformations;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BusinessObjects.Common.Models.Google.PlaceAutocomplete;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.DocumentEngine;
using AlneDex.ProcurementProcedureDocuments.DocumentMetaModel.ProcedureDocumentMetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.ProcedureLifeCycleProcess;
using Fenlalio.CommonLibrary.Contracts.BPM;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Routes;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using Fenlalio.CommonLibrary.MetaModels.Translation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <remarks/>
    public abstract partial class ProcedureInboxEditControllerGenerated 
    :
        ProcedureDocumentControllerBase<
            ProcedureInboxEditModel>
        
    {																																				
            
            
            
        #region EnvelopesLeftArea.InboxEnvelopesItem.Envelopes.Row2.ReplyName GENERATED CODE

        /// <remarks/>
        public virtual MVCViewSpan InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameReplyNameElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea)
        {
            // The id carries rowIdxAllEnvelopesLeftArea in slot {0} and rowIdxEnvelopes in slot
            // {1}; for outer row 1 and envelope 3 it contains "rptEnvelopesLeftArea_1_" and
            // "tblEnvelopes_3_". Visibility is a delegate, so it is read when the view asks for
            // it, not now. This span shows only when the envelope has a ReplyAnalysisIdentifier.
            // Text is null when the envelope node or its reply name has no value.
            var retVal = new MVCViewSpan {
            Controller = this,
            Id = "rptEnvelopesLeftArea_{0}_rpteInboxEnvelopesItem_tblEnvelopes_{1}_trRow2_tdReplyName_spnReplyName"
    .FormatWith(rowIdxAllEnvelopesLeftArea, rowIdxEnvelopes),
        IsVisible = new DelegateValueWrapper<bool?>(() => 
            envelopesItem.Value.ReplyAnalysisIdentifier.HasValue),
        ParentElement = parent,
        Text = envelopesItem.HasValue
            ? (
            envelopesItem.Value.ProcedureReplyName.HasValue
                ? envelopesItem.Value.ProcedureReplyName
                : null
        )
            : null,
        };
            // When the text is a format wrapper, its argument values are also sent to the client
            // as an HTML attribute.
            if (retVal.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = retVal.Text as StringFormatValueWrapper;
                // Each argument becomes an entry with an empty key, and an argument without a
                // value becomes an empty string, so the list keeps one entry per argument and
                // stays in order.
                foreach(var value in stringFormatValueWrapper.Values) sentenceValues.Add(new {key = string.Empty, value = value.HasValue? value.Value: string.Empty});
                retVal.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            return retVal;
            }


        

        #endregion 

                    
        #region EnvelopesLeftArea.InboxEnvelopesItem.Envelopes.Row2.ReplyName.ReplyIdentifier.Span GENERATED CODE

        /// <remarks/>
        public virtual MVCViewSpan InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ReplyNameReplyIdentifierSpanElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea)
        {
            // This span's visibility condition is the negation of the reply name span's. For any
            // given envelope, exactly one of the two spans is shown. Text falls back to null in
            // the same way, using ReplyIdentifier.
            var retVal = new MVCViewSpan {
            Controller = this,
            Id = "rptEnvelopesLeftArea_{0}_rpteInboxEnvelopesItem_tblEnvelopes_{1}_trRow2_tdReplyName_spnReplyIdentifierSpan"
    .FormatWith(rowIdxAllEnvelopesLeftArea, rowIdxEnvelopes),
        IsVisible = new DelegateValueWrapper<bool?>(() => 
            !envelopesItem.Value.ReplyAnalysisIdentifier.HasValue),
        ParentElement = parent,
        Text = envelopesItem.HasValue
            ? (
            envelopesItem.Value.ReplyIdentifier.HasValue
                ? envelopesItem.Value.ReplyIdentifier
                : null
        )
            : null,
        };
            // Same sentence-values handling as the reply name span, applied to the identifier
            // text.
            if (retVal.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = retVal.Text as StringFormatValueWrapper;
                foreach(var value in stringFormatValueWrapper.Values) sentenceValues.Add(new {key = string.Empty, value = value.HasValue? value.Value: string.Empty});
                retVal.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            return retVal;
            }


        

        #endregion 

                    
        #region EnvelopesLeftArea.InboxEnvelopesItem.Envelopes.Row2.ArrivalDateTime GENERATED CODE

        /// <remarks/>
        public virtual MVCViewTableCell InitializeEnvelopesLeftAreaInboxEnvelopesItemEnvelopesRow2ArrivalDateTimeElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea)
        {
            // The cell only styles and positions the date: it is pushed right in a lighter,
            // smaller font. The date itself is a child element.
            var retVal = new MVCViewTableCell {
            Controller = this,
            Id = "rptEnvelopesLeftArea_{0}_rpteInboxEnvelopesItem_tblEnvelopes_{1}_trRow2_tdArrivalDateTime"
    .FormatWith(rowIdxAllEnvelopesLeftArea, rowIdxEnvelopes),
        CssClass = "pull-right LighterGrayFont SmallerText",
        ParentElement = parent,
        };
            // The collection is created here before anything is added, so the cell starts with no
            // children.
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The date box is built with this cell as its parent and with the same row indexes, so
            // its id matches the row.
            var item1 = InitializeEnvelopeArrivalDateTimeElement(retVal, envelopesItem, rowIdxEnvelopes, item, rowIdxAllEnvelopesLeftArea);
            retVal.ChildElements.Add(item1);
            return retVal;
            }


        			
        /// <remarks/>
        public virtual MVCViewDateBox InitializeEnvelopeArrivalDateTimeElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea)
        {
            // One empty wrapper serves as both help text and title, so the date box shows neither.
            var emptyLabel = new StringValueWrapper("");
            // ValueNode is a delegate that reads the arrival node when needed. Value reads the
            // same node once, now. IsEnabled false makes the box display-only. The date and time
            // shown use the procedure's time zone from the model. The id and the name are
            // identical; for outer row 0, envelope 2 both are "dtbEnvelopeArrivalDateTime_0_2".
            var retVal = new MVCViewDateBox("BusinessLine.Tendering.ProcedureInboxEdit.dtbEnvelopeArrivalDateTime@@")
            {
            Controller = this,
            Id = "dtbEnvelopeArrivalDateTime_{0}_{1}".FormatWith(rowIdxAllEnvelopesLeftArea,rowIdxEnvelopes),
            Name = "dtbEnvelopeArrivalDateTime_{0}_{1}".FormatWith(rowIdxAllEnvelopesLeftArea,rowIdxEnvelopes),
            ValueNode = 
            ()=>
            envelopesItem.Value.ArrivalDatetime
            , // From InitializeEnvelopeArrivalDateTimeElement
            IsEnabled = false,
            ParentElement = parent,
            HelpText = emptyLabel,
            Title = emptyLabel,
            Value = envelopesItem.Value.ArrivalDatetime, // Var exp. xpath="2" mapstatement="$item/Envelopes$rowIdxEnvelopes/ArrivalDateTime" nodeType="3" expression="$item/Envelopes$rowIdxEnvelopes/ArrivalDateTime"
            TimeZoneCode = Model.ProcedureTimeZoneCode, // From InitializeEnvelopeArrivalDateTimeElement
            Pattern = MVCViewDateBox.DatePattern.DateTimes,
            };
            // A node identifier is attached only when an envelope exists, has an arrival node, and
            // that node is enabled. Otherwise the node keeps whatever NodeId it had.
            if (envelopesItem.HasValue
                    && envelopesItem.Value.ArrivalDatetime != null
                    && envelopesItem.Value.ArrivalDatetime.IsEnabled)
            {
            // The identifier links the model node to a name with a "_txt_" infix, for example
            // "dtbEnvelopeArrivalDateTime_txt_0_2". This name differs from the box's own name.
            var retIdentifier0 = new MVCViewElementNodeIdentifier(envelopesItem.Value.ArrivalDatetime);
            retIdentifier0.Name = "dtbEnvelopeArrivalDateTime_txt_{0}_{1}".FormatWith(rowIdxAllEnvelopesLeftArea,rowIdxEnvelopes);
            envelopesItem.Value.ArrivalDatetime.NodeId = retIdentifier0;
        }
            return retVal;
            }


        

        #endregion 

                    
        #region ApprovalArea GENERATED CODE

        /// <remarks/>
        public virtual void InitializeApprovalAreaElement()
        {
            // The null check makes repeated calls do nothing, so the div is created and registered
            // at most once per controller instance.
            if (_divApprovalArea == null)
            {
                _divApprovalArea = new MVCViewDiv {
                Controller = this,
                Id = "divApprovalArea",
                };
                // The same instance goes into ViewData and the element registry, so both refer to
                // one object.
                ViewData["divApprovalArea"] = _divApprovalArea;
                AddViewElementInstance("ApprovalArea", _divApprovalArea);
                                            }
            }


        

        #endregion 

                    
        #region ToolbarPlaceHolderDiv GENERATED CODE

        /// <remarks/>
        public virtual void InitializeToolbarPlaceHolderDivElement()
        {
            // Lazy creation again: later calls return without rebuilding or re-registering the
            // div.
            if (_divToolbarPlaceHolderDiv == null)
            {
                _divToolbarPlaceHolderDiv = new MVCViewDiv {
                Controller = this,
                Id = "divToolbarPlaceHolderDiv",
                };
                _divToolbarPlaceHolderDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This runs before the add on the next line. Whatever it leaves in
                // _tbToolBarPlaceHolder is the child the div receives.
                InitializeToolBarPlaceHolderElement();
                _divToolbarPlaceHolderDiv.ChildElements.Add(_tbToolBarPlaceHolder);
                // The div is published only after its child is attached, so readers of ViewData
                // see it complete.
                ViewData["divToolbarPlaceHolderDiv"] = _divToolbarPlaceHolderDiv;
                AddViewElementInstance("ToolbarPlaceHolderDiv", _divToolbarPlaceHolderDiv);
                                                    }
            }


        

        #endregion 

        }    // ProcedureInboxEditControllerGenerated
}  // AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
