/*
 * Builds part of the view-element tree for the event subscription detail screen: per-row spans for
 * the trigger and recipient columns of an event configuration list, and a nested chain of
 * container elements (hidden div, fieldset, table, row, cells, label). The container initializers
 * shown create their element only while the backing field is null. Each sets Controller and
 * ParentElement, then calls each child's initializer before adding that child's field to its
 * collection, so calling a parent builds its subtree top-down. The two span methods instead build
 * a fresh span on every call and tag the row's value node with an identifier named after the span
 * id. The shared state is the controller's element fields and IncludedScreenCodes.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Multitenancy;
using Fenlalio.CommonLibrary.Consultas.Parsers;
using Fenlalio.CommonLibrary.Endpoints.Common;
using Fenlalio.CommonLibrary.Enum;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DisplayInformation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Proposal;
using Fenlalio.CommonLibrary.Services.Contracts.Common.WorkFlow;
using Fenlalio.CommonLibrary.Types;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CategorizationSystem.MetaModel.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Enum;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionDetailModel>
	{
		#region "Methods"

		#region "Lazy evaluation methods"

        /// <summary>
        /// Builds the span for one row's WhenToTrigger value and returns it without caching, so
        /// each call yields a new element. The sentence code is
        /// "CommonBusiness.Events.WhenToTrigger." plus the current value, and the id carries the
        /// row index: row 2 gives "spnTriggerSpan_2".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTriggerSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement triggerColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationModelValueNode item, Int32 rowIdxEventConfigurationList)
        {
            // AddIfNew keeps the screen code registered once even though this runs for every row.
            IncludedScreenCodes.AddIfNew("CommonBusiness.Events.WhenToTrigger");
            // item.Value.WhenToTrigger.Value is read here before any HasValue or null test, so
            // item.Value and its WhenToTrigger must be non-null when this runs. ValueNode is a
            // lambda, so it returns whatever WhenToTrigger holds when it is invoked, not a copy
            // taken now.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTriggerSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonBusiness.Events.WhenToTrigger." + item.Value.WhenToTrigger.Value) { Controller = this, Id = string.Format("spnTriggerSpan_{0}", rowIdxEventConfigurationList), ValueNode = () => { return item.Value.WhenToTrigger; }, ParentElement = triggerColColumn };
            // Text is set only when both the row value and WhenToTrigger have a value; otherwise
            // the span has null text.
            _spnTriggerSpan.Text = item.Value.HasValue && item.Value.WhenToTrigger.HasValue ? (IValueWrapper<string>)item.Value.WhenToTrigger : null;

            // Only a StringFormatValueWrapper text gets the sentence-values attribute. Each of its
            // Values becomes one entry with an empty StaticText, and a value without HasValue
            // becomes "". For example, values "3" and an unset one yield
            // [{StaticText:"",Values:"3"},{StaticText:"",Values:""}], serialized for an HTML
            // attribute.
            if (_spnTriggerSpan.Text is StringFormatValueWrapper)
            {
                var sentences = new List<dynamic>();
                var staticText = _spnTriggerSpan.Text as StringFormatValueWrapper;

                foreach (var i in staticText.Values)
                {
                    sentences.Add(new { StaticText = string.Empty, Values = i.HasValue ? i.Value : string.Empty } );
                }
                
                _spnTriggerSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
            }

        	// The node identifier is attached only for an enabled, non-null WhenToTrigger. Its
        	// Name equals the span id built above, which ties the model node to this row's span.
        	if (item.HasValue && item.Value.WhenToTrigger != null && item.Value.WhenToTrigger.IsEnabled)
        	{
				var mvcidWhenToTrigger = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.WhenToTrigger);
				mvcidWhenToTrigger.Name = string.Format("spnTriggerSpan_{0}", rowIdxEventConfigurationList);

				// Because this runs once per row with that row's item, each row's node gets its
				// own identifier and does not overwrite another row's.
				item.Value.WhenToTrigger.NodeId = mvcidWhenToTrigger;
			}
        
			return _spnTriggerSpan;
        }

        /// <summary>
        /// Same steps as the trigger span, applied to EventRecipient with the
        /// "CommonBusiness.Events.EventRecipients." code prefix and the "spnRecipientSpan_{row}"
        /// id. A new span is returned on each call.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRecipientSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement recipientColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationModelValueNode item, Int32 rowIdxEventConfigurationList)
        {
            IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventRecipients");
            // item.Value.EventRecipient.Value is dereferenced without a check, so both must be
            // non-null here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRecipientSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonBusiness.Events.EventRecipients." + item.Value.EventRecipient.Value) { Controller = this, Id = string.Format("spnRecipientSpan_{0}", rowIdxEventConfigurationList), ValueNode = () => { return item.Value.EventRecipient; }, ParentElement = recipientColColumn };
            // Text stays null unless both the row value and EventRecipient have a value.
            _spnRecipientSpan.Text = item.Value.HasValue && item.Value.EventRecipient.HasValue ? (IValueWrapper<string>)item.Value.EventRecipient : null;

            // Produces the same data-sentencevalues payload as the trigger span: one entry per
            // format value, with unset values replaced by "".
            if (_spnRecipientSpan.Text is StringFormatValueWrapper)
            {
                var sentences = new List<dynamic>();
                var staticText = _spnRecipientSpan.Text as StringFormatValueWrapper;

                foreach (var i in staticText.Values)
                {
                    sentences.Add(new { StaticText = string.Empty, Values = i.HasValue ? i.Value : string.Empty });
                }
                
                _spnRecipientSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
            }

        	// Skips the identifier for a null or disabled recipient, so such a node keeps whatever
        	// NodeId it had.
        	if (item.HasValue && item.Value.EventRecipient != null && item.Value.EventRecipient.IsEnabled)
        	{
				var mvcidEventRecipient = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.EventRecipient);
				mvcidEventRecipient.Name = string.Format("spnRecipientSpan_{0}", rowIdxEventConfigurationList);

				item.Value.EventRecipient.NodeId = mvcidEventRecipient;
			}
        
			return _spnRecipientSpan;
        }
		
        /// <summary>
        /// Creates cell 3 of row 1 of the event configuration table once, with the "Validation"
        /// class and no child collection. ParentElement is read from
        /// _tblEventConfigurationTableTrRow1 at creation time, so that row must already be assigned
        /// or the cell's parent stays null.
        /// </summary>
        public virtual void InitializeEventConfigurationTableRow1Cell3Element()
        {
            if (_tblEventConfigurationTableTrRow1TdCell3 == null)
            {
                _tblEventConfigurationTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                { 
                    Controller = this, 
                    Id = "tblEventConfigurationTable_trRow1_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = _tblEventConfigurationTableTrRow1
                };
            }
        }

        /// <summary>
        /// Creates the send-email div once. The IsVisible delegate returns false, so the div is
        /// reported hidden whenever the wrapper is evaluated, while still holding its fieldset
        /// subtree.
        /// </summary>
        public virtual void InitializeTypeSendEmailDIVElement()
        {
            if (_divTypeSendEmailDIV == null)
            {
                _divTypeSendEmailDIV = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                { 
                    Controller = this, 
                    Id = "divTypeSendEmailDIV", 
                    IsVisible = new DelegateValueWrapper<bool?>(
                    	() => false), 
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1
                };
                // The field is assigned before the child initializer runs, so the fieldset's
                // ParentElement, read from _divTypeSendEmailDIV, is this div and not null.
                _divTypeSendEmailDIV.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMessageEmailP2GenElement();
                // Adds the field that the call above filled. If the fieldset already existed, it
                // is reused rather than rebuilt.
                _divTypeSendEmailDIV.ChildElements.Add(_fdsMessageEmailP2Gen);
            }
        }

        /// <summary>
        /// Creates the email message fieldset once. HelpText, Title and Legend share one wrapper,
        /// and SentenceCode is a separate key made from the element code plus
        /// ".ScreenElementHelpText".
        /// </summary>
        public virtual void InitializeMessageEmailP2GenElement()
        {
            if (_fdsMessageEmailP2Gen == null)
            {
                // A single StringValueWrapper instance backs all three text properties, so they
                // always show the same literal.
                var messageEmailP2GenSentence = new StringValueWrapper("Email Message Template");
                _fdsMessageEmailP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionDetail.fdsMessageEmailP2Gen")
                { 
                    Controller = this, 
                    Id = "fdsMessageEmailP2Gen", 
                    ParentElement = _divTypeSendEmailDIV, 
                    HelpText = messageEmailP2GenSentence, 
                    Title = messageEmailP2GenSentence, 
                    Legend = messageEmailP2GenSentence, 
                    SentenceCode = "CommonBusiness.Events.EventSubscriptionDetail.fdsMessageEmailP2Gen.ScreenElementHelpText"	
                };
                // The child collection is created before the table initializer runs, and the table
                // is added afterwards, matching the parent-first order the tree relies on.
                _fdsMessageEmailP2Gen.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeMessageEmailP2GenSendMessageTableElement();
                _fdsMessageEmailP2Gen.ChildElements.Add(_fdsMessageEmailP2GenTblSendMessageTable);
            }
        }

        /// <summary>
        /// Creates the form table once and gives it two rows, Row1 then Row6. The add order fixes
        /// their order in ChildElements.
        /// </summary>
        public virtual void InitializeMessageEmailP2GenSendMessageTableElement()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTable == null)
            {
                _fdsMessageEmailP2GenTblSendMessageTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                { 
                    Controller = this, 
                    Id = "fdsMessageEmailP2Gen_tblSendMessageTable", 
                    CssClass = "Form", 
                    ParentElement = _fdsMessageEmailP2Gen
                };
                _fdsMessageEmailP2GenTblSendMessageTable.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row initializer runs right before its Add, so the field it fills is set
                // when added. The table field is already assigned, so the rows get it as their
                // parent.
                InitializeMessageEmailP2GenSendMessageTableRow1Element();
                _fdsMessageEmailP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow1);
                InitializeMessageEmailP2GenSendMessageTableRow6Element();
                _fdsMessageEmailP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow6);
            }
        }
        
        /// <summary>
        /// Rows keep their children in Cells, not ChildElements. The three cells are built and
        /// added in order 1, 2, 3, and each reads this row field as its parent.
        /// </summary>
        public virtual void InitializeMessageEmailP2GenSendMessageTableRow1Element()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrRow1 == null)
            {
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                { 
                    Controller = this, 
                    Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow1", 
                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTable
                };
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMessageEmailP2GenSendMessageTableRow1Cell1Element();
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1);
                InitializeMessageEmailP2GenSendMessageTableRow1Cell2Element();
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2);
                InitializeMessageEmailP2GenSendMessageTableRow1Cell3Element();
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Creates the label cell (class "Label") once and fills it with the priority label.
        /// </summary>
        public virtual void InitializeMessageEmailP2GenSendMessageTableRow1Cell1Element()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1 == null)
            {
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                { 
                    Controller = this, 
                    Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow1_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow1
                };
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is assigned above, so the label created here gets this cell as
                // ParentElement.
                InitializePriorityGenElement();
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1.ChildElements.Add(_lblPriorityGen);
            }
        }

        /// <summary>
        /// Creates the "Priority" label once. HelpText, Title and Text share one
        /// StringValueWrapper, and the label code is
        /// "CommonBusiness.Events.EventSubscriptionDetail.lblPriorityGen".
        /// </summary>
        public virtual void InitializePriorityGenElement()
        {
            if (_lblPriorityGen == null)
            {
                var priorityGenSentence = new StringValueWrapper("Priority");
                _lblPriorityGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Events.EventSubscriptionDetail.lblPriorityGen")
                { 
                    Controller = this, 
                    Id = "lblPriorityGen", 
                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1, 
                    HelpText = priorityGenSentence, 
                    Title = priorityGenSentence, 
                    Text = priorityGenSentence 
                };
                // Applies the same sentence-values attribute as the spans, but only when Text is a
                // StringFormatValueWrapper. Unset values are serialized as "".
                if (_lblPriorityGen.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<dynamic>();
                    var staticText = _lblPriorityGen.Text as StringFormatValueWrapper;

                    foreach (var i in staticText.Values)
                    {
                        sentences.Add(new { StaticText = string.Empty, Values = i.HasValue ? i.Value : string.Empty });
                    }
                    
                    _lblPriorityGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
            }
        }

        /// <summary>
        /// Creates the field cell (class "Field") once. Its only child is whatever
        /// InitializeEmailDestinationP2GenElement places in _selEmailDestinationP2Gen.
        /// </summary>
        public virtual void InitializeMessageEmailP2GenSendMessageTableRow1Cell2Element()
        {
            if (_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2 == null)
            {
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                { 
                    Controller = this, 
                    Id = "fdsMessageEmailP2Gen_tblSendMessageTable_trRow1_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = _fdsMessageEmailP2GenTblSendMessageTableTrRow1
                };
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is assigned before this call, so the destination element can take
                // this cell as its parent.
                InitializeEmailDestinationP2GenElement();
                _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2.ChildElements.Add(_selEmailDestinationP2Gen);
            }
        }

		#endregion

		#endregion
	}
}
