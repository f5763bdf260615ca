/*
 * Builds, for one row index, the view-element trees of three central-workspace widget rows in the
 * buyer work area: request replies, awards and contract. Each row builder creates a table row and
 * calls its cell builder. The cell builder then calls two child builders in turn, a deferred
 * content zone and an include, and passes down the same region node and row index so that every id
 * carries the same index suffix. The zone and the include test the page model's IsPrintView flag
 * in opposite ways, so a cell shows the deferred block on screen and the embedded block in print
 * view. Every method here is public virtual, so a derived controller can replace any single level
 * of the tree.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Collections;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract class to be used as base class for the controller class BuyerWorkAreaController
    /// </summary>
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
   		/// <summary>
		/// Action to initialize InitializeRowRequestRepliesElement.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeRowRequestRepliesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) 
		{
			// This builds one widget row holding a single cell. The parent, node and row index are
			// passed down unchanged so that every child id shares the same index suffix.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
				Controller = this,
				Id = string.Format("trRowRequestReplies_{0}", rowIdxCentralWorkSpaceWidgets),                                                                                                                                                
				ParentElement = parent
			};

            // Cells must be assigned before anything is added, because the collection is cast to
            // CustomList to call Add.
            viewElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Passing the new row as parent links the cell back to it, and the row's Cells
            // collection links down to the cell, so the reference is set from both sides. With row
            // index 3 the cell's id becomes "trRowRequestReplies_3_tdCell1".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement1 = InitializeRowRequestRepliesCell1Element(viewElement, item, rowIdxCentralWorkSpaceWidgets);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)viewElement.Cells).Add(viewElement1);


			// No argument is checked here. A null parent is stored as is, and item is not read in
			// this method, only passed down. The row is not added to any collection of parent;
			// that is left to the caller, since only ParentElement is set.
			return viewElement;
		}

		/// <summary>
		/// Action to initialize InitializeRowRequestRepliesCell1Element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeRowRequestRepliesCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) 
		{
			// The cell id adds "_tdCell1" to the row id, so for row index 0 it is
			// "trRowRequestReplies_0_tdCell1". Ids stay unique across rows only as long as each
			// row is built with a distinct index.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
				Controller = this,
				Id = string.Format("trRowRequestReplies_{0}_tdCell1", rowIdxCentralWorkSpaceWidgets),                                                                    
				ParentElement = parent
			};

            // ChildElements starts empty, and the add calls below cast it to CustomList. Assigning
            // a collection type that does not derive from CustomList would make those casts throw
            // InvalidCastException.
            viewElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell holds two alternatives, the deferred zone first and then the print include.
            // Their visibility tests are exact opposites, so only one of them renders.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone viewElement1 = InitializeRowRequestRepliesCell1RepliesBlockElement(viewElement, item, rowIdxCentralWorkSpaceWidgets);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)viewElement.ChildElements).Add(viewElement1);

            // The include is built second and added after the zone, so it sits at position 1 in
            // ChildElements. Both children receive this cell as parent and the same node and
            // index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> viewElement2 = InitializeRepliesBlockIncElement(viewElement, item, rowIdxCentralWorkSpaceWidgets);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)viewElement.ChildElements).Add(viewElement2);


			// The returned cell always holds both children in this order, whatever the print
			// state. Which one shows is decided later by their IsVisible delegates, not by leaving
			// an element out.
			return viewElement;
		}

		/// <summary>
		/// Action to initialize InitializeRowRequestRepliesCell1RepliesBlockElement.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeRowRequestRepliesCell1RepliesBlockElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) 
		{
			// The content zone is constructed with a null argument. Every property it needs is set
			// in the initializer, and its service configuration is applied just before it is
			// returned.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null) {
				Controller = this,
				Id = string.Format("trRowRequestReplies_{0}_tdCell1_ctzRepliesBlock", rowIdxCentralWorkSpaceWidgets),                                                                                             
				IsVisible = new DelegateValueWrapper<bool?>(() => ((bool)!((bool?)this.Model.IsPrintView.Value))),  
				
				ParentElement = parent,
				/*Contents*/
				            Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.ContentBeginsAfterPageLoad,
				MVCInstance = "BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids",
				ActionName = "RepliesBlock",
				/*Parameters*/
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "buyerDossierModelKey", Value = this.Model.ModelKey },
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "isContentZone", Value = new BooleanValueWrapper(true) },
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentLanguage", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentCulture", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
				})            };

            // The zone is registered under the service action key
            // "BuyerWorkAreaSpecificAreaGrids.RepliesBlock". That key must match the MVCInstance
            // and ActionName set above, or the zone and its configuration drift apart.
            GetServiceActionConfiguration(new[] { "BuyerWorkAreaSpecificAreaGrids.RepliesBlock" }, viewElement);

			// The language and culture arguments were read from UserContext.CurrentUserContext
			// while this method ran, so they keep the values from build time. The IsVisible lambda
			// captures this and reads Model.IsPrintView only each time it is invoked. If
			// IsPrintView.Value can be null, the cast to bool throws InvalidOperationException
			// when the lambda runs. The arguments carry neither item nor the row index, and this
			// zone does not use item.
			return viewElement;
		}

		/// <summary>
		/// Action to initialize InitializeRepliesBlockIncElement.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeRepliesBlockIncElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) 
		{
			// The include is constructed with an empty string. Id and Name are set explicitly in
			// the initializer, and its model comes from the ModelCreator assigned below.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>("") {
				Controller = this,
				Id = string.Format("incRepliesBlockInc_{0}", rowIdxCentralWorkSpaceWidgets),                                      
				Name = string.Format("incRepliesBlockInc_{0}", rowIdxCentralWorkSpaceWidgets),
				IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(bool)this.Model.IsPrintView.Value)),  
				
				ParentElement = parent,
				RenderElementId = "WidgetRequestReplies"			};

            // viewElementDef refers to the same object as viewElement and is only declared with
            // the shorter generic type names. The ModelCreator set through it is therefore on the
            // include returned below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> viewElementDef = viewElement;
            // The model creator gets the page model, the region node and the row index. The
            // embedded block is therefore built per row from this page's data rather than from
            // request arguments, unlike the content zone.
            viewElementDef.ModelCreator = new BuyerWorkAreaRepliesBlockIncModelCreator(this.Model, item, rowIdxCentralWorkSpaceWidgets);

			// The include is visible only when IsPrintView.Value is true, the exact opposite of
			// the replies zone. With row index 2 its Id and Name are both "incRepliesBlockInc_2",
			// but its RenderElementId is the fixed "WidgetRequestReplies", which is the same for
			// every row.
			return viewElement;
		}

		/// <summary>
		/// Action to initialize InitializeWidgetAwardsElement.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetAwardsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) 
		{
			// This builds the awards widget row with one cell, and its ids use the
			// "trWidgetAwards_" prefix with the row index.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
				Controller = this,
				Id = string.Format("trWidgetAwards_{0}", rowIdxCentralWorkSpaceWidgets),                                                                                                                                                
				ParentElement = parent
			};

            // Each call creates a new Cells collection, so rows built for different indices never
            // share a cell list.
            viewElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The awards cell builder receives this row as parent together with the same node and
            // index. With index 1 it yields the id "trWidgetAwards_1_tdCell1".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement1 = InitializeWidgetAwardsCell1Element(viewElement, item, rowIdxCentralWorkSpaceWidgets);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)viewElement.Cells).Add(viewElement1);


			// Returns the awards row with its single cell. Its shape matches the replies row and
			// differs only in the id prefix and in the builders it calls.
			return viewElement;
		}

		/// <summary>
		/// Action to initialize InitializeWidgetAwardsCell1Element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetAwardsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) 
		{
			// This cell id is the prefix that the awards content zone extends with
			// "_ctzAwardsBlock".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
				Controller = this,
				Id = string.Format("trWidgetAwards_{0}_tdCell1", rowIdxCentralWorkSpaceWidgets),                                                                    
				ParentElement = parent
			};

            // Children go into a new, empty collection, and the order of the two add calls below
            // fixes the zone first and the include second.
            viewElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The deferred awards zone comes first, followed by its print-view include. Only one
            // of the two is visible at a time.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone viewElement1 = InitializeWidgetAwardsCell1AwardsBlockElement(viewElement, item, rowIdxCentralWorkSpaceWidgets);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)viewElement.ChildElements).Add(viewElement1);

            // Added after the zone, this include gets its model from the awards model creator and
            // is visible only in print view.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> viewElement2 = InitializeAwardsBlockIncElement(viewElement, item, rowIdxCentralWorkSpaceWidgets);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)viewElement.ChildElements).Add(viewElement2);


			// Returns the awards cell with the zone at position 0 and the include at position 1.
			return viewElement;
		}

		/// <summary>
		/// Action to initialize InitializeWidgetAwardsCell1AwardsBlockElement.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeWidgetAwardsCell1AwardsBlockElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) 
		{
			// Apart from its id and the ActionName "AwardsBlock", this zone is set up like the
			// replies zone. It is hidden in print view, loads after the page from the same MVC
			// instance and takes the same four arguments. With row index 4 its id is
			// "trWidgetAwards_4_tdCell1_ctzAwardsBlock".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null) {
				Controller = this,
				Id = string.Format("trWidgetAwards_{0}_tdCell1_ctzAwardsBlock", rowIdxCentralWorkSpaceWidgets),                                                                                                           
				IsVisible = new DelegateValueWrapper<bool?>(() => ((bool)!((bool?)this.Model.IsPrintView.Value))),  
				
				ParentElement = parent,
				/*Contents*/
				            Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.ContentBeginsAfterPageLoad,
				MVCInstance = "BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids",
				ActionName = "AwardsBlock",
				/*Parameters*/
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "buyerDossierModelKey", Value = this.Model.ModelKey },
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "isContentZone", Value = new BooleanValueWrapper(true) },
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentLanguage", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentCulture", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
				})            };

            // The key must stay in step with the MVCInstance and ActionName of this zone, which
            // are BuyerWorkAreaSpecificAreaGrids and AwardsBlock.
            GetServiceActionConfiguration(new[] { "BuyerWorkAreaSpecificAreaGrids.AwardsBlock" }, viewElement);

			// The zone's arguments hold no row index or region node. Every awards zone built on a
			// page therefore requests the same action with the same dossier key, language and
			// culture, and only its id differs by row.
			return viewElement;
		}

		/// <summary>
		/// Action to initialize InitializeAwardsBlockIncElement.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeAwardsBlockIncElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) 
		{
			// Id and Name use the "incAwardsBlockInc_" prefix with the row index, while
			// RenderElementId is the fixed "Awards" for every row. For index 2 both Id and Name
			// are "incAwardsBlockInc_2".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>("") {
				Controller = this,
				Id = string.Format("incAwardsBlockInc_{0}", rowIdxCentralWorkSpaceWidgets),                                      
				Name = string.Format("incAwardsBlockInc_{0}", rowIdxCentralWorkSpaceWidgets),
				IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(bool)this.Model.IsPrintView.Value)),  
				
				ParentElement = parent,
				RenderElementId = "Awards"			};

            // This is the same object as viewElement under the shorter type name, so the
            // ModelCreator assigned below lands on the returned include.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> viewElementDef = viewElement;
            // This is built per row from the page model, the node and the row index, just like the
            // replies include.
            viewElementDef.ModelCreator = new BuyerWorkAreaAwardsBlockIncModelCreator(this.Model, item, rowIdxCentralWorkSpaceWidgets);

			// The awards include is returned with its model creator in place. Unlike the zone, it
			// is not passed through GetServiceActionConfiguration.
			return viewElement;
		}

		/// <summary>
		/// Action to initialize InitializeWidgetContractElement.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetContractElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) 
		{
			// This builds the contract widget row with one cell, and its ids use the
			// "trWidgetContract_" prefix with the row index.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
				Controller = this,
				Id = string.Format("trWidgetContract_{0}", rowIdxCentralWorkSpaceWidgets),                                                                                                                                                
				ParentElement = parent
			};

            // Each call creates its own Cells collection for the contract row, the same as for the
            // other two rows.
            viewElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The contract cell builder gets this row as parent plus the shared node and index.
            // For index 5 its id becomes "trWidgetContract_5_tdCell1".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement1 = InitializeWidgetContractCell1Element(viewElement, item, rowIdxCentralWorkSpaceWidgets);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)viewElement.Cells).Add(viewElement1);


			// Returns the contract row with exactly one cell. It is the third row of the same
			// shape in this file, after replies and awards.
			return viewElement;
		}

		/// <summary>
		/// Action to initialize InitializeWidgetContractCell1Element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetContractCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxCentralWorkSpaceWidgets) 
		{
			// The cell id follows the same row-id-plus-"_tdCell1" scheme as the other two rows.
			// For index 0 it is "trWidgetContract_0_tdCell1".
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
				Controller = this,
				Id = string.Format("trWidgetContract_{0}_tdCell1", rowIdxCentralWorkSpaceWidgets),                                                                    
				ParentElement = parent
			};

            // The collection starts empty, and the two add calls that follow fix the child order
            // as zone first and include second.
            viewElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The contract cell follows the same pattern: a content zone for screen display
            // followed by an include for print view.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone viewElement1 = InitializeWidgetContractCell1ContractsBlockElement(viewElement, item, rowIdxCentralWorkSpaceWidgets);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)viewElement.ChildElements).Add(viewElement1);

            // The contracts-block include builder receives this cell as parent along with the node
            // and index. Its result is added after the zone.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerWorkAreaSpecificAreaGridsController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> viewElement2 = InitializeContractsBlockIncElement(viewElement, item, rowIdxCentralWorkSpaceWidgets);
            ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)viewElement.ChildElements).Add(viewElement2);


			// Returns the contract cell with exactly two children, in the order they were added.
			return viewElement;
		}
    }
}
