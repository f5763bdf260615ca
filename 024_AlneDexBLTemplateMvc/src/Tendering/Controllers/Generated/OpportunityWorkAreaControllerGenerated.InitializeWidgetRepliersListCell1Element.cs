/*
 * Builds, for one entry of the widgets repeater, the view-element subtree that hosts each
 * work-area widget: a table row holds one cell, the cell holds one include element, and the
 * include carries a model creator for its widget. Each level has its own virtual Initialize method
 * that creates the element, points its ParentElement at the parent it was given, and calls the
 * next level down with itself as that level's parent. The caller then adds the returned child to
 * its Cells or ChildElements collection, so each element's downward link is set one level above
 * where it is created. The region node item and rowIdxWidgetsRepeater pass unchanged through every
 * level; the index is formatted into each Id so rows stay apart, and both reach the model creator
 * along with the controller's Model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  using System.Web;
  using System.Data.SqlClient;
  using Fenlalio.CommonLibrary;
  using AlneDex.DataSheetManager;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.Common;
  using System.ServiceModel;
  using System.Security.Cryptography;
  using System.ServiceModel.Description;
  using Fenlalio.CommonLibrary.MvcBase;
  using System.Xml.XPath;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.EntitiesBase;
  using Fenlalio.CommonLibrary.MetaModels;
  using Fenlalio.CommonLibrary.Entities;
  using Fenlalio.CommonLibrary.Providers;
  using Fenlalio.CommonLibrary.Services;
  using System.Web.Configuration;
  using System.ServiceModel.Channels;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using System.ServiceModel.Dispatcher;
  using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
  using AlneDex.BLTemplate.Services.Contracts;
  using AlneDex.ReferenceData.Mvc.Client;
  using Fenlalio.CommonLibrary.DocumentsManager.Entities;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.CommonBusiness.Mvc;

  
  public abstract partial class OpportunityWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
  {
    /// <summary>
    /// Builds the single cell of a replier-list row. For rowIdxWidgetsRepeater 2 the Id is
    /// trWidgetRepliersList_2_tdCell1, the row Id plus the _tdCell1 suffix that every cell here
    /// uses. The index is not checked, so -1 gives trWidgetRepliersList_-1_tdCell1, and two calls
    /// with the same index give cells with identical Ids. Because the method is virtual, a derived
    /// controller can replace the cell while still calling InitializeRepliersListWidgetElement for
    /// its content.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetRepliersListCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
      {
        Id = string.Format("trWidgetRepliersList_{0}_tdCell1", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent
      };
      
      // parentCompositon refers to the same cell object as parentElement, so the collection
      // assigned and filled through it belongs to the cell that is returned.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell parentCompositon = parentElement as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
      // A new collection is assigned on each call, so the cell ends up with exactly one child, the
      // include added below.
      parentCompositon.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      {
        
        // The cell, not the row, is passed as parent, so the include's ParentElement points one
        // level up to this cell; item and the row index go through unchanged.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetRepliersListController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliersListModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> child0 = this.InitializeRepliersListWidgetElement(parentElement, item, rowIdxWidgetsRepeater);
        // This Add sets the downward link; the include's own method sets only the upward one, so
        // skipping this call would leave the include unreachable from the cell.
        parentCompositon.ChildElements.Add(child0);
      }
      
      // The cell returned carries both its ParentElement link to the row and its filled
      // ChildElements; the row method adds it to Cells.
      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Creates the include that hosts the replier-list widget, typed by its controller, its model
    /// and the work-area model. Id and Name get the same formatted value, incRepliersListWidget_2
    /// for row 2, while RenderElementId is the fixed WidgetRepliersListContainer for every row. The
    /// element is returned without being added anywhere; InitializeWidgetRepliersListCell1Element
    /// adds it to its cell.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetRepliersListController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliersListModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> InitializeRepliersListWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetRepliersListController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliersListModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetRepliersListController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliersListModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetRepliersListController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliersListModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>("")
        {
          Id = string.Format("incRepliersListWidget_{0}", rowIdxWidgetsRepeater),Name = string.Format("incRepliersListWidget_{0}", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent, RenderElementId = "WidgetRepliersListContainer"
        };
      
        // The model creator receives whatever this.Model holds at the moment of this call,
        // together with the region node and row index. If Model is still null when the tree is
        // built, null is what the creator is given.
        parentElement.ModelCreator = new OpportunityWorkAreaRepliersListWidgetModelCreator(this.Model, item, rowIdxWidgetsRepeater);

      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Builds the announcements row for one repeater entry, with Id trWidgetAnnouncements_{index},
    /// e.g. trWidgetAnnouncements_0 for the first entry, and a single cell from
    /// InitializeWidgetAnnouncementsCell1Element.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetAnnouncementsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
      {
        Id = string.Format("trWidgetAnnouncements_{0}", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent
      };
      
      // Cells is replaced by a new collection before the cell is added, so each call yields a row
      // with exactly one cell.
      parentElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
      {
        // The row is passed as parent, so the cell's ParentElement is this row; the cell method
        // does not add itself to Cells, which is why the Add follows.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child0 = this.InitializeWidgetAnnouncementsCell1Element(parentElement, item, rowIdxWidgetsRepeater);
        parentElement.Cells.Add(child0);
      }
      
      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Cell for the announcements row; for index 0 its Id is trWidgetAnnouncements_0_tdCell1,
    /// derived from the row Id by the same suffix as the other cells.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetAnnouncementsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
      {
        Id = string.Format("trWidgetAnnouncements_{0}_tdCell1", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent
      };
      
      // Same object as parentElement; children added through this variable end up on the returned
      // cell.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell parentCompositon = parentElement as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
      // Fresh collection per call, holding only the announcements include added below.
      parentCompositon.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      {
        
        // The include comes from InitializeObjectAnnouncementsWidgetionsWidgetElement, whose name
        // has a different stem from this row and cell; the include Id uses that same stem.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetAnnouncementsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetAnnouncementsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> child0 = this.InitializeObjectAnnouncementsWidgetionsWidgetElement(parentElement, item, rowIdxWidgetsRepeater);
        // Links the include under the cell; its ParentElement was already set to this cell by the
        // call above.
        parentCompositon.ChildElements.Add(child0);
      }
      
      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Creates the announcements include. Id and Name are both
    /// incObjectAnnouncementsWidgetionsWidget_{index}, e.g.
    /// incObjectAnnouncementsWidgetionsWidget_3 for row 3, while RenderElementId stays
    /// WidgetAnnouncementsContainer for all rows.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetAnnouncementsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetAnnouncementsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> InitializeObjectAnnouncementsWidgetionsWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetAnnouncementsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetAnnouncementsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetAnnouncementsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetAnnouncementsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetAnnouncementsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetAnnouncementsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>("")
        {
          Id = string.Format("incObjectAnnouncementsWidgetionsWidget_{0}", rowIdxWidgetsRepeater),Name = string.Format("incObjectAnnouncementsWidgetionsWidget_{0}", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent, RenderElementId = "WidgetAnnouncementsContainer"
        };
      
        // As with the replier list, the creator takes the current Model reference, the node item
        // and the row index at build time.
        parentElement.ModelCreator = new OpportunityWorkAreaAnnouncementsWidgetModelCreator(this.Model, item, rowIdxWidgetsRepeater);

      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Builds the clarifications row. Its Id stem is trRowClarifications, not the trWidget form of
    /// the other rows, so a lookup by the trWidget prefix will not match it; for index 1 the Id is
    /// trRowClarifications_1.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeRowClarificationsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
      {
        Id = string.Format("trRowClarifications_{0}", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent
      };
      
      // New cell collection per call; the row gets only the one clarifications cell.
      parentElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
      {
        // The row becomes the cell's parent here, and the Add below makes the cell a child of the
        // row.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child0 = this.InitializeRowClarificationsCell1Element(parentElement, item, rowIdxWidgetsRepeater);
        parentElement.Cells.Add(child0);
      }
      
      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Clarifications cell; for index 1 its Id is trRowClarifications_1_tdCell1, keeping the row's
    /// trRow stem plus the usual cell suffix.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeRowClarificationsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
      {
        Id = string.Format("trRowClarifications_{0}_tdCell1", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent
      };
      
      // Same cell object as parentElement; the collection set on it below is the one on the
      // returned cell.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell parentCompositon = parentElement as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
      // Replaced on each call, so only the clarifications include is held.
      parentCompositon.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      {
        
        // The include is built with this cell as its parent and with the same item and index that
        // came into the row method.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetClarificationsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> child0 = this.InitializeClarificationsWidgetElement(parentElement, item, rowIdxWidgetsRepeater);
        parentCompositon.ChildElements.Add(child0);
      }
      
      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Creates the clarifications include. Id and Name are both incClarificationsWidget_{index},
    /// e.g. incClarificationsWidget_1, and RenderElementId is the constant
    /// WidgetClarificationsContainer.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetClarificationsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> InitializeClarificationsWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetClarificationsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetClarificationsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetClarificationsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>("")
        {
          Id = string.Format("incClarificationsWidget_{0}", rowIdxWidgetsRepeater),Name = string.Format("incClarificationsWidget_{0}", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent, RenderElementId = "WidgetClarificationsContainer"
        };
      
        // The creator is bound to this row's node and index, so each repeater entry's
        // clarifications widget gets its own creator even though all entries share the same Model.
        parentElement.ModelCreator = new OpportunityWorkAreaClarificationsWidgetModelCreator(this.Model, item, rowIdxWidgetsRepeater);

      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Builds the errors-and-omissions row, Id trWidgetErrorsAndOmissions_{index}, holding one cell
    /// from InitializeWidgetErrorsAndOmissionsCell1Element.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetErrorsAndOmissionsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
      {
        Id = string.Format("trWidgetErrorsAndOmissions_{0}", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent
      };
      
      // A new collection each call keeps the row at a single cell.
      parentElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
      {
        // The row is given to the cell as parent; the returned cell is not yet in Cells until the
        // next line adds it.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child0 = this.InitializeWidgetErrorsAndOmissionsCell1Element(parentElement, item, rowIdxWidgetsRepeater);
        parentElement.Cells.Add(child0);
      }
      
      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Errors-and-omissions cell; for index 4 its Id is trWidgetErrorsAndOmissions_4_tdCell1.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetErrorsAndOmissionsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
      {
        Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent
      };
      
      // Alias of parentElement, so ChildElements set here belongs to the returned cell.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell parentCompositon = parentElement as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
      // Fresh collection so the cell holds only the one include.
      parentCompositon.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      {
        
        // Builds the errors-and-omissions include under this cell, passing item and the row index
        // on unchanged.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetErrorsAndOmissionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> child0 = this.InitializeErrorsAndOmissionsWidgetElement(parentElement, item, rowIdxWidgetsRepeater);
        parentCompositon.ChildElements.Add(child0);
      }
      
      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Creates the errors-and-omissions include, with Id and Name both
    /// incErrorsAndOmissionsWidget_{index}, e.g. incErrorsAndOmissionsWidget_4, and the fixed
    /// RenderElementId WidgetErrorsAndOmissionsContainer.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetErrorsAndOmissionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> InitializeErrorsAndOmissionsWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetErrorsAndOmissionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetErrorsAndOmissionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetErrorsAndOmissionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetErrorsAndOmissionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>("")
        {
          Id = string.Format("incErrorsAndOmissionsWidget_{0}", rowIdxWidgetsRepeater),Name = string.Format("incErrorsAndOmissionsWidget_{0}", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent, RenderElementId = "WidgetErrorsAndOmissionsContainer"
        };
      
        // The creator captures this.Model as it stands now, plus item and the row index, for the
        // errors-and-omissions widget of this entry.
        parentElement.ModelCreator = new OpportunityWorkAreaErrorsAndOmissionsWidgetModelCreator(this.Model, item, rowIdxWidgetsRepeater);

      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Builds the objections row, Id trWidgetObjections_{index}, with its single cell from
    /// InitializeWidgetObjectionsCell1Element.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetObjectionsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
      {
        Id = string.Format("trWidgetObjections_{0}", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent
      };
      
      // New Cells collection per call, so the row holds one cell.
      parentElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
      {
        // Passes the row as the cell's parent; the Add after it makes the cell reachable from the
        // row.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell child0 = this.InitializeWidgetObjectionsCell1Element(parentElement, item, rowIdxWidgetsRepeater);
        parentElement.Cells.Add(child0);
      }
      
      result = parentElement;
      
      return result;
    }
    
    
    /// <summary>
    /// Objections cell; for index 5 its Id is trWidgetObjections_5_tdCell1, the row Id plus the
    /// shared cell suffix.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetObjectionsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
      
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell parentElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
      {
        Id = string.Format("trWidgetObjections_{0}_tdCell1", rowIdxWidgetsRepeater),Controller = this, ParentElement = parent
      };
      
      // Same object as parentElement; children added through it land on the returned cell.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell parentCompositon = parentElement as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
      // Replaced on every call so only the objections include ends up in the cell.
      parentCompositon.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      {
        
        // InitializeObjectionsWidgetElement builds the objections include with this cell as
        // parent, and like the other include methods it returns the element unattached.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetObjectionsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetObjectionsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> child0 = this.InitializeObjectionsWidgetElement(parentElement, item, rowIdxWidgetsRepeater);
        // Attaches the include as the cell's only child, completing the downward link from row to
        // cell to include.
        parentCompositon.ChildElements.Add(child0);
      }
      
      // The cell goes back to InitializeWidgetObjectionsElement, which adds it to the row's Cells.
      result = parentElement;
      
      return result;
    }
  }
}
