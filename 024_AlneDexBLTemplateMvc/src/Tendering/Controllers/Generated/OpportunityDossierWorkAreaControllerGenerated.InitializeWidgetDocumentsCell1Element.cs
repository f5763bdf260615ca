/*
 * Builds the view-element tree for the documents cell of one widgets row. The tree runs from a
 * table cell to a summary widget, to a table, to a repeater over Model.OpportunityDocuments, and
 * then, for each document, to a row, a cell and an inner table. Each method creates one element,
 * sets ParentElement to the element it is given, calls the next builder with the new element as
 * parent, adds the result to its children and returns it, so calling the top method builds the
 * whole chain. Every element id includes rowIdxWidgets, and ids inside the repeater also include
 * the document's row index; for example, rowIdxWidgets 2 gives the outer cell the id
 * "trWidgetDocuments_2_tdCell1". The widget's SeeMore action opens a modal dialog for the
 * DocumentGroupEdit Edit action, passing values read from the model and a callback URL for
 * RefreshOpportunityDocuments.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated: ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
	{
		#region public methods

		/// <summary>
		/// Entry point of the chain. Both item and rowIdxWidgets are handed unchanged to every
		/// builder below, and rowIdxWidgets is the only thing that varies the ids at this level.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetDocumentsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// ChildElements starts as an empty collection, so the Add below has a collection to
			// add to and the cell ends up with exactly one child.
			var tdCell1 = new MVCViewTableCell(null) 
					{
					Controller = this,
					Id = string.Format("trWidgetDocuments_{0}_tdCell1",rowIdxWidgets),
					ParentElement = parent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The child is built with tdCell1 as its parent before it is added, so its
			// ParentElement already points back here when it joins ChildElements.
			var sumDocuments = InitializeWidgetDocumentsCell1DocumentsElement(tdCell1, item, rowIdxWidgets);
			tdCell1.ChildElements.Add(sumDocuments);
			return tdCell1;
		}

		public virtual MVCViewSummaryWidget InitializeWidgetDocumentsCell1DocumentsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// HelpText, Title and WidgetTitle each get their own wrapper holding the same text.
			var helpText = new StringValueWrapper("Opportunity Documents");
			var title = new StringValueWrapper("Opportunity Documents");
			// The constructor argument is a fixed string that is the same for every widgets row,
			// while Id below changes with rowIdxWidgets.
			var sumDocuments = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetDocuments@_tdCell1_sumDocuments")
			{
				Controller = this,
				Id = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments",rowIdxWidgets),
				Width = new Unit("300px"),
				WidgetNumber = "300px",
				ParentElement = parent,
				HelpText = helpText,
				Title = title,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				WidgetTitle = new StringValueWrapper("Opportunity Documents"),
				UseElevator = BooleanValueWrapper.FALSE,
				ShowTitle = BooleanValueWrapper.TRUE,
				ContentStartsClosed = new BooleanValueWrapper(false),
				OpenContentPosition = SummaryWidgetOpenContentPosition.left,
				SeeMore =
						{
							OnClick =
							{
								new MVCViewElementOpenPageInModalDialogBoxTrigger
								{
								// The dialog is 800 by 650 with Escape closing turned off. Both
								// documentGroupUniqueIdentifier and parentUniqueIdentifier take
								// the current dossier's UniqueIdentifier. The casts throw
								// InvalidCastException if the model values are of another type,
								// and a null Value makes the member access throw
								// NullReferenceException, all while this method runs. The callback
								// URL is built from Model.ModelKey and targets the
								// RefreshOpportunityDocuments action on
								// OpportunityDossierWorkArea.
								ModalDialogId = "DocumentGroupEditModal",
								DialogHeight = 650,
								DialogWidth = 800,
								ScrollBar = false,
								EscClose = false,
								ModalClose = true,
								ShowTitle = true,
								IframeScrollBar = true,
								
                            		AreaName = AREA_NAME,
                            		ControllerName = "DocumentGroupEdit",
                            		ActionName = "Edit",
								Arguments = new MVCViewArgumentCollection(new[] {
									new MVCViewArgument { Name = "documentGroupUniqueIdentifier", Value = ((OpportunityDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier }, 
									new MVCViewArgument { Name = "saveToCompanyDocs", Value = new BooleanValueWrapper(false) }, 
									new MVCViewArgument { Name = "customOwnerCodes", Value = ((ContractNoticeRefModelGenerated)Model.CurrentContractNotice.Value).RequestUniqueIdentifier }, 
									new MVCViewArgument { Name = "customOwnerTypes", Value = new StringValueWrapper("ProcedureRequest") }, 
									new MVCViewArgument { Name = "processCodeBuyer", Value = Model.ProcessCodeBuyer }, 
									new MVCViewArgument { Name = "processCodeSupplier", Value = Model.ProcessCodeSupplier }, 
									new MVCViewArgument { Name = "parentUniqueIdentifier", Value = ((OpportunityDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier }, 
									new MVCViewArgument { Name = "checkTimestampBalance", Value = Model.CheckTimestampBalance }, 
									new MVCViewArgument { Name = "market", Value = Model.Market }
								}),
									CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "OpportunityDossierWorkArea", "RefreshOpportunityDocuments", false)
								}
							}
						}
			};
			// Runs after the object initializer, so SeeMore already holds the modal trigger when
			// it is passed along with the DocumentGroupEdit.Edit action name.
			GetServiceActionConfiguration(new List<string>() { "DocumentGroupEdit.Edit" }, sumDocuments.SeeMore);
			// The widget's content is a single table, which holds the document repeater.
			var cell1 = InitializeWidgetDocumentsCell1DocumentsTableDocumentsElement(sumDocuments, item, rowIdxWidgets);
			sumDocuments.ChildElements.Add(cell1);
			return sumDocuments;
		}

		public virtual MVCViewTable InitializeWidgetDocumentsCell1DocumentsTableDocumentsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The table spans the widget's full width and uses the PaddingTable class.
			var tblTableDocuments = new MVCViewTable(null) 
					{
					Controller = this,
					Id = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments",rowIdxWidgets),
					CssClass = "PaddingTable",
					Width = new Unit("100%"),
					ParentElement = parent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			var rptDocumentsList = InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElement(tblTableDocuments, item, rowIdxWidgets);
			tblTableDocuments.ChildElements.Add(rptDocumentsList);
			return tblTableDocuments;
		}

		public virtual MVCViewRepeater InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// ValueNode is a lambda, so Model.OpportunityDocuments is read each time the repeater
			// evaluates it rather than once at build time.
			var rptDocumentsList = new MVCViewRepeater(null) 
					{
					Controller = this,
					Id = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList",rowIdxWidgets),
					ValueNode = () => Model.OpportunityDocuments,
					ParentElement = parent
			};
			// Called once per repeated entry with its index and value node. It wraps one repeater
			// item, and that item holds the row built for this document. The outer item and
			// rowIdxWidgets are captured and passed on, so each row's ids combine both indices.
			var elementCreator = new MVCViewRepeaterElementCreator<DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode>((rowIdxDocumentsList, documentsListItem) =>
				{
						var rptTemplateItem = new MVCViewRepeaterElement(rptDocumentsList, rowIdxDocumentsList, null){
							Controller = this
						};
							var rowTemplateItem1 = new MVCViewRepeaterElementItem(rptTemplateItem, null){
								ParentElement = rptTemplateItem
							};
							rptTemplateItem.Items.Add(rowTemplateItem1);
							rowTemplateItem1.Elements.Add(InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Element(rowTemplateItem1, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets));
					return rptTemplateItem;
				});
			// Unlike ValueNode, this passes the node object held by Model.OpportunityDocuments at
			// the moment of this call.
			rptDocumentsList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode, DocumentGroupDetailSearch4WidgetQueryResultSetModel>(Model.OpportunityDocuments, elementCreator);
			// A null or disabled node gets no NodeId, but the repeater is still returned. When a
			// NodeId is set, its Name equals the repeater's Id for this widgets row, which ties
			// the data node to this element.
			if (!object.ReferenceEquals(Model.OpportunityDocuments, null) && Model.OpportunityDocuments.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(Model.OpportunityDocuments);
				nodeId.Name = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList",rowIdxWidgets);
				Model.OpportunityDocuments.NodeId = nodeId;
			}
			return rptDocumentsList;
		}

		/// <summary>
		/// One row per document. For rowIdxWidgets 1 and document index 3, the id ends in
		/// "_rptDocumentsList_rpteElements_trRow1_3".
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Element(MVCViewElement parent, DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem, int rowIdxDocumentsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// Cells starts empty and receives exactly one cell below.
			var row1 = new MVCViewTableRow(null) 
					{
					Controller = this,
					Id = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_{1}",rowIdxWidgets, rowIdxDocumentsList),
					ParentElement = parent,
					Cells = new MVCViewTableCellCollection()
			};
			var cell1 = InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1Element(row1, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets);
			row1.Cells.Add(cell1);
			return row1;
		}

		/// <summary>
		/// Appends "_tdCell1" to the row's id, so the cell id stays unique per widgets row and
		/// document.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1Element(MVCViewElement parent, DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem, int rowIdxDocumentsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tdCell1 = new MVCViewTableCell(null) 
					{
					Controller = this,
					Id = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_{1}_tdCell1",rowIdxWidgets, rowIdxDocumentsList),
					ParentElement = parent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The cell holds one inner table, built with this cell as its parent.
			var tblTableDocuments = InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsElement(tdCell1, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets);
			tdCell1.ChildElements.Add(tblTableDocuments);
			return tdCell1;
		}

		/// <summary>
		/// The inner table uses the FenlalioDocumentsWidget class and, unlike the outer table, sets
		/// no width.
		/// </summary>
		public virtual MVCViewTable InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsElement(MVCViewElement parent, DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem, int rowIdxDocumentsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tblTableDocuments = new MVCViewTable(null) 
					{
					Controller = this,
					Id = string.Format("trWidgetDocuments_{0}_tdCell1_sumDocuments_tblTableDocuments_rptDocumentsList_rpteElements_trRow1_{1}_tdCell1_tblTableDocuments",rowIdxWidgets, rowIdxDocumentsList),
					CssClass = "FenlalioDocumentsWidget",
					ParentElement = parent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The inner row is added to ChildElements, and the builder for it receives the same
			// document node and both indices.
			var row1 = InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsRow1Element(tblTableDocuments, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets);
			tblTableDocuments.ChildElements.Add(row1);
			return tblTableDocuments;
		}
		#endregion
	}
}
