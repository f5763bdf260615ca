/*
 * Builds part of the view-element tree for an event subscription edit screen. It creates a per-row
 * grid header span, a hidden home-alert container, and inside that container a fieldset with a
 * two-row message table whose cells hold a label, a rich text editor bound to the subscription's
 * message body, and validation slots. Each Initialize…Element method except the grid header one
 * fills its backing field only when that field is null, so repeated calls reuse the element. Each
 * new element takes its ParentElement from a parent field at construction time, so a parent must
 * be assigned before its child initializers run. Parents call child initializers in order and add
 * each child field to their collection. Where a model value is bound and enabled, an
 * MVCViewElementNodeIdentifier named after the element Id is attached to that model node.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Authentication.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.AuthenticationRoleEngine.Services.Contracts.Information;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ExecutionChain;
    using Fenlalio.CommonLibrary.MvcLib.ExecutionChain.ActionInvokerLinks;
    using Fenlalio.CommonLibrary.MvcLib.ExecutionChain.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ExecutionChain.Events;
    using Fenlalio.CommonLibrary.MvcLib.ExecutionChain.Functions;
    using Fenlalio.CommonLibrary.MvcLib.ExecutionChain.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ValidationSystem;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using AlneDex.CategorizationSystem.MetaModel.Contracts;
    using AlneDex.CommonBusiness.Contracts;
    using AlneDex.CommonBusiness.Contracts.Models;
    using AlneDex.CommonBusiness.Contracts.Models.ResultsModels.BookingData;
    using AlneDex.CommonBusiness.Contracts.Models.ResultsModels.BookingWorkFlowData;
    using AlneDex.CommonBusiness.Mvc.Events;
    using AlneDex.CommonBusiness.Mvc.Events.Helpers;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.ModelsHelpers;
    using AlneDex.CommonBusiness.Mvc.Pages.Controllers.Generated;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.BinderInformations;
    using AlneDex.CommonBusiness.Services.Contracts.Chat.Models.Chat;
    using AlneDex.CommonBusiness.Services.Contracts.Chat.Models.ChatMessages;
    using AlneDex.CommonBusiness.Services.Contracts.Chat.Models.TechChat.TechSessionMessage;
    using AlneDex.CommonBusiness.Services.Contracts.CommunityService.Models.Agreements;
    using AlneDex.CommonBusiness.Services.Contracts.ContextProductService.ResponseModels;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Models;
    using AlneDex.CommonBusiness.Services.Contracts.FolderService.RequestModel;
    using AlneDex.CommonBusiness.Services.Contracts.FolderService.ResponseModel;
    using AlneDex.CommonBusiness.Services.Contracts.Interactions.DynamicTasks;
    using AlneDex.CommonBusiness.Services.Contracts.Interactions.Requests;
    using AlneDex.CommonBusiness.Services.Contracts.Interactions.Requests.AAModels;
    using AlneDex.CommonBusiness.Services.Contracts.Interactions.Requests.ModelsHelpers;
    using AlneDex.CommonBusiness.Services.Contracts.Interactions.Sessions.ResponseModels;
    using AlneDex.CommonBusiness.Services.Contracts.Localization;
    using AlneDex.CommonBusiness.Services.Contracts.Matchmaking;
    using AlneDex.CommonBusiness.Services.Contracts.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Models.Alphabet;
    using AlneDex.CommonBusiness.Services.Contracts.Models.Countries;
    using AlneDex.CommonBusiness.Services.Contracts.Models.Master;
    using AlneDex.CommonBusiness.Services.Contracts.Resource;
    using AlneDex.CommonBusiness.Services.Contracts.Usages.ContextSemanticResource.ResponseModels;
    using AlneDex.CommonBusiness.Services.Contracts.Usages.MatchMemory.RequestModels;
    using AlneDex.CommonBusiness.Services.Contracts.Usages.MatchMemory.ResponseModels;
    using AlneDex.Services.Community.Contracts.Models.ResultsModels;
    using AlneDex.Services.Marketplace.Contracts.CatalogData;
    using AlneDex.Services.Marketplace.Contracts.Converters;
    using AlneDex.Services.Marketplace.Contracts.Models.CategoryData;
    using AlneDex.Services.Marketplace.Contracts.Models.CmsData;
    using AlneDex.Services.Marketplace.Contracts.Models.CompanyData;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Forum;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Forum.CompanyListDataModel;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Forum.DynamicTaskDataModel;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Forum.DynamicTaskPreviewModel;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Forum.ForumAnswerDataModel;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Forum.ForumAnswerDataSummariesModel;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Forum.GoalOptionInDynamicTaskDataModel;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Forum.PartInForumAnswerDataSummariesModel;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Forum.ProcessInDynamicTaskDataModel;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Image;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.Message;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.ProductData;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.ProductSchema;
    using AlneDex.Services.Marketplace.Contracts.Models.Component.TransportView;
    using AlneDex.Services.Marketplace.Contracts.Models.FavoritesData;
    using AlneDex.Services.Marketplace.Contracts.Models.MarketPlaceData;
    using AlneDex.Services.Marketplace.Contracts.Models.NetGlobalData;
    using AlneDex.Services.Marketplace.Contracts.Models.OfferData;
    using AlneDex.Services.Marketplace.Contracts.Models.ShoppingCartData;
    using AlneDex.Services.Marketplace.Contracts.Models.SupplierListData;
    using AlneDex.Services.Marketplace.Contracts.Models.UserMessageData;
    using Fenlalio.CommonLibrary.Common.Extensions.LanguageExtension;
    using AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated.Resx;
    
    public 
    abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel>
    {
        #region InitializeChildrenElements Implementation Methods
        
        /// <summary>
        /// Creates a new header span for one grid row on every call, with no caching in a field, so
        /// each row gets its own element. The caller supplies the column element as parent, the
        /// row's parameter node and the row index used to make the Id unique.
        /// </summary>
        public 
        virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeListFunctionsGridCol1P2GenListFunctionsGridHeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement listFunctionsGridColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionParameterModelValueNode item, int rowIdxListFunctionsGridSMS)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan cfmelListFunctionsGridCol1P2GenListFunctionsGridHeader;
            // The Id ends with the row index, so row 3 gives
            // "tdListFunctionsGridCol1P2Gen_spnListFunctionsGridHeader_3". ValueNode is a lambda,
            // so item.Value.ParameterName is read when the framework invokes it, not here.
            cfmelListFunctionsGridCol1P2GenListFunctionsGridHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(){Controller = this, Id = string.Format("tdListFunctionsGridCol1P2Gen_spnListFunctionsGridHeader_{0}",rowIdxListFunctionsGridSMS),
                                                  ValueNode = () => item.Value.ParameterName,
                                                  ParentElement = listFunctionsGridColColumn};
            // Text gets the parameter name only when both the row item and its ParameterName
            // report a value; otherwise Text is null and the type check below fails.
            cfmelListFunctionsGridCol1P2GenListFunctionsGridHeader.Text = (item.HasValue && item.Value.ParameterName.HasValue)?(item.Value.ParameterName):null;
                        // When the text is a format wrapper, its argument values are also exposed
                        // to the page as an HTML attribute next to the displayed text.
                        if(cfmelListFunctionsGridCol1P2GenListFunctionsGridHeader.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                        {
                            List<object> values = new List<object>();
                            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrappers = cfmelListFunctionsGridCol1P2GenListFunctionsGridHeader.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in wrappers.Values)
                            {
                                
                                // Each argument becomes an entry with an empty Name, and a missing
                                // argument value becomes an empty string rather than null. With
                                // arguments "A" and one without a value, the list holds Values "A"
                                // and "".
                                values.Add(new { Name = string.Empty, Value = (wrapper.HasValue? wrapper.Value : string.Empty) });
                            }                            
                            // The list is serialized in argument order, so a script reading
                            // data-sentencevalues can match entries to format positions by index.
                            cfmelListFunctionsGridCol1P2GenListFunctionsGridHeader.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                        }
            // The node identifier is attached only when the row has a value, ParameterName is not
            // null and it is enabled, so disabled or missing names get no link back to the span.
            if (item.HasValue && !object.ReferenceEquals(item.Value.ParameterName, null) && item.Value.ParameterName.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ParameterName);
                // The identifier's Name equals the span Id built above, row index included, which
                // ties this model node to this row's span.
                nodeIdentifier.Name = string.Format("tdListFunctionsGridCol1P2Gen_spnListFunctionsGridHeader_{0}",rowIdxListFunctionsGridSMS);
                item.Value.ParameterName.NodeId = nodeIdentifier;
            }
            return cfmelListFunctionsGridCol1P2GenListFunctionsGridHeader;
        }
        
        /// <summary>
        /// Creates the third cell of the SMS send table's second row, with the Validation class and
        /// no children. Its parent is read from the row field at creation, so that row must exist
        /// first or ParentElement stays null.
        /// </summary>
        public 
        virtual 
        void InitializeMessageSMSP2GenSendMessageTableRow2Cell3Element()
        {
            if (_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell3 == null){
                    
                    _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow2_tdCell3", CssClass = "Validation", 
                                                         ParentElement = _fdsMessageSMSP2GenTblSendMessageTableTrRow2};
            }
        }
        
        /// <summary>
        /// Creates the home-alert container div once and builds its whole subtree under it.
        /// </summary>
        public 
        virtual 
        void InitializeTypeSendHomeAlertDIVElement()
        {
            if (_divTypeSendHomeAlertDIV == null){
                // IsVisible is a delegate that always returns false, so the div is built but
                // hidden. Its parent is a cell field, which must already be set.
                _divTypeSendHomeAlertDIV = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(){Controller = this, Id = "divTypeSendHomeAlertDIV", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => false), 
                                                                            ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1};
                // The child collection must exist before the Add below, because the child
                // initializer does not create it.
                _divTypeSendHomeAlertDIV.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The fieldset reads _divTypeSendHomeAlertDIV as its parent, so this call must
                // follow the assignment above.
                InitializeMessageHomeAlertP2GenElement();
                _divTypeSendHomeAlertDIV.ChildElements.Add(_fdsMessageHomeAlertP2Gen);
            }
        }
        
        /// <summary>
        /// Creates the "Home Alert" fieldset and its send-message table, parented to the home-alert
        /// div.
        /// </summary>
        public 
        virtual 
        void InitializeMessageHomeAlertP2GenElement()
        {
            if (_fdsMessageHomeAlertP2Gen == null){
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleFdsMessageHomeAlertP2Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Home Alert");                    
                // The constructor key and SentenceCode share the same prefix; SentenceCode adds
                // the ".ScreenElementHelpText" suffix used for the help text.
                _fdsMessageHomeAlertP2Gen = new Fenlalio.CommonLibrary
                                                                                                                      .MvcLib
                                                                                                                      .ViewElements
                                                                                                                      .Elements
                                                                                                                      .MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionEdit.fdsMessageHomeAlertP2Gen"){                                                                                                                      
                                                                                                                      Controller = this, Id = "fdsMessageHomeAlertP2Gen", ParentElement = _divTypeSendHomeAlertDIV, HelpText = titleFdsMessageHomeAlertP2Gen, Title = titleFdsMessageHomeAlertP2Gen, Legend = titleFdsMessageHomeAlertP2Gen, SentenceCode = "CommonBusiness.Events.EventSubscriptionEdit.fdsMessageHomeAlertP2Gen.ScreenElementHelpText"};
                // Initialized before the table initializer runs so the table can be added right
                // after it is built.
                _fdsMessageHomeAlertP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMessageHomeAlertP2GenSendMessageTableElement();
                _fdsMessageHomeAlertP2Gen.ChildElements.Add(_fdsMessageHomeAlertP2GenTblSendMessageTable);
            }
        }
        
        /// <summary>
        /// Creates the Form-styled table inside the home-alert fieldset and adds its two rows.
        /// </summary>
        public 
        virtual 
        void InitializeMessageHomeAlertP2GenSendMessageTableElement()
        {
            if (_fdsMessageHomeAlertP2GenTblSendMessageTable == null){
                // ParentElement reads _fdsMessageHomeAlertP2Gen, which the fieldset initializer
                // assigns before calling this method.
                _fdsMessageHomeAlertP2GenTblSendMessageTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){Controller = this, Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable", CssClass = "Form", 
                                                       ParentElement = _fdsMessageHomeAlertP2Gen};
                _fdsMessageHomeAlertP2GenTblSendMessageTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // Row 1 is added before row 2, and this add order is the row order in
                // ChildElements.
                InitializeMessageHomeAlertP2GenSendMessageTableRow1Element();
                _fdsMessageHomeAlertP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1);
                
                InitializeMessageHomeAlertP2GenSendMessageTableRow2Element();
                _fdsMessageHomeAlertP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2);
            }
        }
        
        /// <summary>
        /// Creates the first table row and its three cells, in label, field and validation order.
        /// </summary>
        public 
        virtual 
        void InitializeMessageHomeAlertP2GenSendMessageTableRow1Element()
        {
            if (_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1 == null){
                
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, 
                                                             Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow1", ParentElement = _fdsMessageHomeAlertP2GenTblSendMessageTable};
                // Rows keep their cells in a Cells collection rather than ChildElements.
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.Cells = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                // Cell 1 must be built before cell 2, because the rich text area in cell 2 picks
                // up the label created in cell 1 as its AssociatedLabel.
                InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell1Element();
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1);
                
                InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell2Element();
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2);
                
                InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell3Element();
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1.Cells.Add(_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the Label-styled cell that holds the "Body" label.
        /// </summary>
        public 
        virtual 
        void InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell1Element()
        {
            if (_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1 == null){
                
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow1_tdCell1", CssClass = "Label", 
                                                             ParentElement = _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1};
                // The label initializer reads this cell field as its parent, so the cell must be
                // assigned before that call.
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                InitializeContentBody2GenElement();
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1.ChildElements.Add(_lblContentBody2Gen);
            }
        }
        
        /// <summary>
        /// Creates the "Body" label for the message body editor.
        /// </summary>
        public 
        virtual 
        void InitializeContentBody2GenElement()
        {
            if (_lblContentBody2Gen == null){
                // A single wrapper backs HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleContentBody2Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Body");                    
                // AssociatedElementId equals the Id of the rich text area built in cell 2, which
                // links the label to that editor by Id.
                _lblContentBody2Gen = new Fenlalio.CommonLibrary
                                                                                                                      .MvcLib
                                                                                                                      .ViewElements
                                                                                                                      .Elements
                                                                                                                      .MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblContentBody2Gen"){                                                                                                                      
                                                                                                                      Controller = this, Id = "lblContentBody2Gen", ParentElement = _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1, HelpText = titleContentBody2Gen, Title = titleContentBody2Gen, Text = titleContentBody2Gen, AssociatedElementId = "rtxaMessageBody2Gen"};
                            // The label text is a plain StringValueWrapper, so this branch only
                            // adds data-sentencevalues if that wrapper is also a
                            // StringFormatValueWrapper. The loop matches the one in the grid
                            // header method.
                            if(_lblContentBody2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                            {
                                List<object> values = new List<object>();
                                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrappers = _lblContentBody2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in wrappers.Values)
                                {
                                    
                                    // A missing argument value is written as an empty string, and
                                    // Name is always empty.
                                    values.Add(new { Name = string.Empty, Value = (wrapper.HasValue? wrapper.Value : string.Empty) });
                                }                                
                                _lblContentBody2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                            }
            }
        }
        
        /// <summary>
        /// Creates the Field-styled cell that holds the message body editor.
        /// </summary>
        public 
        virtual 
        void InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell2Element()
        {
            if (_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2 == null){
                
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow1_tdCell2", CssClass = "Field", 
                                                             ParentElement = _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1};
                // The editor initializer reads this cell field as its parent, so the cell must be
                // assigned before that call.
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                InitializeMessageBody2GenElement();
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2.ChildElements.Add(_rtxaMessageBody2Gen);
            }
        }
        
        /// <summary>
        /// Creates the rich text editor bound to the current subscription's message body and
        /// registers the body node under the editor's Id.
        /// </summary>
        public 
        virtual 
        void InitializeMessageBody2GenElement()
        {
            if (_rtxaMessageBody2Gen == null){
                // An empty wrapper backs HelpText and Title, so the editor has blank help and
                // title text.
                StringValueWrapper wrapMessageBody2Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");                    
                // Value reads Model.CurrentEventSub.Value.MessageBody right away, while ValueNode
                // reads it later through the lambda. Model and CurrentEventSub must therefore be
                // set before this runs. VarListName passes the model's variable name list to the
                // editor in Basic mode.
                _rtxaMessageBody2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextArea("CommonBusiness.Events.EventSubscriptionEdit.rtxaMessageBody2Gen"){                                                                                                                      
                                                                                                                      Controller = this, Id = "rtxaMessageBody2Gen", Name = "rtxaMessageBody2Gen", ValueNode = () => Model.CurrentEventSub.Value.MessageBody, ParentElement = _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2, HelpText = wrapMessageBody2Gen, Title = wrapMessageBody2Gen, Value = Model.CurrentEventSub.Value.MessageBody, Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextAreaModeEnum.Basic, VarListName = Model.ListVarNames};                                                                                                                      
                                                                                                                      // The label field is assigned in row 1's cell 1,
                                                                                                                      // which the row initializer builds before this cell.
                                                                                                                      // If this method is called first, the label is still
                                                                                                                      // null here.
                                                                                                                      _rtxaMessageBody2Gen.AssociatedLabel = _lblContentBody2Gen;
                // The identifier is attached only when the subscription is present, its message
                // body is not null and the body is enabled.
                if (this.Model.CurrentEventSub.HasValue && !object.ReferenceEquals(this.Model.CurrentEventSub.Value.MessageBody, null) && this.Model.CurrentEventSub.Value.MessageBody.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.MessageBody);
                    // The name matches the editor's Id and Name, so the model node points to this
                    // editor.
                    nodeIdentifier.Name = "rtxaMessageBody2Gen";
                    // The label text and sentence code repeat the visible label's text and key, so
                    // the node identifier describes the field as the label does.
                    nodeIdentifier.Label = new StringValueWrapper("Body");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblContentBody2Gen");
                    this.Model.CurrentEventSub.Value.MessageBody.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the Validation-styled third cell of row 1, with no child elements.
        /// </summary>
        public 
        virtual 
        void InitializeMessageHomeAlertP2GenSendMessageTableRow1Cell3Element()
        {
            if (_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3 == null){
                
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow1_tdCell3", CssClass = "Validation", 
                                                             ParentElement = _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1};
            }
        }
        
        /// <summary>
        /// Creates the second table row and its three cells, in the same order as row 1.
        /// </summary>
        public 
        virtual 
        void InitializeMessageHomeAlertP2GenSendMessageTableRow2Element()
        {
            if (_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2 == null){
                
                // Reads the table field as its parent, which the table initializer sets before
                // calling this.
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, 
                                                             Id = "fdsMessageHomeAlertP2Gen_tblSendMessageTable_trRow2", ParentElement = _fdsMessageHomeAlertP2GenTblSendMessageTable};
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2.Cells = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                // Cells are added in call order, so cell 1, 2 and 3 keep their positions in the
                // row.
                InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell1Element();
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2.Cells.Add(_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell1);
                
                InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell2Element();
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2.Cells.Add(_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2);
                
                InitializeMessageHomeAlertP2GenSendMessageTableRow2Cell3Element();
                _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2.Cells.Add(_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell3);
            }
        }
        #endregion InitializeChildrenElements Implementation Methods
    }
}
