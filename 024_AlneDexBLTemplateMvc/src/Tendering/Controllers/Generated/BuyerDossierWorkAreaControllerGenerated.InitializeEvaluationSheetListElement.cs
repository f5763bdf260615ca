/*
 * Builds the view-element tree for the evaluation sheet list in the buyer dossier work area. A
 * table holds one repeater bound to Model.EvaluationSheetList. For each sheet, the repeater's
 * creator builds one table row with one cell containing a bold identifier span, a line break, a
 * link and a second line break. Each Initialize method creates one element with Controller set to
 * this controller and ParentElement set to the given parent, and returns it for the caller to add
 * to its own collection. Element Ids nest by extending the parent's Id, indexed by rowIdxWidgets
 * and, inside the repeater, rowIdxEvaluationSheetList.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Xml;
using Fenlalio.CommonLibrary.DAL;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.Mvc.Marketplace.Helpers;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using BuyerDossierWorkAreaModel = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel;
using StepMetaDataRegionModelValueNode = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode;
using GetEvaluationSheetsByPPIQueryResultSetModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByPPIQueryResultSetModelValueNode;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is the generated portion of the class BuyerDossierWorkAreaController.cs. This class is maintained
    /// by the code generator. Any change made to the code will be discarded on the next code generation.
    /// For changes, see the main portion of the class located in the file  BuyerDossierWorkAreaController.cs and this
    /// ensures that the changes are not overwrite on the next code generation.
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Entry point for the list widget. It creates the outer table and adds the repeater as its
        /// only child. The method is virtual, so a derived controller can replace this level, or
        /// any lower one, without touching the rest of the chain.
        /// </summary>
        public virtual MVCViewTable InitializeEvaluationSheetListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id carries the widget row index so several widgets on one page get distinct Ids.
            // For example, rowIdxWidgets = 2 gives "tblEvaluationSheetList_2".
            MVCViewTable tblEvaluationSheetList = new MVCViewTable()
            {
                Controller = this,
                Id = string.Format("tblEvaluationSheetList_{0}", rowIdxWidgets),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The table is passed in as the repeater's parent before the repeater is added to
            // ChildElements. The child therefore knows its parent when the table later holds it.
            MVCViewRepeater tblEvaluationSheetListEvaluationSheetListElment = InitializeEvaluationSheetListEvaluationSheetListElement(tblEvaluationSheetList, item, rowIdxWidgets);
            tblEvaluationSheetList.ChildElements.Add(tblEvaluationSheetListEvaluationSheetListElment);

            return tblEvaluationSheetList;
        }
        /// <summary>
        /// Builds the repeater that emits one element per entry in Model.EvaluationSheetList. The
        /// rows themselves are created later, through the ElementCreator set below, rather than
        /// inside this method.
        /// </summary>
        public virtual MVCViewRepeater InitializeEvaluationSheetListEvaluationSheetListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // ValueNode is a lambda, so Model.EvaluationSheetList is read whenever the repeater
            // evaluates it, not when this object is built.
            MVCViewRepeater tblEvaluationSheetListRptEvaluationSheetList = new MVCViewRepeater()
            {
                Controller = this,
                Id = string.Format("tblEvaluationSheetList_{0}_rptEvaluationSheetList", rowIdxWidgets),
                ValueNode = () => Model.EvaluationSheetList,
                ParentElement = parent
            };
            // The creator is called with a row index and that row's value node. It builds a
            // repeater element, then one item inside it, then the row content, and passes both
            // indexes down so row-level Ids stay unique.
            MVCViewRepeaterElementCreator<GetEvaluationSheetsByPPIQueryResultSetModelValueNode> creator = new MVCViewRepeaterElementCreator<GetEvaluationSheetsByPPIQueryResultSetModelValueNode>((rowIdxEvaluationSheetList, evaluationSheetListItem) =>
            {
                // The repeater element is tied to the repeater and to its row index through its
                // constructor. Only Controller is set here.
                MVCViewRepeaterElement rptEvaluationSheetListElement = new MVCViewRepeaterElement(tblEvaluationSheetListRptEvaluationSheetList, rowIdxEvaluationSheetList)
                {
                    Controller = this
                };
                // A single item wraps the row content. Its parent is the repeater element created
                // just above.
                MVCViewRepeaterElementItem rpteElementsElementItem = new MVCViewRepeaterElementItem(rptEvaluationSheetListElement)
                {
                    ParentElement = rptEvaluationSheetListElement
                };
                rptEvaluationSheetListElement.Items.Add(rpteElementsElementItem);
                // The item is passed as the row's parent, together with both the outer widget item
                // and the current sheet item.
                MVCViewTableRow tblEvaluationSheetListEvaluationSheetListElementRow1Element = InitializeEvaluationSheetListEvaluationSheetListElementsRow1Element(rpteElementsElementItem, evaluationSheetListItem, rowIdxEvaluationSheetList, item, rowIdxWidgets);
                rpteElementsElementItem.Elements.Add(tblEvaluationSheetListEvaluationSheetListElementRow1Element);
                return rptEvaluationSheetListElement;
            });
            // Unlike ValueNode, this passes the current value of Model.EvaluationSheetList into
            // the element creator when this method runs, together with the per-row creator above.
            tblEvaluationSheetListRptEvaluationSheetList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetEvaluationSheetsByPPIQueryResultSetModelValueNode, GetEvaluationSheetsByPPIQueryResultSetModel>(Model.EvaluationSheetList, creator);


				// A NodeId is assigned only when the list exists and is enabled. A null or
				// disabled list leaves NodeId untouched, and the repeater is still returned.
				if(object.ReferenceEquals(this.Model.EvaluationSheetList, null)==false && 
					 this.Model.EvaluationSheetList.IsEnabled)
				{	
					  MVCViewElementNodeIdentifier repeaterNodeIdentifier = new MVCViewElementNodeIdentifier(Model.EvaluationSheetList);
					  // The node name is the same string as the repeater's Id. For example,
					  // rowIdxWidgets = 0 gives "tblEvaluationSheetList_0_rptEvaluationSheetList"
					  // for both, linking the model node to the rendered repeater.
					  repeaterNodeIdentifier.Name = string.Format("tblEvaluationSheetList_{0}_rptEvaluationSheetList", rowIdxWidgets);
					  Model.EvaluationSheetList.NodeId = repeaterNodeIdentifier;
				}
            return tblEvaluationSheetListRptEvaluationSheetList;
        }
        /// <summary>
        /// Builds the single row for one sheet. The row gets exactly one cell, which holds all the
        /// visible content.
        /// </summary>
        public virtual MVCViewTableRow InitializeEvaluationSheetListEvaluationSheetListElementsRow1Element(MVCViewElement parent, GetEvaluationSheetsByPPIQueryResultSetModelValueNode evaluationSheetListItem, int rowIdxEvaluationSheetList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id joins both indexes. For example, rowIdxWidgets = 1 and
            // rowIdxEvaluationSheetList = 3 give
            // "tblEvaluationSheetList_1_rptEvaluationSheetList_rpteElements_trRow1_3".
            MVCViewTableRow trRow1EvaluationSheetListRptEvaluationSheetListRpteElements = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("tblEvaluationSheetList_{0}_rptEvaluationSheetList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxEvaluationSheetList),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
            };

            MVCViewTableCell tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1 = InitializeEvaluationSheetListEvaluationSheetListElementsRow1Cell1Element(trRow1EvaluationSheetListRptEvaluationSheetListRpteElements, evaluationSheetListItem, rowIdxEvaluationSheetList, item, rowIdxWidgets);
            trRow1EvaluationSheetListRptEvaluationSheetListRpteElements.Cells.Add(tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1);
            return trRow1EvaluationSheetListRptEvaluationSheetListRpteElements;
        }
        /// <summary>
        /// Builds the cell whose children appear in the order they are added: identifier span,
        /// break, link, break. Reordering the Add calls reorders the output.
        /// </summary>
        public virtual MVCViewTableCell InitializeEvaluationSheetListEvaluationSheetListElementsRow1Cell1Element(MVCViewElement parent, GetEvaluationSheetsByPPIQueryResultSetModelValueNode evaluationSheetListItem, int rowIdxEvaluationSheetList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tblEvaluationSheetList_{0}_rptEvaluationSheetList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxEvaluationSheetList),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // Each child is created with this cell as its parent and then appended. The same sheet
            // item and both indexes are forwarded to every child.
            MVCViewSpan spnUniqueIdentifierEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1 = InitializeEvaluationSheetListEvaluationSheetListElementsRow1Cell1UniqueIdentifierElement(tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1, evaluationSheetListItem, rowIdxEvaluationSheetList, item, rowIdxWidgets);
            tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1.ChildElements.Add(spnUniqueIdentifierEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1);
            MVCViewBreakline brEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1brbr0 = InitializeEvaluationSheetListEvaluationSheetListElementsRow1Cell1br0Element(tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1, evaluationSheetListItem, rowIdxEvaluationSheetList, item, rowIdxWidgets);
            tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1.ChildElements.Add(brEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1brbr0);
            MVCViewLink lnkViewLinkEvaluationSheetListrptEvaluationSheetListRpteElementsTrRow1Cell1ViewLink = InitializeEvaluationSheetListEvaluationSheetListElementsRow1Cell1ViewLinkElement(tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1, evaluationSheetListItem, rowIdxEvaluationSheetList, item, rowIdxWidgets);
            tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1.ChildElements.Add(lnkViewLinkEvaluationSheetListrptEvaluationSheetListRpteElementsTrRow1Cell1ViewLink);
            MVCViewBreakline brEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1brbr1 = InitializeEvaluationSheetListEvaluationSheetListElementsRow1Cell1br1Element(tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1, evaluationSheetListItem, rowIdxEvaluationSheetList, item, rowIdxWidgets);
            tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1.ChildElements.Add(brEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1brbr1);
            return tdCell1EvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1;
        }
        /// <summary>
        /// Builds the bold span showing the sheet's unique identifier.
        /// </summary>
        public virtual MVCViewSpan InitializeEvaluationSheetListEvaluationSheetListElementsRow1Cell1UniqueIdentifierElement(MVCViewElement parent, GetEvaluationSheetsByPPIQueryResultSetModelValueNode evaluationSheetListItem, int rowIdxEvaluationSheetList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewSpan spnUniqueIdentifierEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1 = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblEvaluationSheetList_{0}_rptEvaluationSheetList_rpteElements_trRow1_{1}_tdCell1_spnUniqueIdentifier", rowIdxWidgets, rowIdxEvaluationSheetList),
                CssClass = "Bold",
                ParentElement = parent,
                Text = evaluationSheetListItem.HasValue && evaluationSheetListItem.Value.UniqueIdentifier.HasValue ? evaluationSheetListItem.Value.UniqueIdentifier : null
            };

            // This runs only when the Text wrapper is a StringFormatValueWrapper. Its component
            // values are serialized into the data-sentencevalues attribute; for any other wrapper,
            // or null, no attribute is added.
            if (spnUniqueIdentifierEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1.Text is StringFormatValueWrapper)
            {
                List<object> sentence = new List<object>();
                StringFormatValueWrapper sentenceItems = spnUniqueIdentifierEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1.Text as StringFormatValueWrapper;
                // Each component becomes an object of the form {Text = "", Value = ...}, and a
                // component without a value is stored as an empty string. For example, components
                // "A" and one missing give [{Text:"", Value:"A"}, {Text:"", Value:""}].
                foreach (IValueWrapper<string> sentenceItem in sentenceItems.Values)
                    sentence.Add(new { Text = string.Empty, Value = sentenceItem.HasValue ? sentenceItem.Value : string.Empty });
                spnUniqueIdentifierEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            return spnUniqueIdentifierEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1;
        }
        /// <summary>
        /// Line break between the identifier and the link. Only its Id suffix "_brkbr0"
        /// distinguishes it from the second break.
        /// </summary>
        public virtual MVCViewBreakline InitializeEvaluationSheetListEvaluationSheetListElementsRow1Cell1br0Element(MVCViewElement parent, GetEvaluationSheetsByPPIQueryResultSetModelValueNode evaluationSheetListItem, int rowIdxEvaluationSheetList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewBreakline brEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1brbr0 = new MVCViewBreakline()
            {
                Controller = this,
                Id = string.Format("tblEvaluationSheetList_{0}_rptEvaluationSheetList_rpteElements_trRow1_{1}_tdCell1_brkbr0", rowIdxWidgets, rowIdxEvaluationSheetList),
                ParentElement = parent
            };

            return brEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1brbr0;
        }
        /// <summary>
        /// Builds the link that shows the sheet name and opens that sheet for editing.
        /// </summary>
        public virtual MVCViewLink InitializeEvaluationSheetListEvaluationSheetListElementsRow1Cell1ViewLinkElement(MVCViewElement parent, GetEvaluationSheetsByPPIQueryResultSetModelValueNode evaluationSheetListItem, int rowIdxEvaluationSheetList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLink lnkViewLinkEvaluationSheetListrptEvaluationSheetListRpteElementsTrRow1Cell1ViewLink = new MVCViewLink()
            {
                Controller = this,
                Id = string.Format("tblEvaluationSheetList_{0}_rptEvaluationSheetList_rpteElements_trRow1_{1}_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxEvaluationSheetList),
                ParentElement = parent,
                Text = evaluationSheetListItem.Value.Name,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // This is the same data-sentencevalues handling as for the identifier span, applied to
            // the link text.
            if (lnkViewLinkEvaluationSheetListrptEvaluationSheetListRpteElementsTrRow1Cell1ViewLink.Text is StringFormatValueWrapper)
            {
                List<object> sentence = new List<object>();
                StringFormatValueWrapper sentenceItems = lnkViewLinkEvaluationSheetListrptEvaluationSheetListRpteElementsTrRow1Cell1ViewLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceItem in sentenceItems.Values)
                    sentence.Add(new { Text = string.Empty, Value = sentenceItem.HasValue ? sentenceItem.Value : string.Empty });
                lnkViewLinkEvaluationSheetListrptEvaluationSheetListRpteElementsTrRow1Cell1ViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            // Clicking the link redirects to the Update action of the EvaluationSheetEdit
            // controller in this controller's area.
            lnkViewLinkEvaluationSheetListrptEvaluationSheetListRpteElementsTrRow1Cell1ViewLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                // Enter area name
                AreaName = AREA_NAME,
                // Enter controller name
                ControllerName = "EvaluationSheetEdit",
                // Enter action name
                ActionName = "Update",
                // Add Arguments
                Arguments = new MVCViewArgumentCollection
                (
                    new MVCViewArgument { Name = "docUniqueIdentifier", Value = evaluationSheetListItem.Value.UniqueIdentifier}
                ),
            });
            // The key "EvaluationSheetEdit.Update" names the same controller and action as the
            // redirect trigger above. It is passed together with the link to
            // GetServiceActionConfiguration.
            GetServiceActionConfiguration(new List<string>(){
																"EvaluationSheetEdit.Update"
												}, lnkViewLinkEvaluationSheetListrptEvaluationSheetListRpteElementsTrRow1Cell1ViewLink);
            return lnkViewLinkEvaluationSheetListrptEvaluationSheetListRpteElementsTrRow1Cell1ViewLink;
        }
        /// <summary>
        /// Trailing line break after the link. Its Id ends in "_brkbr1", keeping it distinct from
        /// the first break in the same cell.
        /// </summary>
        public virtual MVCViewBreakline InitializeEvaluationSheetListEvaluationSheetListElementsRow1Cell1br1Element(MVCViewElement parent, GetEvaluationSheetsByPPIQueryResultSetModelValueNode evaluationSheetListItem, int rowIdxEvaluationSheetList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewBreakline brEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1brbr1 = new MVCViewBreakline()
            {
                Controller = this,
                Id = string.Format("tblEvaluationSheetList_{0}_rptEvaluationSheetList_rpteElements_trRow1_{1}_tdCell1_brkbr1", rowIdxWidgets, rowIdxEvaluationSheetList),
                ParentElement = parent
            };

            return brEvaluationSheetListRptEvaluationSheetListRpteElementsTrRow1Cell1brbr1;
        }
    }
}
