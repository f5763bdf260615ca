/*
 * Builds parts of the element tree for the buyer work area view. Each method creates one element,
 * sets its parent, and embeds the widget row index and, for related dossiers, the list row index
 * into its Id so repeated rows get distinct Ids. Row methods call their cell method, and each cell
 * method calls one include method, so a caller gets a finished row, cell and include chain from
 * one call. The include elements take their model from creators built from the controller's Model
 * and the current widget item. The approval area div is instead created once per controller and
 * shared through ViewData.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    
    using System.Web;
    
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Helpers;

    using System.Web.Mvc;

    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    { 
        
        /// <summary>
        /// Builds the span for one related dossier row; relatedDossiersListItem supplies the data,
        /// while item is accepted but not read here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1ReferenceSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // In the Id, the widget index fills the first slot and the list index the second, the
            // reverse of the parameter order: rowIdxWidgets 2 and rowIdxRelatedDossiersList 0 give
            // "tblRelatedDossiersList_2_rptRelatedDossiersList_rpteElements_trRow1_0_tdCell1_..._spnReferenceSpan".
            // The text joins the dossier Reference and the literal " - " in that order, so the
            // span ends with the separator. The cast throws InvalidCastException if the node's
            // Value is not the generated result-set model.
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1_tblTableRelatedDossiers_trRow1_tdCell1_spnReferenceSpan", rowIdxWidgets , rowIdxRelatedDossiersList),
                ParentElement = parent,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper
                {
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetBuyerDossierChildrenQueryResultSetModelGenerated)relatedDossiersListItem.Value).Reference,
                            new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" - ")
                    })
                },
            };

            // Only a format-style text wrapper gets its argument values exported to the client;
            // any other text is rendered without the extra attribute.
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var formatStringArguments = new List<dynamic>();

                var formatString = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach(var formatStringItem in formatString.Values)
                {
                    // Each argument is written with an empty key, and an argument with no value
                    // becomes an empty string, so the list keeps one entry per argument in the
                    // same order.
                    formatStringArguments.Add(new { key = string.Empty, value = formatStringItem.HasValue ? formatStringItem.Value : string.Empty});
                }

                // The JSON array of key/value pairs goes into the data-sentencevalues HTML
                // attribute of the element.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatStringArguments);
            }


            return result;
        }
        /// <summary>
        /// Builds the clickable link for one related dossier row, showing the dossier Description
        /// and using the same index order in its Id as the span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1ViewLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
            {
                Controller = this,
                Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1_tblTableRelatedDossiers_trRow1_tdCell1_lnkViewLink", rowIdxWidgets , rowIdxRelatedDossiersList),
                CssClass = @"WidgetLink",
                ParentElement = parent,
                Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetBuyerDossierChildrenQueryResultSetModelGenerated)relatedDossiersListItem.Value).Description,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                    // The link always opens in the same window, because this delegate returns a
                    // constant.
                    return false;
                }),
            };

            // Same argument export as for the span, applied to the link text when it is a format
            // wrapper.
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var formatStringArguments = new List<dynamic>();

                var formatString = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach(var formatStringItem in formatString.Values)
                {
                    formatStringArguments.Add(new { key = string.Empty, value = formatStringItem.HasValue ? formatStringItem.Value : string.Empty});
                }

                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatStringArguments);
            }

            // Clicking redirects to the Update action of the BuyerDossierEdit controller in the
            // Tendering area. The only argument, docUniqueIdentifier, is read from the row's
            // UniqueIdentifier.
            result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                    Controller = this,
                    AreaName = @"Tendering",
                    ControllerName = @"BuyerDossierEdit",
                    ActionName = @"Update",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = @"docUniqueIdentifier",
                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetBuyerDossierChildrenQueryResultSetModelGenerated)relatedDossiersListItem.Value).UniqueIdentifier,
                        }
                    })
            });
            // The key "BuyerDossierEdit.Update" names the same controller and action as the
            // trigger above, joined by a dot. It is passed to the base controller's configuration
            // method together with the link, after the trigger has been attached.
            GetServiceActionConfiguration(new string[] {
                @"BuyerDossierEdit.Update"
            }, result);

            return result;
        }
        /// <summary>
        /// Builds the events row for one widget, with an Id such as "trRowEvents_4" for
        /// rowIdxWidgets 4.
        /// </summary>
        public virtual 
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeRowEventsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Controller = this,
                Id = string.Format("trRowEvents_{0}" , rowIdxWidgets),
                ParentElement = parent
            };

            // The cell collection is created before the cell is built, so the row holds exactly
            // one cell after this method.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            // The row itself is passed as the cell's parent, which links the cell back to this
            // row.
            var cell1 = InitializeRowEventsCell1Element(result, item, rowIdxWidgets);
            result.Cells.Add(cell1);


            return result;
        }
        /// <summary>
        /// Builds the single cell of the events row; its Id adds "_tdCell1" to the row Id, for
        /// example "trRowEvents_4_tdCell1".
        /// </summary>
        public virtual 
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeRowEventsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = string.Format("trRowEvents_{0}_tdCell1" , rowIdxWidgets),
                ParentElement = parent
            };

            // The child collection must exist before the include is added; the cell ends with the
            // events include as its only child.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            var eventsWidget = InitializeEventsWidgetElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(eventsWidget);


            return result;
        }
        /// <summary>
        /// Builds the include that embeds the events widget, typed by its controller, its own model
        /// and this controller's model.
        /// </summary>
        public virtual 
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<WidgetEventsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetEventsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeEventsWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Id and Name use the same string, for example "incEventsWidget_3" for rowIdxWidgets
            // 3. The widget is rendered into the element with Id "WidgetEventsContainer".
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<WidgetEventsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetEventsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>("")
            {
                Controller = this,
                Id = string.Format("incEventsWidget_{0}" , rowIdxWidgets),
                Name = string.Format("incEventsWidget_{0}" , rowIdxWidgets),
                ParentElement = parent,
                RenderElementId = @"WidgetEventsContainer",
            };

            // The creator receives the controller's Model, the widget item and its row index, so
            // each widget row can get a model built from its own item.
            result.ModelCreator = new BuyerWorkAreaEventsWidgetModelCreator(this.Model, item , rowIdxWidgets);

            return result;

        }
        /// <summary>
        /// Builds the receipts row for one widget, with an Id such as "trWidgetReceipts_1" for
        /// rowIdxWidgets 1, following the same row, cell and include chain as the events row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetReceiptsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}" , rowIdxWidgets),
                ParentElement = parent
            };

            // One cell is built and added, with this row as its parent.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            var cell1 = InitializeWidgetReceiptsCell1Element(result, item, rowIdxWidgets);
            result.Cells.Add(cell1);


            return result;
        }
        /// <summary>
        /// Builds the single cell of the receipts row, for example "trWidgetReceipts_1_tdCell1";
        /// its only child is the receipts include.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetReceiptsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1" , rowIdxWidgets),
                ParentElement = parent
            };

            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            var receiptsWidget = InitializeReceiptsWidgetElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(receiptsWidget);


            return result;
        }
        /// <summary>
        /// Builds the include that embeds the receipts widget.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<WidgetReceiptsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetReceiptsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeReceiptsWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // For rowIdxWidgets 1 both Id and Name are "incReceiptsWidget_1"; the widget renders
            // into the element with Id "WidgetRepliesContainer".
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<WidgetReceiptsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetReceiptsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>("")
            {
                Controller = this,
                Id = string.Format("incReceiptsWidget_{0}" , rowIdxWidgets),
                Name = string.Format("incReceiptsWidget_{0}" , rowIdxWidgets),
                ParentElement = parent,
                RenderElementId = @"WidgetRepliesContainer",
            };

            // As with the events widget, the model creator gets the controller Model, the widget
            // item and the row index.
            result.ModelCreator = new BuyerWorkAreaReceiptsWidgetModelCreator(this.Model, item , rowIdxWidgets);

            return result;

        }
        /// <summary>
        /// Builds the supplier documents row, for example "trWidgetSupplierDocuments_0" for
        /// rowIdxWidgets 0, with one cell holding the supplier documents include.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetSupplierDocumentsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Controller = this,
                Id = string.Format("trWidgetSupplierDocuments_{0}" , rowIdxWidgets),
                ParentElement = parent
            };

            // The row gets a fresh cell collection holding only the cell built below.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            var cell1 = InitializeWidgetSupplierDocumentsCell1Element(result, item, rowIdxWidgets);
            result.Cells.Add(cell1);

            return result;
        }
        /// <summary>
        /// Builds the cell of the supplier documents row; its Id appends "_tdCell1" to the row Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetSupplierDocumentsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = string.Format("trWidgetSupplierDocuments_{0}_tdCell1" , rowIdxWidgets),
                ParentElement = parent
            };

            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // The include is parented to this cell and becomes its only child.
            var supplierDocumentsWidget = InitializeSupplierDocumentsWidgetElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(supplierDocumentsWidget);


            return result;
        }
        /// <summary>
        /// Builds the include that embeds the supplier documents widget.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<WidgetSupplierDocumentsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSupplierDocumentsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeSupplierDocumentsWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Id and Name are both "incSupplierDocumentsWidget_" plus the widget index; the target
            // element Id is "WidgetSupplierDocumentsContainer".
            var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<WidgetSupplierDocumentsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSupplierDocumentsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>("")
            {
                Controller = this,
                Id = string.Format("incSupplierDocumentsWidget_{0}" , rowIdxWidgets),
                Name = string.Format("incSupplierDocumentsWidget_{0}" , rowIdxWidgets),
                ParentElement = parent,
                RenderElementId = @"WidgetSupplierDocumentsContainer",
            };

            // The model creator takes the same three inputs as the other widget creators: the
            // controller Model, the item and the row index.
            result.ModelCreator = new BuyerWorkAreaSupplierDocumentsWidgetModelCreator(this.Model, item , rowIdxWidgets);

            return result;

        }
                
        /// <summary>
        /// Creates the approval area div on first call; later calls find the field set and leave
        /// the existing element unchanged.
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            // The null check keeps a single instance per controller, so ViewData and the element
            // registry always refer to the same object.
            if(_divApprovalArea == null)
            {
                var divApprovalArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv
                {
                    Controller = this,
                    Id = @"divApprovalArea",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        // The visibility delegate returns a constant false, so the div is created
                        // hidden.
                        return false;
                    }),
                };
                // The field is set before publishing, which makes any later call skip creation.
                _divApprovalArea = divApprovalArea;
                // Views can reach the element through ViewData under the key "divApprovalArea".
                this.ViewData["divApprovalArea"] = _divApprovalArea;
                // The element is also registered under "ApprovalArea", a different key from the
                // ViewData one, so code that looks it up must use that name.
                this.AddViewElementInstance("ApprovalArea", _divApprovalArea);

            }
        }
    }
}
