/*
 * Builds the view-element subtree that lists one envelope's parsed documents inside the nested
 * reply and envelope repeaters of the procedure assessment edit page. The repeater builder creates
 * a repeater over the envelope's ParsedDocuments and gives it a per-document creator. For each
 * document, the creator wraps a table row in a repeater element and item, and the row builder
 * fills that row with select, name, description, confidentiality and signatures cells. Every
 * builder receives its parent element plus the current item and row index of each enclosing
 * repeater, and passes them down so ids and names stay unique. The select cell holds a checkbox
 * that calls the SelectUnselectDoc action over Ajax, and it is shown only while the envelope is
 * SingleStepOpened.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Services.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureAssessmentEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
        /// <summary>
        /// Creates the documents repeater for one envelope row. It is called with the envelope item
        /// and the indexes of the enclosing reply, all-envelopes and envelopes rows. No
        /// per-document elements are built here: the returned repeater carries a creator that the
        /// repeater framework invokes once per document. If the envelope has no usable
        /// ParsedDocuments collection, the repeater is still returned, but its tree node identifier
        /// is not registered.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The element id is built from the three outer row indexes. For reply 2, all-envelopes
            // row 0 and envelope row 1 it reads
            // "rptEnvelopes_2_0_rpteInboxEnvelopesItem_tblEnvelopeTableLine_1_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments",
            // which keeps sibling repeaters apart on the same page.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowDocumentsTdCellDetailsTblDetailsRegionRptDocuments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowDocumentsTdCellDetailsTblDetailsRegionRptDocuments)).Controller = this;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowDocumentsTdCellDetailsTblDetailsRegionRptDocuments)).Id = "rptEnvelopes_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_rpteInboxEnvelopesItem_tblEnvelopeTableLine_" + rowIdxEnvelopes + "_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments";
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowDocumentsTdCellDetailsTblDetailsRegionRptDocuments)).ValueNode = () => 
            {
                // The lambda reads ParsedDocuments again each time the value node is requested, so
                // it reflects the model's current collection rather than the one present when the
                // repeater was built.
                return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)(envelopesItem.Value)).ParsedDocuments;
            };
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowDocumentsTdCellDetailsTblDetailsRegionRptDocuments)).ParentElement = parent;
            // The creator receives a document's row index and value node. It returns a three-level
            // wrapper: a repeater element bound to this repeater, an item inside that element, and
            // the document's table row inside the item. The framework then sees one element per
            // document.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModelValueNode> elementsCreatorRecursive0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModelValueNode>((int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModelValueNode documentsItem) =>
            {
                // The repeater element is tied to the owning repeater and the document row index,
                // and it gets the controller directly through the initializer.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowDocumentsTdCellDetailsTblDetailsRegionRptDocuments, rowIdxDocuments) {Controller = this};
            
                // The item's parent is set explicitly to the repeater element, and the item is
                // added to that element's Items, so the tree can be walked both upward and
                // downward.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem rpteDocumentDetailElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(rpteDocumentDetailElement)).ParentElement = rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement;
                rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement.Items.Add(rpteDocumentDetailElement);
                // The document item and its index come first, followed by the envelope,
                // all-envelopes and reply context, in the order the row builder's parameter list
                // expects. The item is passed as the row's parent.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow selectDocTableRow = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColElement(rpteDocumentDetailElement, documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
                rpteDocumentDetailElement.Elements.Add(selectDocTableRow);
                // The repeater element is returned, not the table row, because the creator
                // contract hands back the outermost wrapper.
                return rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement;
            });
            // The ElementCreator pairs the documents collection with the per-document creator.
            // Unlike the ValueNode lambda, this reads ParsedDocuments once, at the moment the
            // repeater is built.
            rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowDocumentsTdCellDetailsTblDetailsRegionRptDocuments.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModel>(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)(envelopesItem.Value)).ParsedDocuments, elementsCreatorRecursive0);
            // The checks short-circuit in order: the envelope must have a value, ParsedDocuments
            // must be non-null, and the collection must be enabled. For example, a null
            // ParsedDocuments stops evaluation before IsEnabled is read, and no NodeId is
            // assigned.
            if ((((envelopesItem.HasValue) && (object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)(envelopesItem.Value)).ParsedDocuments, null) == false)) && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)(envelopesItem.Value)).ParsedDocuments.IsEnabled)))
            {
                // The identifier wraps the ParsedDocuments node itself. Its Name repeats the
                // repeater's Id exactly, so the model node and the view element share one key.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)(envelopesItem.Value)).ParsedDocuments);
                rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsIdentifier.Name = "rptEnvelopes_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_rpteInboxEnvelopesItem_tblEnvelopeTableLine_" + rowIdxEnvelopes + "_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments";
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)(envelopesItem.Value)).ParsedDocuments.NodeId = rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsIdentifier;
            }
            // The caller is responsible for attaching the returned repeater to its parent's child
            // collection; only ParentElement is set here.
            return rptEnvelopesRpteInboxEnvelopesItemTblEnvelopeTableLineTrRowDocumentsTdCellDetailsTblDetailsRegionRptDocuments;
        }
    
        /// <summary>
        /// Builds the table row for one document. It uses the same context arguments as the
        /// repeater builder, with the document item and its index placed in front.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The row id appends the document index after "trCol_". For example, document 3 in the
            // envelope above gets an id ending in "rptDocuments_rpteDocumentDetail_trCol_3", so
            // each document row is distinct. The row uses the "ListTableRow" CSS class.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement)).Controller = this;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement)).Id = "rptEnvelopes_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_rpteInboxEnvelopesItem_tblEnvelopeTableLine_" + rowIdxEnvelopes + "_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_" + rowIdxDocuments;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement)).CssClass = "ListTableRow";
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement)).ParentElement = parent;
            // The cell collection is created before any cell is added. Each cell builder receives
            // this row as its parent.
            rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Cells are added in column order: select, name, description, confidentiality,
            // signatures. Reordering these calls reorders the rendered columns.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdSelectColElement = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColSelectColElement(rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement, documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement.Cells.Add(tdSelectColElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdNameColElement = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColNameColElement(rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement, documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement.Cells.Add(tdNameColElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdDescriptionColElement = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColDescriptionColElement(rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement, documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement.Cells.Add(tdDescriptionColElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdIsConfidentialColElement = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColIsConfidentialElement(rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement, documentsItem, rowIdxDocuments, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement.Cells.Add(tdIsConfidentialColElement);
            // The signatures cell comes from a builder with a shorter name, but it takes the same
            // parent and context arguments as the other cell builders.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdSignaturesCellElement = InitializeSignaturesCellElement(rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement,  documentsItem,  rowIdxDocuments,  envelopesItem,  rowIdxEnvelopes,  allEnvelopesItem,  rowIdxAllEnvelopes,  item,  rowIdxAllReplys);
            rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement.Cells.Add(tdSignaturesCellElement);
             return rowDocumentsTdCellDetailsTblDetailsRegionRptDocumentsRptpeDocumentDetailTrColElement;
        }
        /// <summary>
        /// Builds the select column cell, which holds only the selection checkbox. The cell id is
        /// the row id with "_tdSelectCol" appended.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColSelectColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The cell is created with a null string argument. ChildElements is initialized here
            // so that the checkbox can be added right after.
            var ListTableRowItemAuto = new MVCViewTableCell((string)null)
            {
                
                Id = "rptEnvelopes_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_rpteInboxEnvelopesItem_tblEnvelopeTableLine_" + rowIdxEnvelopes + "_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_" + rowIdxDocuments + "_tdSelectCol",
                Controller = this,
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            
            // The checkbox gets the cell as its parent and the full context, because its id,
            // visibility and click arguments depend on the document, the envelope and the indexes.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkSelectDocCheckBoxElement = InitializeSelectDocElement( ListTableRowItemAuto,  documentsItem,  rowIdxDocuments,  envelopesItem,  rowIdxEnvelopes,  allEnvelopesItem,  rowIdxAllEnvelopes,  item,  rowIdxAllReplys);
            ListTableRowItemAuto.ChildElements.Add(chkSelectDocCheckBoxElement);
             return ListTableRowItemAuto;
        }
        /// <summary>
        /// Creates the per-document selection checkbox. Its Id and Name are both "chkSelectDoc_"
        /// followed by the reply, all-envelopes, envelopes and document indexes joined by
        /// underscores; for example, indexes 2, 0, 1, 3 give "chkSelectDoc_2_0_1_3". Its Value is
        /// the document's Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeSelectDocElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // One wrapper instance is shared by HelpText and Title, so both always carry the same
            // text.
            StringValueWrapper CheckBoxStringValueWrapper = new StringValueWrapper("");
            // The initializer wires visibility, the value and the click trigger in one expression.
            // All parts of the checkbox are set before the service action configuration call that
            // follows.
            var chkSelectDocCheckBoxElement = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureAssessmentEdit.chkSelectDoc@@@@")
            {
                Controller = this,
                Id = "chkSelectDoc_" + (rowIdxAllReplys) + "_" + (rowIdxAllEnvelopes) + "_" + (rowIdxEnvelopes) + "_" + (rowIdxDocuments),
                Name = "chkSelectDoc_" + (rowIdxAllReplys) + "_" + (rowIdxAllEnvelopes) + "_" + (rowIdxEnvelopes) + "_" + (rowIdxDocuments),
                IsVisible = new DelegateValueWrapper<bool?>(() => 
                {
                    // Visibility is computed each time the delegate runs. object.Equals compares
                    // the envelope's current opening state with SingleStepOpened, so any other
                    // state, including a null value, hides the checkbox.
                    return new Nullable<bool>((object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)(envelopesItem.Value)).OpeningState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeOpeningStateDataContract.SingleStepOpened)));
                }),
                ParentElement = parent,
                HelpText = CheckBoxStringValueWrapper,
                Title = CheckBoxStringValueWrapper,
                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeDocumentModelGenerated)(documentsItem.Value)).Id,
                OnClick =
                {
                    new MVCViewElementCallActionTrigger()
                    {

                        // A click calls ProcedureAssessmentEdit/SelectUnselectDoc in this
                        // controller's area. The call is made by Ajax with GET, and BlockForm is
                        // set while it runs.
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureAssessmentEdit",
                        ActionName = "SelectUnselectDoc",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // Both identifiers are read when the checkbox is built: envelopeId
                                // from the envelope model and docId from the document model. The
                                // docId is the same value the checkbox carries as its Value.
                                Name = "envelopeId",
                                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)(envelopesItem.Value)).Id,
                            },
                            new MVCViewArgument()
                            {
                                Name = "docId",
                                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeDocumentModelGenerated)(documentsItem.Value)).Id,
                            },
                        }),
                    },
                },
            };
            // The checkbox is passed to GetServiceActionConfiguration under the
            // "ProcedureAssessmentEdit.SelectUnselectDoc" key. This is the same action the click
            // trigger targets.
            GetServiceActionConfiguration(new string[] {"ProcedureAssessmentEdit.SelectUnselectDoc"}, chkSelectDocCheckBoxElement);
             // The checkbox is returned to the select cell builder, which adds it as the cell's
             // only child.
             return chkSelectDocCheckBoxElement;
        }
        /// <summary>
        /// Builds the name column cell, whose id ends in "_tdNameCol". The cell's only content is a
        /// file-name span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColNameColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            var ListTableRowItemAuto = new MVCViewTableCell((string)null)
            {
                
                Id = "rptEnvelopes_" + rowIdxAllReplys + "_" + rowIdxAllEnvelopes + "_rpteInboxEnvelopesItem_tblEnvelopeTableLine_" + rowIdxEnvelopes + "_trRowDocuments_tdCellDetails_tblDetailsRegion_rptDocuments_rpteDocumentDetail_trCol_" + rowIdxDocuments + "_tdNameCol",
                Controller = this,
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            
            // The span builder receives the cell as its parent and the same context arguments, so
            // the span's own id can embed the same indexes.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanFileNameElement = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionDocumentsDocumentDetailColNameColFileNameElement( ListTableRowItemAuto,  documentsItem,  rowIdxDocuments,  envelopesItem,  rowIdxEnvelopes,  allEnvelopesItem,  rowIdxAllEnvelopes,  item,  rowIdxAllReplys);
            ListTableRowItemAuto.ChildElements.Add(spanFileNameElement);
             // The cell is returned to the row builder, which adds it as the second column after
             // the select cell.
             return ListTableRowItemAuto;
        }
    }
}
