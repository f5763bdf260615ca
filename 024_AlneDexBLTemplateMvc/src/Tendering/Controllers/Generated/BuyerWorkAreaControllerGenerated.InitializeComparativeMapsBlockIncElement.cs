/*
 * Builds the view elements for one row of the buyer work area's central widget table; each method
 * receives the parent element, the step metadata node for that row and the row index. The builders
 * nest top-down: a row creates its cell collection and adds one cell, and that cell adds an
 * on-screen content zone followed by a print include, both aimed at the
 * BuyerWorkAreaSpecificAreaGrids controller. The row index goes into every Id, so repeated rows
 * get distinct ids. Each call creates new elements and returns them, and the caller adds the
 * result to its own collection.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


using System.Xml.Serialization;
using AlneDex.ProcurementProcedureProfile;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Xml;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using Fenlalio.CommonLibrary.Collections;
using SimpleElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
	{
		/// <summary>
		/// Builds the comparative maps include for one widget row. Its IsVisible lambda reads
		/// Model.IsPrintView each time it is evaluated, so visibility follows the model when the
		/// view is rendered rather than when this method runs.
		/// </summary>
		public virtual MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> InitializeComparativeMapsBlockIncElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
		{
			 MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> _incComparativeMapsBlockInc;
			// Id and Name both carry the row index: row 3 gives "incComparativeMapsBlockInc_3",
			// while RenderElementId stays "ComparativeMaps" for every row.
			var incComparativeMapsBlockInc_ = new MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>("")
			{
				Controller = this,
				Id = String.Format("incComparativeMapsBlockInc_{0}", rowIdxCentralWorkSpaceWidgets),
				Name = String.Format("incComparativeMapsBlockInc_{0}", rowIdxCentralWorkSpaceWidgets),
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsPrintView.Value.Value),
				ParentElement = parent,
				RenderElementId = "ComparativeMaps"
			};

		
			_incComparativeMapsBlockInc = incComparativeMapsBlockInc_;
			
			// The model creator receives the row index and the metadata node, so each row's
			// include builds its own model rather than sharing one with other rows.
			_incComparativeMapsBlockInc.ModelCreator = new BuyerWorkAreaComparativeMapsBlockIncModelCreator(Model, item, rowIdxCentralWorkSpaceWidgets);


			// No collection is touched here; the caller must add the returned include to its
			// parent's children.
			return _incComparativeMapsBlockInc;
		}
		/// <summary>
		/// This builds one widget row containing a single cell. The cell holds both the on-screen
		/// and the print variant of the negotiation block.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetNegotiationRequestsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
		{
			 // The row's cells are built by the cell method below, which receives this row as its
			 // parent.
			 MVCViewTableRow _trWidgetNegotiationRequests;
			 // With row index 0 the Id becomes "trWidgetNegotiationRequests_0", and the cell and
			 // zone ids below extend this prefix.
			 var trWidgetNegotiationRequests_ = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = String.Format("trWidgetNegotiationRequests_{0}", rowIdxCentralWorkSpaceWidgets),
				ParentElement = parent
			};

		
			_trWidgetNegotiationRequests = trWidgetNegotiationRequests_;
			// The collection must exist before cells are added, because the row starts with none.
			_trWidgetNegotiationRequests.Cells = new MVCViewTableCellCollection();
			
			// Item and row index are passed through unchanged, so the cell and its children share
			// this row's suffix and metadata node.
			_trWidgetNegotiationRequests.Cells.Add(InitializeWidgetNegotiationRequestsCell1Element(_trWidgetNegotiationRequests,item,rowIdxCentralWorkSpaceWidgets));

			return _trWidgetNegotiationRequests;
		}
		
		/// <summary>
		/// Builds the single cell of the negotiation row. With row index 1 its Id is
		/// "trWidgetNegotiationRequests_1_tdCell1".
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetNegotiationRequestsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
		{
			 MVCViewTableCell _trWidgetNegotiationRequests_tdCell1;
			 var trWidgetNegotiationRequests_tdCell1_ = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("trWidgetNegotiationRequests_{0}_tdCell1", rowIdxCentralWorkSpaceWidgets),
				ParentElement = parent
			};

		
			_trWidgetNegotiationRequests_tdCell1 = trWidgetNegotiationRequests_tdCell1_;
			// The child collection is created before any children are added to it.
			_trWidgetNegotiationRequests_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// Add order gives render order inside the cell. The on-screen zone comes first and the
			// print include second, so in each mode only one of them produces output.
			_trWidgetNegotiationRequests_tdCell1.ChildElements.Add(InitializeWidgetNegotiationRequestsCell1NegotiationBlockElement(_trWidgetNegotiationRequests_tdCell1,item,rowIdxCentralWorkSpaceWidgets));

			// The include gets the same cell as parent and the same item and index as the zone, so
			// both variants describe the same row.
			_trWidgetNegotiationRequests_tdCell1.ChildElements.Add(InitializeNegotiationBlockIncElement(_trWidgetNegotiationRequests_tdCell1,item,rowIdxCentralWorkSpaceWidgets));

			return _trWidgetNegotiationRequests_tdCell1;
		}

		/// <summary>
		/// Builds the on-screen negotiation block as a content zone in Include mode that calls the
		/// NegotiationBlock action of the BuyerWorkAreaSpecificAreaGrids instance. It is visible
		/// only when IsPrintView is false, the exact inverse of the print include's condition.
		/// </summary>
		public virtual MVCViewContentZone InitializeWidgetNegotiationRequestsCell1NegotiationBlockElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
		{
			 MVCViewContentZone _trWidgetNegotiationRequests_tdCell1_ctzNegotiationBlock;
			 // The language and culture arguments are read from the current user context while
			 // this initializer runs and stored as fixed wrappers, whereas IsVisible is a delegate
			 // evaluated later. The model key lets the called action find this buyer dossier.
			 var trWidgetNegotiationRequests_tdCell1_ctzNegotiationBlock_ = new MVCViewContentZone(null)
			{
				Controller = this,
				Id = String.Format("trWidgetNegotiationRequests_{0}_tdCell1_ctzNegotiationBlock", rowIdxCentralWorkSpaceWidgets),
				IsVisible = new DelegateValueWrapper<bool?>(() => !Model.IsPrintView.Value.Value),
				ParentElement = parent,
				Mode = ContentZoneModeEnum.Include,
				MVCInstance = "BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids",
				ActionName = "NegotiationBlock",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "buyerDossierModelKey", Value = Model.ModelKey}	,new MVCViewArgument(){Name = "isContentZone", Value = new BooleanValueWrapper(true)}	,new MVCViewArgument(){Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}	,new MVCViewArgument(){Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}	})
			};

		
			// Row 2 gives the Id "trWidgetNegotiationRequests_2_tdCell1_ctzNegotiationBlock".
			_trWidgetNegotiationRequests_tdCell1_ctzNegotiationBlock = trWidgetNegotiationRequests_tdCell1_ctzNegotiationBlock_;
			
			// This applies the service action configuration registered under this action key to
			// the zone. The key must match the MVCInstance controller and ActionName set above, or
			// the configuration will not be found for this zone.
			GetServiceActionConfiguration(new List<string>{"BuyerWorkAreaSpecificAreaGrids.NegotiationBlock"}, _trWidgetNegotiationRequests_tdCell1_ctzNegotiationBlock);


			return _trWidgetNegotiationRequests_tdCell1_ctzNegotiationBlock;
		}

		/// <summary>
		/// Builds the print variant of the negotiation block, shown only when IsPrintView is true.
		/// Its Id and Name carry the row index, and RenderElementId is "NegotiationRequests" for
		/// all rows.
		/// </summary>
		public virtual MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> InitializeNegotiationBlockIncElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
		{
			 MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> _incNegotiationBlockInc;
			var incNegotiationBlockInc_ = new MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>("")
			{
				Controller = this,
				Id = String.Format("incNegotiationBlockInc_{0}", rowIdxCentralWorkSpaceWidgets),
				Name = String.Format("incNegotiationBlockInc_{0}", rowIdxCentralWorkSpaceWidgets),
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsPrintView.Value.Value),
				ParentElement = parent,
				RenderElementId = "NegotiationRequests"
			};

		
			_incNegotiationBlockInc = incNegotiationBlockInc_;
			
			// The creator receives the parent model, the row's metadata node and the row index, so
			// each row's include gets its own creator for that row.
			_incNegotiationBlockInc.ModelCreator = new BuyerWorkAreaNegotiationBlockIncModelCreator(Model, item, rowIdxCentralWorkSpaceWidgets);


			return _incNegotiationBlockInc;
		}
		/// <summary>
		/// This is the same layout as the negotiation widget: one row, one cell, and a
		/// mode-switched block pair for evaluation sheets.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetEvaluationSheetsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
		{
			 MVCViewTableRow _trWidgetEvaluationSheets;
			 // With row index 4 the Id becomes "trWidgetEvaluationSheets_4", and the nested cell
			 // and zone ids build on it.
			 var trWidgetEvaluationSheets_ = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = String.Format("trWidgetEvaluationSheets_{0}", rowIdxCentralWorkSpaceWidgets),
				ParentElement = parent
			};

		
			_trWidgetEvaluationSheets = trWidgetEvaluationSheets_;
			// The cell collection is created first because the row starts with none and the Add
			// below needs it.
			_trWidgetEvaluationSheets.Cells = new MVCViewTableCellCollection();
			
			_trWidgetEvaluationSheets.Cells.Add(InitializeWidgetEvaluationSheetsCell1Element(_trWidgetEvaluationSheets,item,rowIdxCentralWorkSpaceWidgets));

			return _trWidgetEvaluationSheets;
		}
		
		/// <summary>
		/// Builds the single evaluation cell. It follows the negotiation cell's pattern with the
		/// evaluation zone and include.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetEvaluationSheetsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
		{
			 MVCViewTableCell _trWidgetEvaluationSheets_tdCell1;
			 var trWidgetEvaluationSheets_tdCell1_ = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("trWidgetEvaluationSheets_{0}_tdCell1", rowIdxCentralWorkSpaceWidgets),
				ParentElement = parent
			};

		
			_trWidgetEvaluationSheets_tdCell1 = trWidgetEvaluationSheets_tdCell1_;
			_trWidgetEvaluationSheets_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The zone is added first and the include second; this order is the render order
			// inside the cell.
			_trWidgetEvaluationSheets_tdCell1.ChildElements.Add(InitializeWidgetEvaluationSheetsCell1EvaluationBlockElement(_trWidgetEvaluationSheets_tdCell1,item,rowIdxCentralWorkSpaceWidgets));

			_trWidgetEvaluationSheets_tdCell1.ChildElements.Add(InitializeEvaluationBlockIncElement(_trWidgetEvaluationSheets_tdCell1,item,rowIdxCentralWorkSpaceWidgets));

			return _trWidgetEvaluationSheets_tdCell1;
		}

		/// <summary>
		/// Builds the on-screen evaluation block. Its arguments match the negotiation zone's, and
		/// only ActionName "EvaluationBlock" and the Id differ, so the same four parameters must be
		/// accepted by this action too.
		/// </summary>
		public virtual MVCViewContentZone InitializeWidgetEvaluationSheetsCell1EvaluationBlockElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
		{
			 MVCViewContentZone _trWidgetEvaluationSheets_tdCell1_ctzEvaluationBlock;
			 var trWidgetEvaluationSheets_tdCell1_ctzEvaluationBlock_ = new MVCViewContentZone(null)
			{
				Controller = this,
				Id = String.Format("trWidgetEvaluationSheets_{0}_tdCell1_ctzEvaluationBlock", rowIdxCentralWorkSpaceWidgets),
				IsVisible = new DelegateValueWrapper<bool?>(() => !Model.IsPrintView.Value.Value),
				ParentElement = parent,
				Mode = ContentZoneModeEnum.Include,
				MVCInstance = "BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids",
				ActionName = "EvaluationBlock",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "buyerDossierModelKey", Value = Model.ModelKey}	,new MVCViewArgument(){Name = "isContentZone", Value = new BooleanValueWrapper(true)}	,new MVCViewArgument(){Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}	,new MVCViewArgument(){Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}	})
			};

		
			_trWidgetEvaluationSheets_tdCell1_ctzEvaluationBlock = trWidgetEvaluationSheets_tdCell1_ctzEvaluationBlock_;
			
			// The lookup key must match ActionName "EvaluationBlock" on the same controller
			// instance.
			GetServiceActionConfiguration(new List<string>{"BuyerWorkAreaSpecificAreaGrids.EvaluationBlock"}, _trWidgetEvaluationSheets_tdCell1_ctzEvaluationBlock);


			return _trWidgetEvaluationSheets_tdCell1_ctzEvaluationBlock;
		}

		/// <summary>
		/// Builds the print-only evaluation include. It has the same visibility rule as the other
		/// includes and RenderElementId "EvaluationSheets".
		/// </summary>
		public virtual MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> InitializeEvaluationBlockIncElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
		{
			 MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> _incEvaluationBlockInc;
			var incEvaluationBlockInc_ = new MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>("")
			{
				Controller = this,
				Id = String.Format("incEvaluationBlockInc_{0}", rowIdxCentralWorkSpaceWidgets),
				Name = String.Format("incEvaluationBlockInc_{0}", rowIdxCentralWorkSpaceWidgets),
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsPrintView.Value.Value),
				ParentElement = parent,
				RenderElementId = "EvaluationSheets"
			};

		
			_incEvaluationBlockInc = incEvaluationBlockInc_;
			
			// A row-specific creator built from Model, the metadata node and the row index
			// supplies the include's model, as for the other blocks.
			_incEvaluationBlockInc.ModelCreator = new BuyerWorkAreaEvaluationBlockIncModelCreator(Model, item, rowIdxCentralWorkSpaceWidgets);


			return _incEvaluationBlockInc;
		}
		/// <summary>
		/// This builds the e-auction requests row; its contents come from
		/// InitializeRowEauctionRequestsCellEauctionRequestsElement. Its id follows the same
		/// per-row index scheme as the widget rows.
		/// </summary>
		public virtual MVCViewTableRow InitializeRowEauctionRequestsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets)
		{
			 MVCViewTableRow _trRowEauctionRequests;
			 // Row index 5 gives "trRowEauctionRequests_5".
			 var trRowEauctionRequests_ = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = String.Format("trRowEauctionRequests_{0}", rowIdxCentralWorkSpaceWidgets),
				ParentElement = parent
			};

		
			_trRowEauctionRequests = trRowEauctionRequests_;
			// The collection must exist before the cell is added.
			_trRowEauctionRequests.Cells = new MVCViewTableCellCollection();
			
			// The only cell comes from InitializeRowEauctionRequestsCellEauctionRequestsElement.
			// It receives this row as parent, and the item and row index are forwarded so its ids
			// carry the same suffix.
			_trRowEauctionRequests.Cells.Add(InitializeRowEauctionRequestsCellEauctionRequestsElement(_trRowEauctionRequests,item,rowIdxCentralWorkSpaceWidgets));

			// As with the widget rows, the caller places the returned row in the table.
			return _trRowEauctionRequests;
		}
		
	}
}
