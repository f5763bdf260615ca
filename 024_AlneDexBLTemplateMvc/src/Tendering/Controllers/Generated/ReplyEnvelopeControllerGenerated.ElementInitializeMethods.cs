/*
 * Builds, on demand, part of the view-element tree for the questionnaire-documents table in the
 * envelope summary: two header cells, a row holding one cell, that cell holding a repeater, and
 * the per-document rows the repeater generates. The fixed elements are kept in controller fields,
 * and each of their Initialize methods creates an element only while its field is null, so a
 * second call leaves the existing instance in place. Each child copies its parent's field into
 * ParentElement when it is created, so a parent field must be set before its child is initialized.
 * The row and cell initializers call their child's initializer themselves and add the result. The
 * repeater builds one row per questionnaire document through an element creator; each row gets
 * eight cells, the first holding a checkbox that posts the document id to an action by Ajax.
 */
#region Using Directives

using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {

        #region Element InitializeMethods

		#region Area SummaryEnvelopeDetailsTableDocumentsQuestionnaire

		#region ElementInitialize DocumentsQuestionnaireHeaderCellHeaderButtons

        /// <summary>
        /// Creates the header cell with CSS class Width5. Its ParentElement is the header-row field
        /// as it stands at this moment, and these methods never set that field. If the field is
        /// still null here, the cell keeps a null parent: the null guard stops the cell from being
        /// rebuilt once the row exists. The cell is not added to the header row's Cells here.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderButtonsElement()
        {
            // The null guard makes repeated calls harmless; the cell is built once per controller
            // instance.
            if (_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderButtons == null)
            {
                _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderButtons = new MVCViewTableCell(null){
                    Controller = this,
                    Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireHeader_tdCellHeaderButtons",
                    CssClass = @"Width5",
                    ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader,
                };
            }
        }

		#endregion

		#region ElementInitialize DocumentsQuestionnaireHeaderCellHeaderIcons

        /// <summary>
        /// Follows the same lazy pattern as the buttons header cell, but sets no CSS class. This
        /// cell is not added to the header row's Cells in these methods either.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireHeaderCellHeaderIconsElement()
        {
            if (_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderIcons == null)
            {
                _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderIcons = new MVCViewTableCell(null){
                    Controller = this,
                    Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireHeader_tdCellHeaderIcons",
                    ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader,
                };
            }
        }

		#endregion

		#region ElementInitialize DocumentsQuestionnaireElements

        /// <summary>
        /// Creates the row that holds the document items. Its Cells collection starts empty and
        /// receives exactly one cell below.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireElementsElement()
        {
            if (_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElements == null)
            {
                _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElements = new MVCViewTableRow(null){
                    Controller = this,
                    Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireElements",
                    ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire,
                    Cells = new MVCViewTableCellCollection(),
                };
                // This must run after the row field is assigned, because the cell's ParentElement
                // reads that field. Running it first would give the cell a null parent.
                InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireElementsDocumentsQuestionnaireElementItemsElement();
                // Adds whatever the cell initializer left in the field. A cell made by an earlier
                // direct call is reused here and keeps the parent it was given at that time.
                _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElements.Cells.Add(_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItems);
            }
        }

		#endregion

		#region ElementInitialize DocumentsQuestionnaireElementItems

        /// <summary>
        /// Creates the only cell of the elements row, with a child collection that receives the
        /// repeater as its single child.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireElementsDocumentsQuestionnaireElementItemsElement()
        {
            if (_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItems == null)
            {
                _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItems = new MVCViewTableCell(null){
                    Controller = this,
                    Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireElements_tdDocumentsQuestionnaireElementItems",
                    ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElements,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The repeater is initialized after the cell field is assigned so that its
                // ParentElement points at this cell.
                InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireElementsDocumentsQuestionnaireElementItemsDocumentsQuestionnaireItemRepeaterElement();
                _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItems.ChildElements.Add(_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItemsRptDocumentsQuestionnaireItemRepeater);
            }
        }

		#endregion

		#region ElementInitialize DocumentsQuestionnaireItemRepeater

        /// <summary>
        /// Creates the repeater over the envelope's QuestionnaireDocuments. ValueNode is a lambda,
        /// so the collection is read each time it is invoked. The element creator is handed the
        /// collection as it is now, so if the model's collection is later replaced, the two can
        /// refer to different objects.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireElementsDocumentsQuestionnaireElementItemsDocumentsQuestionnaireItemRepeaterElement()
        {
            if (_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItemsRptDocumentsQuestionnaireItemRepeater == null)
            {
                _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItemsRptDocumentsQuestionnaireItemRepeater = new MVCViewRepeater(null){
                    Controller = this,
                    Id = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireElements_tdDocumentsQuestionnaireElementItems_rptDocumentsQuestionnaireItemRepeater",
                    ValueNode = () => {
                        return Model.CurrentEnvelope.Value.QuestionnaireDocuments;
                    },
                    CssClass = @"WidgetTable",
                    ParentElement = _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItems,
                    ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<QuestionnaireDocumentsItemModelValueNode, QuestionnaireDocumentsItemModel>(Model.CurrentEnvelope.Value.QuestionnaireDocuments, (int rowIdxDocumentsQuestionnaireItemRepeater, QuestionnaireDocumentsItemModelValueNode item) => 
                    {
                        // For each item, the creator receives the row index and the item. It
                        // builds a repeater element bound to this repeater and that index, and
                        // gives it a single item.
                        MVCViewRepeaterElement rptDocumentsQuestionnaireItemRepeater = new MVCViewRepeaterElement(_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItemsRptDocumentsQuestionnaireItemRepeater, rowIdxDocumentsQuestionnaireItemRepeater){
                            Controller = this,
                        };
                        MVCViewRepeaterElementItem rptDocumentsQuestionnaireItemRepeaterItem = new MVCViewRepeaterElementItem(rptDocumentsQuestionnaireItemRepeater, null){
                            ParentElement = rptDocumentsQuestionnaireItemRepeater
                        };
                            // The item is registered with the repeater element before its row is
                            // built, so it is already in Items when the row's cells are created.
                            rptDocumentsQuestionnaireItemRepeater.Items.Add(rptDocumentsQuestionnaireItemRepeaterItem);
                        // The same index is passed down through every row and cell initializer, so
                        // all ids in one row share a suffix. For example, index 2 yields
                        // trReplyEnvelopeDocumentRow_2,
                        // trReplyEnvelopeDocumentRow_2_tdCellQuestionnaireCheckBox and
                        // chkDocumentQuestionnaireCheckBox_2.
                        MVCViewTableRow trReplyEnvelopeDocumentRow = InitializeReplyEnvelopeDocumentRowElement(rptDocumentsQuestionnaireItemRepeaterItem, item, rowIdxDocumentsQuestionnaireItemRepeater);
                        
                        rptDocumentsQuestionnaireItemRepeaterItem.Elements.Add(trReplyEnvelopeDocumentRow);

                        // The creator returns the repeater element, not the row. The row is
                        // reached through the item's Elements.
                        return rptDocumentsQuestionnaireItemRepeater;
                    })
                    ,
                };
                // The node identifier is attached only when the envelope has a value, its
                // QuestionnaireDocuments collection is non-null, and the collection is enabled.
                // Otherwise the collection's NodeId is not touched here.
                if (Model.CurrentEnvelope.HasValue && Model.CurrentEnvelope.Value.QuestionnaireDocuments != null && Model.CurrentEnvelope.Value.QuestionnaireDocuments.IsEnabled)
                {
                    // The identifier wraps the collection and takes a Name equal to the repeater's
                    // Id. That shared string is what ties the model node to this view element.
                    MVCViewElementNodeIdentifier sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItemsRptDocumentsQuestionnaireItemRepeaterNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEnvelope.Value.QuestionnaireDocuments);
                    sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItemsRptDocumentsQuestionnaireItemRepeaterNodeId.Name = @"sumSummaryEnvelopeDetails_tblTableDocumentsQuestionnaire_trDocumentsQuestionnaireElements_tdDocumentsQuestionnaireElementItems_rptDocumentsQuestionnaireItemRepeater";
                    Model.CurrentEnvelope.Value.QuestionnaireDocuments.NodeId = sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItemsRptDocumentsQuestionnaireItemRepeaterNodeId;
                }
            }
        }

        /// <summary>
        /// Builds one document row per call, with no caching, so each repeater row gets fresh
        /// elements. All eight cells take this row as their parent. Their order in Cells is fixed
        /// by the Add calls: checkbox, question, reference, document name, detail, signature,
        /// buttons, icons.
        /// </summary>
        public virtual MVCViewTableRow InitializeReplyEnvelopeDocumentRowElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            MVCViewTableRow trReplyEnvelopeDocumentRow = new MVCViewTableRow(null){
                Controller = this,
                Id = $"trReplyEnvelopeDocumentRow_{rowIdxDocumentsQuestionnaireItemRepeater}",
                CssClass = @"WidgetTableBorderSolidStyle",
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
            };
            // Each cell is created with the row as its parent and is then added to the row, so
            // parent and container always agree for these cells.
            MVCViewTableCell tdCellQuestionnaireCheckBox = InitializeReplyEnvelopeDocumentRowCellQuestionnaireCheckBoxElement(trReplyEnvelopeDocumentRow, item, rowIdxDocumentsQuestionnaireItemRepeater);
            trReplyEnvelopeDocumentRow.Cells.Add(tdCellQuestionnaireCheckBox);
            
            MVCViewTableCell tdCellQuestionElement = InitializeReplyEnvelopeDocumentRowCellQuestionElement(trReplyEnvelopeDocumentRow, item, rowIdxDocumentsQuestionnaireItemRepeater);
            trReplyEnvelopeDocumentRow.Cells.Add(tdCellQuestionElement);
            
            MVCViewTableCell tdCellReferenceElement = InitializeReplyEnvelopeDocumentRowCellReferenceElement(trReplyEnvelopeDocumentRow, item, rowIdxDocumentsQuestionnaireItemRepeater);
            trReplyEnvelopeDocumentRow.Cells.Add(tdCellReferenceElement);
            
            MVCViewTableCell tdCellDocumentNameElement = InitializeReplyEnvelopeDocumentRowCellDocumentNameElement(trReplyEnvelopeDocumentRow, item, rowIdxDocumentsQuestionnaireItemRepeater);
            trReplyEnvelopeDocumentRow.Cells.Add(tdCellDocumentNameElement);
            
            MVCViewTableCell tdCellDetailElement = InitializeReplyEnvelopeDocumentRowCellDetailElement(trReplyEnvelopeDocumentRow, item, rowIdxDocumentsQuestionnaireItemRepeater);
            trReplyEnvelopeDocumentRow.Cells.Add(tdCellDetailElement);
            
            MVCViewTableCell tdCellSignatureElement = InitializeReplyEnvelopeDocumentRowCellSignatureElement(trReplyEnvelopeDocumentRow, item, rowIdxDocumentsQuestionnaireItemRepeater);
            trReplyEnvelopeDocumentRow.Cells.Add(tdCellSignatureElement);
            
            MVCViewTableCell tdCellButtonsElement = InitializeReplyEnvelopeDocumentRowCellButtonsElement(trReplyEnvelopeDocumentRow, item, rowIdxDocumentsQuestionnaireItemRepeater);
            trReplyEnvelopeDocumentRow.Cells.Add(tdCellButtonsElement);
            
            MVCViewTableCell tdCellIconsElement = InitializeReplyEnvelopeDocumentRowCellIconsElement(trReplyEnvelopeDocumentRow, item, rowIdxDocumentsQuestionnaireItemRepeater);
            trReplyEnvelopeDocumentRow.Cells.Add(tdCellIconsElement);
            
            return trReplyEnvelopeDocumentRow;
        }

        /// <summary>
        /// Builds the checkbox cell for one row, with the bottom-border class. The checkbox is its
        /// only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellQuestionnaireCheckBoxElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            MVCViewTableCell tdCellQuestionnaireCheckBox = new MVCViewTableCell(null){
                Controller = this,
                Id = $"trReplyEnvelopeDocumentRow_{rowIdxDocumentsQuestionnaireItemRepeater}_tdCellQuestionnaireCheckBox",
                CssClass = @"WidgetTableBottomBorder",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            // The checkbox receives this cell as its parent, plus the same item and index as the
            // row, so its id suffix matches the cell's.
            MVCViewCheckBox chkDocumentQuestionnaireCheckBox = InitializeDocumentQuestionnaireCheckBoxElement(tdCellQuestionnaireCheckBox, item, rowIdxDocumentsQuestionnaireItemRepeater);
            tdCellQuestionnaireCheckBox.ChildElements.Add(chkDocumentQuestionnaireCheckBox);
            return tdCellQuestionnaireCheckBox;
        }

        /// <summary>
        /// Creates a row's checkbox with Id and Name both suffixed by the row index. Each row
        /// therefore has a distinct field name; row 0 posts as chkDocumentQuestionnaireCheckBox_0.
        /// </summary>
        public virtual MVCViewCheckBox InitializeDocumentQuestionnaireCheckBoxElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            // One wrapper object, starting with an empty string, is assigned to both HelpText and
            // Title, so both properties refer to the same instance.
            var chkDocumentQuestionnaireCheckBoxHelp = new StringValueWrapper("");
            MVCViewCheckBox chkDocumentQuestionnaireCheckBox = new MVCViewCheckBox(@"BusinessLine.Tendering.ReplyEnvelope.chkDocumentQuestionnaireCheckBox@@", ControllerName){
                Controller = this,
                Id = $"chkDocumentQuestionnaireCheckBox_{rowIdxDocumentsQuestionnaireItemRepeater}",
                Name = $"chkDocumentQuestionnaireCheckBox_{rowIdxDocumentsQuestionnaireItemRepeater}",
                CssClass = @"documentQuestionnaireCB",
                ParentElement = parent,
                HelpText = chkDocumentQuestionnaireCheckBoxHelp,
                Title = chkDocumentQuestionnaireCheckBoxHelp,
            OnClick = {
                        new MVCViewElementCallActionTrigger()
                        {
                            // On click, the checkbox posts by Ajax to
                            // ReplyEnvelope/DocumentCheckQuestionnaireChanged and blocks the form
                            // while the request runs. The only argument is documentId, taken from
                            // item.Value.Id when the checkbox is built; the row index is not sent.
                            // The service name registered below joins this controller and action
                            // name as ReplyEnvelope.DocumentCheckQuestionnaireChanged.
                            AreaName = AREA_NAME,
                            ControllerName = @"ReplyEnvelope",
                            ActionName = @"DocumentCheckQuestionnaireChanged",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(){
                                (new MVCViewArgument(){
                                    Name = "documentId",
                                    Value = item.Value.Id,
                                }),
                            },
                        },
                    },
            };
            
            // Register calls to custom services.
            GetServiceActionConfiguration(new List<string>() { @"ReplyEnvelope.DocumentCheckQuestionnaireChanged" }, chkDocumentQuestionnaireCheckBox);
            // The checkbox is returned only after the service configuration call, so the instance
            // the cell adds is the one passed to that call.
            return chkDocumentQuestionnaireCheckBox;
        }

		#endregion

		#endregion

        #endregion Element InitializeMethods
    }
}
