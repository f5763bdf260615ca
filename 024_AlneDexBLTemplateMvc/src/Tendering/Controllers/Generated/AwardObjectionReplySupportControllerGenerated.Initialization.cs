// WARNING! THIS FILE HAS BEEN GENERATOR. DO NOT CHANGE IT. CHANGED FILE WILL BE OVERWRITTEN 
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// AwardObjectionReplySupport controller generated. DO NOT USE DIRECTLY. USE AwardObjectionReplySupportController FOR CODE CHANGES.
    /// </summary>
    public abstract partial class AwardObjectionReplySupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    { 
        #region Initialization

        #region InitializeSignatureInfoColTableSignaturesSignaturesElement

        /// <summary>
        /// Initializes signatures cell repeater element.
        /// </summary>
        /// <param name="parent">Owner element.</param>
        /// <param name="item">Document item.</param>
        /// <param name="rowIdxAttachmentsGrid">Object row index.</param>
        public virtual MVCViewRepeater InitializeSignatureInfoColTableSignaturesSignaturesElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentsGrid)
        {
            // The creator delegate is declared before the repeater so that its body can capture
            // rptSignatures, item and rowIdxAttachmentsGrid once it is assigned below; the
            // repeater calls it once for each signature it renders.
            MVCViewRepeaterElementCreator<SignatureModelValueNode> elementCreatorlambda;
            // The Id embeds the attachment grid row index so that every attachment row gets its
            // own repeater, for example row 2 gives
            // "tdSignatureInfoCol_tblTableSignatures_2_rptSignatures". ValueNode is a delegate, so
            // item.Value.Signatures is read each time the repeater asks for it, not only now.
            var rptSignatures = new MVCViewRepeater
                                {
                                    Controller = this,
                                    Id = String.Format("tdSignatureInfoCol_tblTableSignatures_{0}_rptSignatures", rowIdxAttachmentsGrid),
                                    ValueNode = () => item.Value.Signatures,
                                    ParentElement = parent
                                };
            // For a signature at index rowIdxSignatures, the delegate builds a three-level chain:
            // a repeater element owned by rptSignatures, one item inside that element, and the
            // signature table row inside that item. It then hands the element, not the row, back
            // to the repeater.
            elementCreatorlambda = (rowIdxSignatures, signaturesItem) =>
            {
                // The element is constructed with the repeater and the row index, which binds it
                // to its slot in rptSignatures.
                var rpteSignatureElements = new MVCViewRepeaterElement(rptSignatures, rowIdxSignatures)
                                            {
                                                Controller = this
                                            };
                // The item gets the element both through its constructor and as ParentElement, and
                // is then added to the element's Items, so both the parent and child links are
                // set.
                var rpteSignatureElementsItem = new MVCViewRepeaterElementItem(rpteSignatureElements)
                {
                    ParentElement = rpteSignatureElements
                };
                rpteSignatureElements.Items.Add(rpteSignatureElementsItem);

                // Both indices are passed down so the row's Id stays unique across the two nested
                // levels, the attachment rows and the signatures within each of them.
                var trSignatureRow = InitializeSignatureInfoColTableSignaturesSignaturesSignatureElementsSignatureRowElement(rpteSignatureElementsItem, signaturesItem, rowIdxSignatures, item, rowIdxAttachmentsGrid);
                rpteSignatureElementsItem.Elements.Add(trSignatureRow);

                // The repeater receives the element wrapper, and the table row stays reachable
                // through its single item.
                return rpteSignatureElements;
            };
            // Unlike ValueNode above, the creator receives item.Value.Signatures as it is at this
            // moment. It pairs that collection with the delegate to produce one element per
            // SignatureModel entry.
            rptSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, elementCreatorlambda);
            // A node identifier is attached only when the document item has a value and its
            // Signatures node is non-null and enabled. In every other case the node's NodeId is
            // left as it was. The identifier's Name equals the repeater's Id, which ties the model
            // node to this rendered repeater.
            if(item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Signatures);
                nodeIdentifier.Name = String.Format("tdSignatureInfoCol_tblTableSignatures_{0}_rptSignatures", rowIdxAttachmentsGrid);
                item.Value.Signatures.NodeId = nodeIdentifier;
            }

            return rptSignatures;
        }

        #endregion

        #region InitializeSignatureInfoColTableSignaturesSignaturesSignatureElementsSignatureRowElement

        /// <summary>
        /// Initializes signature row element.
        /// </summary>
        /// <param name="parent">Owner element.</param>
        /// <param name="signaturesItem">Item of the repeater.</param>
        /// <param name="rowIdxSignatures">Row index of the repeater element.</param>
        /// <param name="item">Document item.</param>
        /// <param name="rowIdxAttachmentsGrid">Item index of the value provider.</param>
        public virtual MVCViewTableRow InitializeSignatureInfoColTableSignaturesSignaturesSignatureElementsSignatureRowElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxAttachmentsGrid)
        {
            // The row Id combines both indices, attachment row first and signature second. For
            // example, attachment row 2 and signature 0 give
            // "tdSignatureInfoCol_tblTableSignatures_2_rptSignatures_rpteSignatureElements_trSignatureRow_0".
            // This method assigns no cells, so the row is returned without any.
            var trSignatureRow = new MVCViewTableRow
                                {
                                    Controller = this,
                                    Id = String.Format("tdSignatureInfoCol_tblTableSignatures_{0}_rptSignatures_rpteSignatureElements_trSignatureRow_{1}", rowIdxAttachmentsGrid, rowIdxSignatures),
                                    ParentElement = parent,
                                };

            return trSignatureRow;
        }

        #endregion

        #region InitializeAttachmentGridOptionsElement

        /// <summary>
        /// Initializes attachment grid options button.
        /// </summary>
        /// <param name="column5Column">Option column.</param>
        /// <param name="item">File object.</param>
        /// <param name="rowIdxAttachmentsGrid">Row index of the item.</param>
        public virtual MVCViewContextMenu InitializeAttachmentGridOptionsElement(MVCViewElement column5Column, DocumentModelValueNode item, int rowIdxAttachmentsGrid)
        {
            // One context menu is created for each attachment row, with the row index as the Id
            // suffix, for example "cmAttachmentGridOptions_3". No menu entries are added here.
            var cmAttachmentGridOptions = new MVCViewContextMenu
                                        {
                                            Controller = this,
                                            Id = String.Format("cmAttachmentGridOptions_{0}", rowIdxAttachmentsGrid),
                                            CssClass = "ContextMenu4 FontSize12 pull-right",
                                            ParentElement = column5Column
                                        };

            return cmAttachmentGridOptions;
        }

        #endregion

        #region InitializeObjectionReplyTableRowActionsElement

        /// <summary>
        /// Initializes objection reply table row actions element.
        /// </summary>
        public virtual void InitializeObjectionReplyTableRowActionsElement()
        {
            // The row is cached in a controller field, so only the first call builds it and later
            // calls do nothing. ParentElement is read from _tblObjectionReplyTable at creation
            // time, so the table field must already be set for the parent link to exist.
            if(_tblObjectionReplyTableTrRowActions == null)
            {
                _tblObjectionReplyTableTrRowActions = new MVCViewTableRow
                                                     {
                                                         Controller = this,
                                                         Id = "tblObjectionReplyTable_trRowActions",
                                                         ParentElement = _tblObjectionReplyTable
                                                     };

                // The cell init must run before the Add call, because Add reads the field that the
                // init assigns. In the other order a null would be added to Cells.
                _tblObjectionReplyTableTrRowActions.Cells = new MVCViewTableCellCollection();
                InitializeObjectionReplyTableRowActionsCell2Element();
                _tblObjectionReplyTableTrRowActions.Cells.Add(_tblObjectionReplyTableTrRowActionsTdCell2);
            }
        }

        #endregion // InitializeObjectionReplyTableRowActionsElement

        #region InitializeObjectionReplyTableRowActionsCell2Element

        /// <summary>
        /// Initializes options cell element.
        /// </summary>
        public virtual void InitializeObjectionReplyTableRowActionsCell2Element()
        {
            // Like the row, the cell is built only once. Its ParentElement comes from
            // _tblObjectionReplyTableTrRowActions, which
            // InitializeObjectionReplyTableRowActionsElement assigns before calling this method.
            // Called first on its own, this method leaves the cell without a parent.
            if(_tblObjectionReplyTableTrRowActionsTdCell2 == null)
            {
                _tblObjectionReplyTableTrRowActionsTdCell2 = new MVCViewTableCell
                                                     {
                                                         Controller = this,
                                                         Id = "tblObjectionReplyTable_trRowActions_tdCell2",
                                                         CssClass = "Label",
                                                         ParentElement = _tblObjectionReplyTableTrRowActions,
                                                     };
                // The single cell spans three columns, so this action row stretches across the
                // width of the three-column rows of the table.
                _tblObjectionReplyTableTrRowActionsTdCell2.ColumnSpan = new IntValueWrapper(3);

                // The container div is initialized and then added as the cell's only child. The
                // init must come first because Add reads the field it fills.
                _tblObjectionReplyTableTrRowActionsTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeObjectionDecisionDocumentsContainerElement();
                _tblObjectionReplyTableTrRowActionsTdCell2.ChildElements.Add(_divObjectionDecisionDocumentsContainer);
                _tblObjectionReplyTableTrRowActionsTdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        }

        #endregion // InitializeObjectionReplyTableRowActionsCell2Element

        #region InitializeObjectionDecisionDocumentsContainerElement

        /// <summary>
        /// Initializes objection decision file upload and options container element.
        /// </summary>
        public virtual void InitializeObjectionDecisionDocumentsContainerElement()
        {
            if (_divObjectionDecisionDocumentsContainer == null)
            {
                // IsVisible wraps a delegate, so visibility is worked out each time it is read. It
                // is true only when CurrentObjectionDecisionDocuments has a value containing at
                // least one entry and CurrentObjectionDecision is enabled. The && operators stop
                // at the first false test, so Value is not touched when HasValue is false.
                _divObjectionDecisionDocumentsContainer = new MVCViewDiv
                                    {
                                        Controller = this,
                                        Id = "divObjectionDecisionDocumentsContainer",
                                        CssClass = "pull-right PaddingBottom10",
                                        IsVisible = new DelegateValueWrapper<bool?>( () => Model.CurrentObjectionDecisionDocuments.HasValue && Model.CurrentObjectionDecisionDocuments.Value.Count() > 0 && Model.CurrentObjectionDecision.IsEnabled),
                                        ParentElement = _tblObjectionReplyTableTrRowActionsTdCell2
                                    };

                // The children are added in a fixed order, the upload button first and the options
                // menu second. Each init runs right before its Add so that the field being added
                // is already assigned.
                _divObjectionDecisionDocumentsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUploadObjectionDecisionDocumentsPopupElement();
                _divObjectionDecisionDocumentsContainer.ChildElements.Add(_btnUploadObjectionDecisionDocumentsPopup);
                InitializeObjectionDecisionDocumentsOptionsElement();
                _divObjectionDecisionDocumentsContainer.ChildElements.Add(_cmObjectionDecisionDocumentsOptions);
            }
        } 

        #endregion // InitializeObjectionDecisionDocumentsContainerElement

        #region InitializeUploadObjectionDecisionDocumentsPopupElement
        
        /// <summary>
        /// Initializes Upload Document button element.
        /// </summary>
        public virtual void InitializeUploadObjectionDecisionDocumentsPopupElement()
        {
            if(_btnUploadObjectionDecisionDocumentsPopup == null)
            {
                // The button's help text, title and text are all set to the same literal, "Upload
                // Document". Its parent is the container div, which is assigned before this method
                // is called from the container's init.
                _btnUploadObjectionDecisionDocumentsPopup = new MVCViewButton("BusinessLine.Tendering.AwardObjectionReply.btnUploadObjectionDecisionDocumentsPopup")
                                               {
                                                   Controller = this,
                                                   Id = "btnUploadObjectionDecisionDocumentsPopup",
                                                   CssClass = "btn btn-secondary btn-sm",
                                                   ParentElement = _divObjectionDecisionDocumentsContainer,
                                                   HelpText = new StringValueWrapper("Upload Document"),
                                                   Title = new StringValueWrapper("Upload Document"),
                                                   Text = new StringValueWrapper("Upload Document"),
                                               };

                // This branch runs only when the runtime type of Text is StringFormatValueWrapper
                // or derives from it. For each format value it records an object with an empty
                // NodeName and the value, or an empty string when the value is missing. The list
                // is then serialized into the button's data-sentencevalues attribute.
                if(_btnUploadObjectionDecisionDocumentsPopup.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<Object>();
                    var btnUploadObjectionDecisionDocumentsPopupSfTextValueWrapper = _btnUploadObjectionDecisionDocumentsPopup.Text as StringFormatValueWrapper;
                    foreach (var textValueWrapper in btnUploadObjectionDecisionDocumentsPopupSfTextValueWrapper.Values)
                    {
                        textValues.Add(new {NodeName = String.Empty, Value = textValueWrapper.HasValue ? textValueWrapper.Value : String.Empty });
                    }
                    _btnUploadObjectionDecisionDocumentsPopup.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
                }

                // Clicking the button opens a 750 by 550 popup, scrollable and resizable, on the
                // MultiInclude action of DocumentAlternateUpload in the Documents area. It passes
                // the model's SignatureType and saveToCompanyDocs set to true. The callback URL
                // targets this controller's AttachAttachments action and is built from
                // Model.ModelKey.Value. That value is read now, so the model must be loaded before
                // this initialization runs.
                _btnUploadObjectionDecisionDocumentsPopup.OnClick.Add (new MVCViewElementOpenPopupViewTrigger()
                                                                       {
                                                                        AreaName = "Documents",
                                                                        ControllerName = "DocumentAlternateUpload",
                                                                        ActionName = "MultiInclude",
                                                                        PopupWidth = 750,
                                                                        PopupHeight = 550,
                                                                        ShowScrollBars = true,
                                                                        PopupResizable = true,                                                                        
                                                                        Arguments = new MVCViewArgumentCollection
                                                                                    {
                                                            
                                                                                        new MVCViewArgument { Name = "signatureType", Value = Model.SignatureType },
                                                                                        new MVCViewArgument { Name = "saveToCompanyDocs", Value = new BooleanValueWrapper(true) },
                                                                                    },
                                                                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "AttachAttachments")
                                                                       });
                // The same controller and action pair that the trigger opens, written as
                // "DocumentAlternateUpload.MultiInclude", is passed together with the button to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string[] {"DocumentAlternateUpload.MultiInclude"}, _btnUploadObjectionDecisionDocumentsPopup);
            }
        }

        #endregion // InitializeUploadObjectionDecisionDocumentsPopupElement

        #region InitializeObjectionDecisionDocumentsOptionsElement

        /// <summary>
        /// Initializes Options button element.
        /// </summary>
        public virtual void InitializeObjectionDecisionDocumentsOptionsElement()
        {
            // The options menu is created once and without entries. Its parent is the container
            // div that also holds the upload button.
            if(_cmObjectionDecisionDocumentsOptions == null)
            {
                _cmObjectionDecisionDocumentsOptions = new MVCViewContextMenu
                                               {
                                                   Controller = this,
                                                   Id = "cmObjectionDecisionDocumentsOptions",
                                                   CssClass = "ContextMenu4 pull-right",
                                                   ParentElement = _divObjectionDecisionDocumentsContainer
                                               };
            }
        }

        #endregion // InitializeObjectionDecisionDocumentsOptionsElement

        #region InitializeObjectionReplyTableMessageTextRowElement

        /// <summary>
        /// Initializes row message containing the text of a decision element.
        /// </summary>
        public virtual void InitializeObjectionReplyTableMessageTextRowElement()
        {
            // The message text row is built once and holds two cells, in this order: the label
            // cell (cell 1) and the second cell. Its parent is read from _tblObjectionReplyTable
            // at creation time.
            if(_tblObjectionReplyTableTrMessageTextRow == null)
            {
                _tblObjectionReplyTableTrMessageTextRow = new MVCViewTableRow
                                                         {
                                                             Controller = this,
                                                             Id = "tblObjectionReplyTable_trMessageTextRow",
                                                             ParentElement = _tblObjectionReplyTable
                                                         };

                _tblObjectionReplyTableTrMessageTextRow.Cells = new MVCViewTableCellCollection();
                // Each cell init runs immediately before its Add, because Add reads the field that
                // the init assigns. Swapping a pair would add a null cell.
                InitializeObjectionReplyTableMessageTextRowCell1Element();
                _tblObjectionReplyTableTrMessageTextRow.Cells.Add(_tblObjectionReplyTableTrMessageTextRowTdCell1);
                InitializeObjectionReplyTableMessageTextRowCell2Element();
                _tblObjectionReplyTableTrMessageTextRow.Cells.Add(_tblObjectionReplyTableTrMessageTextRowTdCell2);
            }
        }

        #endregion

        #region InitializeObjectionReplyTableMessageTextRowCell1Element

        /// <summary>
        /// Initializes label cell for message element.
        /// </summary>
        public virtual void InitializeObjectionReplyTableMessageTextRowCell1Element()
        {
            // The label cell is built once. Its only child is _spnDecisionReasonLabel, which
            // InitializeDecisionReasonLabelElement fills before the Add call reads it. Its parent
            // is the message text row assigned by
            // InitializeObjectionReplyTableMessageTextRowElement.
            if(_tblObjectionReplyTableTrMessageTextRowTdCell1 == null)
            {
                _tblObjectionReplyTableTrMessageTextRowTdCell1 = new MVCViewTableCell
                                                     {
                                                         Controller = this,
                                                         Id = "tblObjectionReplyTable_trMessageTextRow_tdCell1",
                                                         CssClass = "Label",
                                                         ParentElement = _tblObjectionReplyTableTrMessageTextRow
                                                     };

                _tblObjectionReplyTableTrMessageTextRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDecisionReasonLabelElement();
                _tblObjectionReplyTableTrMessageTextRowTdCell1.ChildElements.Add(_spnDecisionReasonLabel);
            }
        }

        #endregion

        #endregion Initialization
    }
}
