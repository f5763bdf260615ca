using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Forms;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Common.Extensions;
using AlneDex.BLTemplate.Mvc.Models;

using AlneDex.BLTemplate.MetaModel;
using AlneDex.Archive.Client.Services;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// OpportunityWorkAreaControllerGenerated is the base class for controller consuming the
    /// OpportunityWorkAreaModel element and can be customized by overriding any method.
    /// This class must NOT be updated any manually since its updated on every scaffold procedure run.
    /// Implement a class inherited fromm OpportunityWorkAreaController to customize the controller
    /// </summary>
    public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
    {
        /// <summary>
        /// Initializes the container element for the messages of a specific supplier.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetsRepeaterWidgetMessagesRowMessagesElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // The row index is appended to every id so that each repeater row gives its elements
            // distinct ids. For row 3 this row gets
            // "rptWidgetsRepeater_rpteWidgetMessages_trRowMessages_3".
            MVCViewTableRow element= new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("rptWidgetsRepeater_rpteWidgetMessages_trRowMessages_{0}", rowIdxWidgetsRepeater),
                FontColor = "WidgetMessages",
                ParentElement = parent};
            // The cell collection must be created before the cell is added, or the Add call has
            // nothing to add to.
            element.Cells = new MVCViewTableCellCollection();
            // The row itself is passed as the parent, so the cell's ParentElement points back to
            // this row.
            MVCViewTableCell inittializeCellElement = InitializeWidgetsRepeaterWidgetMessagesRowMessagesCell0Element(element, item, rowIdxWidgetsRepeater);
            element.Cells.Add(inittializeCellElement);
            return element;
        }
        /// <summary>
        /// Initializes the widget messages cell element in the line to access the messages of one provider.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetsRepeaterWidgetMessagesRowMessagesCell0Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // The cell id extends the row id. For row 3 it is
            // "rptWidgetsRepeater_rpteWidgetMessages_trRowMessages_3_tdCell0".
            MVCViewTableCell element= new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptWidgetsRepeater_rpteWidgetMessages_trRowMessages_{0}_tdCell0", rowIdxWidgetsRepeater),
                ParentElement = parent};
            // The child collection must exist before the include is added to it.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewInclude<WidgetMessagesForSupplierController, WidgetMessagesForSupplierModel, OpportunityWorkAreaModel> inittializeIncludeElement = InitializeMessagesWidgetElement(element, item, rowIdxWidgetsRepeater);
            element.ChildElements.Add(inittializeIncludeElement);
            return element;
        }
        /// <summary>
        /// Initializes a view include element with the identifier 'MessagesWidget'.
        /// The integration of this element adds the Messages widget to the procedure model.
        /// </summary>
        public virtual MVCViewInclude<WidgetMessagesForSupplierController, WidgetMessagesForSupplierModel, OpportunityWorkAreaModel> InitializeMessagesWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // Id and Name both carry the row index, so every supplier row has its own include. For
            // row 0 both are "incMessagesWidget_0".
            MVCViewInclude<WidgetMessagesForSupplierController, WidgetMessagesForSupplierModel, OpportunityWorkAreaModel> element = new MVCViewInclude<WidgetMessagesForSupplierController, WidgetMessagesForSupplierModel, OpportunityWorkAreaModel>("")
            {
                Controller = this,
                Id = string.Format("incMessagesWidget_{0}", rowIdxWidgetsRepeater),
                Name = string.Format("incMessagesWidget_{0}", rowIdxWidgetsRepeater),
                ParentElement = parent,
                RenderElementId = "WidgetMessagesForSupplierContainer"};
            // The creator receives the current page model, the repeater item and its index, so the
            // widget model is built for this row only and not shared between rows.
            element.ModelCreator = new OpportunityWorkAreaMessagesWidgetModelCreator(this.Model, item, rowIdxWidgetsRepeater);
            return element;
        }

        /// <summary>
        /// Initializes the container element to the copntaing the OpportunityDocumentsWidgetElement
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetDocumentsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // The row id follows the same indexed pattern. Row 1 gives "trWidgetDocuments_1".
            MVCViewTableRow element= new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("trWidgetDocuments_{0}", rowIdxWidgetsRepeater),
                ParentElement = parent};
            // The cell collection is created first so the single cell can be added to it.
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell inittializeCellElement = InitializeWidgetDocumentsCell1Element(element, item, rowIdxWidgetsRepeater);
            element.Cells.Add(inittializeCellElement);
            return element;
        }
        /// <summary>
        /// Initilaizes the table cell containing the WidgetOpportunityDocuments widget
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetDocumentsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // The cell id extends the row id. Row 1 gives "trWidgetDocuments_1_tdCell1".
            MVCViewTableCell element= new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trWidgetDocuments_{0}_tdCell1", rowIdxWidgetsRepeater),
                ParentElement = parent};
            // The collection is created before the documents include is added.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewInclude<WidgetOpportunityDocumentsController, WidgetOpportunityDocumentsModel, OpportunityWorkAreaModel> inittializeIncludeElement = InitializeOpportunityDocumentsWidgetElement(element, item, rowIdxWidgetsRepeater);
            element.ChildElements.Add(inittializeIncludeElement);
            return element;
        }
        /// <summary>
        /// Initializes a view include element with the identifier 'OpportunityDocumentsWidget'.
        /// The integration of this element adds the OpportunityDocuments widget to the procedure model.
        /// </summary>
        public virtual MVCViewInclude<WidgetOpportunityDocumentsController, WidgetOpportunityDocumentsModel, OpportunityWorkAreaModel> InitializeOpportunityDocumentsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // The include id and name are indexed per row, for example
            // "incOpportunityDocumentsWidget_1". RenderElementId names the container the widget
            // renders into, so it has to match that container.
            MVCViewInclude<WidgetOpportunityDocumentsController, WidgetOpportunityDocumentsModel, OpportunityWorkAreaModel> element = new MVCViewInclude<WidgetOpportunityDocumentsController, WidgetOpportunityDocumentsModel, OpportunityWorkAreaModel>("")
            {
                Controller = this,
                Id = string.Format("incOpportunityDocumentsWidget_{0}", rowIdxWidgetsRepeater),
                Name = string.Format("incOpportunityDocumentsWidget_{0}", rowIdxWidgetsRepeater),
                ParentElement = parent,
                RenderElementId = "WidgetOpportunityDocumentsContainer"};
            // The documents widget model is created from this row's item and index together with
            // the current page model.
            element.ModelCreator = new OpportunityWorkAreaOpportunityDocumentsWidgetModelCreator(this.Model, item, rowIdxWidgetsRepeater);
            return element;
        }

        /// <summary>
        /// Initilaizes the container row for holding the NegotiationNoticesWidget
        /// </summary>
        public virtual MVCViewTableRow InitializeRowNegotiationNoticesElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // Only this row gets a visibility rule. Its cell and include are still built for every
            // row, and the rule decides whether they show.
            MVCViewTableRow element= new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("trRowNegotiationNotices_{0}", rowIdxWidgetsRepeater),
                IsVisible= new DelegateValueWrapper<bool?>(delegate(){
                    // The delegate runs when visibility is evaluated, not when the row is built,
                    // so it reads the model as it is at that moment. An unset HasNegotiationNotice
                    // counts as not true.
                    bool? hasNegotNotice = this.Model.HasNegotiationNotice.Value;

                    // The row is visible when either flag is true. The auction flag is read only
                    // when the notice flag is not true, and an unset auction flag counts as not true.
                    // Object.Equals compares the boxed bools, so false or unset on both sides hides
                    // the row.
                    return (Object.Equals(hasNegotNotice, (Object)true) || Object.Equals(this.Model.HasNegotiationAuction.Value, (Object)true));

                }),
                ParentElement = parent};
            // The cell collection is created before the single negotiation cell is added.
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell inittializeCellElement = InitializeRowNegotiationNoticesCell1Element(element, item, rowIdxWidgetsRepeater);
            element.Cells.Add(inittializeCellElement);
            return element;
        }
        /// <summary>
        /// Initilaizes the cell containing the NegotiationsNoticeWidget widget
        /// </summary>
        public virtual MVCViewTableCell InitializeRowNegotiationNoticesCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // The cell id extends the row id. Row 2 gives "trRowNegotiationNotices_2_tdCell1".
            MVCViewTableCell element= new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trRowNegotiationNotices_{0}_tdCell1", rowIdxWidgetsRepeater),
                ParentElement = parent};
            // The collection is created before the negotiation include is added.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewInclude<WidgetNegotiationNoticesController, WidgetNegotiationNoticesModel, OpportunityWorkAreaModel> inittializeIncludeElement = InitializeNegotiationNoticesWidgetElement(element, item, rowIdxWidgetsRepeater);
            element.ChildElements.Add(inittializeIncludeElement);
            return element;
        }
        /// <summary>
        /// Initializes a view include element with the identifier 'NegotiationNoticesWidget'.
        /// The integration of this element adds the NegotiationNotices widget to the procedure model.
        /// </summary>
        public virtual MVCViewInclude<WidgetNegotiationNoticesController, WidgetNegotiationNoticesModel, OpportunityWorkAreaModel> InitializeNegotiationNoticesWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // Id and name are indexed per row, for example "incNegotiationNoticesWidget_2". The
            // render target is the negotiation notices container.
            MVCViewInclude<WidgetNegotiationNoticesController, WidgetNegotiationNoticesModel, OpportunityWorkAreaModel> element = new MVCViewInclude<WidgetNegotiationNoticesController, WidgetNegotiationNoticesModel, OpportunityWorkAreaModel>("")
            {
                Controller = this,
                Id = string.Format("incNegotiationNoticesWidget_{0}", rowIdxWidgetsRepeater),
                Name = string.Format("incNegotiationNoticesWidget_{0}", rowIdxWidgetsRepeater),
                ParentElement = parent,
                RenderElementId = "WidgetNegotiationNoticesContainer"};
            // The notices widget model is built per row from the page model, the item and its
            // index.
            element.ModelCreator = new OpportunityWorkAreaNegotiationNoticesWidgetModelCreator(this.Model, item, rowIdxWidgetsRepeater);
            return element;
        }

        /// <summary>
        /// Initilaizes the widget row for holding the WidgetReceiptsWidget
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetReceiptsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // The row id is indexed. Row 4 gives "trWidgetReceipts_4".
            MVCViewTableRow element= new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}", rowIdxWidgetsRepeater),
                ParentElement = parent};
            // The cell collection is created before the receipts cell is added.
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell inittializeCellElement = InitializeWidgetReceiptsCell1Element(element, item, rowIdxWidgetsRepeater);
            element.Cells.Add(inittializeCellElement);
            return element;
        }
        /// <summary>
        /// Initilaizes the widget cell containing the widget WidgetReceiptsWidget
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetReceiptsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // The cell id extends the row id. Row 4 gives "trWidgetReceipts_4_tdCell1".
            MVCViewTableCell element= new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1", rowIdxWidgetsRepeater),
                ParentElement = parent};
            // The collection is created before the receipts include is added.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewInclude<WidgetReceiptsController, WidgetReceiptsModel, OpportunityWorkAreaModel> inittializeIncludeElement = InitializeReceiptsWidgetElement(element, item, rowIdxWidgetsRepeater);
            element.ChildElements.Add(inittializeIncludeElement);
            return element;
        }
        /// <summary>
        /// Initializes a view include element with the identifier 'ReceiptsWidget'.
        /// The integration of this element adds the Receipts widget to the procedure model.
        /// </summary>
        public virtual MVCViewInclude<WidgetReceiptsController, WidgetReceiptsModel, OpportunityWorkAreaModel> InitializeReceiptsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // The render target here is "WidgetRepliesContainer", not a name built from
            // "Receipts". Any rename has to keep it in step with the container that receives this
            // widget.
            MVCViewInclude<WidgetReceiptsController, WidgetReceiptsModel, OpportunityWorkAreaModel> element = new MVCViewInclude<WidgetReceiptsController, WidgetReceiptsModel, OpportunityWorkAreaModel>("")
            {
                Controller = this,
                Id = string.Format("incReceiptsWidget_{0}", rowIdxWidgetsRepeater),
                Name = string.Format("incReceiptsWidget_{0}", rowIdxWidgetsRepeater),
                ParentElement = parent,
                RenderElementId = "WidgetRepliesContainer"};
            // The receipts widget model is built per row from the page model, the item and its
            // index.
            element.ModelCreator = new OpportunityWorkAreaReceiptsWidgetModelCreator(this.Model, item, rowIdxWidgetsRepeater);
            return element;
        }

        /// <summary>
        /// Initilaizes the widget row for holding the WidgetRepliersList
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetRepliersListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // The row id is indexed. Row 0 gives "trWidgetRepliersList_0".
            MVCViewTableRow element= new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("trWidgetRepliersList_{0}", rowIdxWidgetsRepeater),
                ParentElement = parent};
            // The cell collection is created before the repliers list cell is added.
            element.Cells = new MVCViewTableCellCollection();
            // The row is passed as the parent so that the cell links back to it.
            MVCViewTableCell inittializeCellElement = InitializeWidgetRepliersListCell1Element(element, item, rowIdxWidgetsRepeater);
            element.Cells.Add(inittializeCellElement);
            return element;
        }
    }
}
