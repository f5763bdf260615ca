/*
 * Builds view elements for a buyer dossier work area: one table cell per related dossier row, a
 * hidden approval area div, and a hidden modal dialog for a submitted external proposal. The row
 * methods create new elements on every call and return them to the caller. The fixed elements are
 * stored in controller fields and built only while their field is still null. The modal is built
 * top-down: each parent sets up its collection, calls the initializer of its child, then adds the
 * child's field. This means a parent's field is always assigned before its child reads it as
 * ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Archive.Azure.Storage.Models;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC.Extensions;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.DataSource;
using AlneDex.Archive.Client.Model;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides rendering of the view, implementation of Ajax callbacks for {0} and access to main data models.
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Provides initialization of Element {0}.
        /// </summary>
        public virtual MVCViewTableCell InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1Element(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, Int32 rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            // Builds a fresh cell for one related dossier row; nothing is cached, so every call
            // returns new instances. The id embeds both loop indexes, widget index first: with
            // rowIdxWidgets 2 and rowIdxRelatedDossiersList 0 it starts
            // "tblRelatedDossiersList_2_" and contains "trRow1_0_tdCell1", so ids stay unique
            // across widgets and rows.
            MVCViewTableCell tdcell1Tab = new MVCViewTableCell() 
            {
                Controller = this, 
                Id = String.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1_tblTableRelatedDossiers_trRow1_tdCell1", rowIdxWidgets, rowIdxRelatedDossiersList), 
                Width = new System.Web.UI.WebControls.Unit("200px"), 
                ParentElement = parent
            };
            // The collection must exist before the two Add calls below, because the cell is
            // created without one.
            tdcell1Tab.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is added before the link, so the reference text renders ahead of the
            // clickable description, for example "REF-7 - Lot A".
            MVCViewSpan refSpan = InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1ReferenceSpanElement(tdcell1Tab, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
            tdcell1Tab.ChildElements.Add(refSpan);
            
            MVCViewLink acDetLink = InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1ViewLinkElement(tdcell1Tab, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
            tdcell1Tab.ChildElements.Add(acDetLink);
            
            return tdcell1Tab;
        }
        /// <summary>
        /// Provides initialization of Element {0}.
        /// </summary>
        public virtual MVCViewSpan InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1ReferenceSpanElement(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, Int32 rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            // The id is the parent cell's id plus "_spnReferenceSpan", built from the same two
            // indexes in the same order, so span and cell ids stay paired.
            MVCViewSpan refSpanSpn = new MVCViewSpan() 
            {
                Controller = this, 
                Id = String.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1_tblTableRelatedDossiers_trRow1_tdCell1_spnReferenceSpan", rowIdxWidgets, rowIdxRelatedDossiersList), 
                ParentElement = parent
            };
            // Text combines the row's Reference wrapper with a literal " - " separator, in that
            // order, so the span reads as the reference followed by a dash before the link text.
            refSpanSpn.Text = new StringBuilderValueWrapper(){Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{relatedDossiersListItem.Value.Reference,new StringValueWrapper(" - ")})};
            // This block runs only when the assigned wrapper is a StringFormatValueWrapper. It
            // turns each inner value into a sentence-value entry for the client.
            if (refSpanSpn.Text is StringFormatValueWrapper)
            {
                 List<Object> refSpanSpnSentenceValues = new List<Object> ();
                 StringFormatValueWrapper refSpanSpnText = refSpanSpn.Text as StringFormatValueWrapper;
                 foreach (IValueWrapper<String> refSpanSpnItem in refSpanSpnText.Values)
                {
                     // Each entry has an empty expression and the wrapper's value. A wrapper with
                     // no value gives an empty string rather than null, so the list keeps one
                     // entry per value, in the same order.
                     refSpanSpnSentenceValues.Add(new
                    {
                        expression = String.Empty,
                        value = refSpanSpnItem.HasValue ? refSpanSpnItem.Value : String.Empty
                    });
                }
                // Two values "REF-7" and " - " would give a two-entry list whose values are
                // "REF-7" and " - ", serialized into the data-sentencevalues attribute.
                refSpanSpn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(refSpanSpnSentenceValues);
            }

            return refSpanSpn;
        }
        /// <summary>
        /// Provides initialization of Element {0}.
        /// </summary>
        public virtual MVCViewLink InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1ViewLinkElement(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, Int32 rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {

            // The id is the cell's id plus "_lnkViewLink"; the "WidgetLink" CSS class is set on
            // every link built here.
            MVCViewLink acDetLink = new MVCViewLink() 
            {
                Controller = this, 
                Id = String.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1_tblTableRelatedDossiers_trRow1_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxRelatedDossiersList), 
                CssClass = "WidgetLink", 
                ParentElement = parent
            };
            // The visible link text is the row's Description wrapper, taken as it is without extra
            // formatting.
            acDetLink.Text = relatedDossiersListItem.Value.Description;
            // The delegate is evaluated when the value is read and always returns false, so the
            // edit page opens in the same window.
            acDetLink.OpenInNewWindow =  new DelegateValueWrapper<Boolean>(() => 
            {
                 return false;
            });
            // This is the same sentence-values step as for the reference span. It runs only if
            // Description's wrapper is a StringFormatValueWrapper and writes one entry per inner
            // value to data-sentencevalues.
            if (acDetLink.Text is StringFormatValueWrapper)
            {
                 List<Object> acDetLinkSentenceValues = new List<Object> ();
                 StringFormatValueWrapper acDetLinkText = acDetLink.Text as StringFormatValueWrapper;
                 foreach (IValueWrapper<String> acDetLinkItem in acDetLinkText.Values)
                {
                     acDetLinkSentenceValues.Add(new
                    {
                        expression = String.Empty,
                        value = acDetLinkItem.HasValue ? acDetLinkItem.Value : String.Empty
                    });
                }
                acDetLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(acDetLinkSentenceValues);
            }
            // Clicking redirects to the Update action of the BuyerDossierEdit controller in this
            // area. The row's UniqueIdentifier is passed as docUniqueIdentifier, so each link
            // targets its own dossier.
            acDetLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() 
                {
                    // The argument name must match the parameter name that the Update action
                    // binds, or the identifier is not delivered.
                    Name = "docUniqueIdentifier",
                    Value = relatedDossiersListItem.Value.UniqueIdentifier
                }})
            });
            // The "BuyerDossierEdit.Update" key passed here names the same controller and action
            // as the trigger above. If the target changes, both places must change together.
            GetServiceActionConfiguration(new string[] {"BuyerDossierEdit.Update" }, acDetLink);
            return acDetLink;
        }
        /// <summary>
        /// Provides initialization of Element {0}.
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            // The null guard makes repeated calls harmless. The div is created, stored in ViewData
            // and registered only once per controller instance.
            if(this._divApprovalArea == null)
            {
                this._divApprovalArea = new MVCViewDiv();
                this._divApprovalArea.Controller = this;
                this._divApprovalArea.Id = "divApprovalArea";
                // The div is exposed in ViewData under its id and registered under the shorter
                // name "ApprovalArea". Code that looks it up must use the key that matches the
                // route it takes.
                this.ViewData["divApprovalArea"] = this._divApprovalArea;
                AddViewElementInstance("ApprovalArea", this._divApprovalArea);
            }
        }
        /// <summary>
        /// Provides initialization of Element {0}.
        /// </summary>
        public virtual void InitializeExternalProposalSubmitedModalElement()
        {
            // The whole modal tree is built only on the first call. Later calls leave the existing
            // dialog, and any changes made to it, untouched.
            if(this._mdboxExternalProposalSubmitedModal == null)
            {
                this._mdboxExternalProposalSubmitedModal = new MVCViewModalDialog();
                this._mdboxExternalProposalSubmitedModal.Controller = this;
                this._mdboxExternalProposalSubmitedModal.Id = "mdboxExternalProposalSubmitedModal";
                this._mdboxExternalProposalSubmitedModal.CssClass = "FenlalioModalDialogBox";
                // The title is an empty string, while AddTitle and AddTitleCloseButton are true.
                // The title bar is shown with a close button but no caption text.
                this._mdboxExternalProposalSubmitedModal.DialogTitle = new StringValueWrapper("");
                this._mdboxExternalProposalSubmitedModal.AddTitle = BooleanValueWrapper.TRUE;
                this._mdboxExternalProposalSubmitedModal.AddTitleCloseButton = BooleanValueWrapper.TRUE;
                this._mdboxExternalProposalSubmitedModal.AddActionsArea = BooleanValueWrapper.TRUE;
                // The built-in actions-area close button is turned off. The dialog's own close
                // button is added to ActionsAreaElements below instead.
                this._mdboxExternalProposalSubmitedModal.AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE;
                // AutoOpen is false and the element is hidden with display:none further down, so
                // the dialog appears only when something opens it explicitly. Esc and ModalClose
                // both allow it to be dismissed.
                this._mdboxExternalProposalSubmitedModal.AutoOpen = BooleanValueWrapper.FALSE;
                this._mdboxExternalProposalSubmitedModal.ScrollBar = BooleanValueWrapper.FALSE;
                this._mdboxExternalProposalSubmitedModal.EscClose = BooleanValueWrapper.TRUE;
                this._mdboxExternalProposalSubmitedModal.ModalClose = BooleanValueWrapper.TRUE;
                // Height 220 and width 650 are passed as plain integers; no unit is given here.
                this._mdboxExternalProposalSubmitedModal.DialogHeight = new IntValueWrapper(220);
                this._mdboxExternalProposalSubmitedModal.DialogWidth = new IntValueWrapper(650);
                this._mdboxExternalProposalSubmitedModal.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();

                // This must run before the Add below, because the Add reads the close button field
                // that this call is expected to fill.
                InitializeCloseExternalProposalSubmitedModalElement();

                this._mdboxExternalProposalSubmitedModal.ActionsAreaElements.Add(this._btnCloseExternalProposalSubmitedModal);

                this._mdboxExternalProposalSubmitedModal.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This builds the table, row, cell and span chain. The table reads this dialog's
                // field as its parent, which is already assigned at this point.
                InitializeExternalProposalSubmitedModalmodalContentTableElement();

                this._mdboxExternalProposalSubmitedModal.ChildElements.Add(this._mdboxExternalProposalSubmitedModalTblmodalContentTable);

                // Hiding the dialog through an inline style keeps its markup out of view until it
                // is opened, since AutoOpen is false.
                this._mdboxExternalProposalSubmitedModal.Attributes["Style"] = "display:none";
                // The dialog is the only element of this chain put into ViewData. The table, row,
                // cell and span below are only registered with AddViewElementInstance.
                this.ViewData["mdboxExternalProposalSubmitedModal"] = this._mdboxExternalProposalSubmitedModal;
                AddViewElementInstance("ExternalProposalSubmitedModal", this._mdboxExternalProposalSubmitedModal);
            }
        }
        /// <summary>
        /// Provides initialization of Element {0}.
        /// </summary>
        public virtual void InitializeExternalProposalSubmitedModalmodalContentTableElement()
        {
            // ParentElement is copied from the dialog's field. If this runs before the dialog is
            // initialized, the table's parent is null.
            if(this._mdboxExternalProposalSubmitedModalTblmodalContentTable == null)
            {
                this._mdboxExternalProposalSubmitedModalTblmodalContentTable = new MVCViewTable();
                this._mdboxExternalProposalSubmitedModalTblmodalContentTable.Controller = this;
                this._mdboxExternalProposalSubmitedModalTblmodalContentTable.Id = "mdboxExternalProposalSubmitedModal_tblmodalContentTable";
                this._mdboxExternalProposalSubmitedModalTblmodalContentTable.ParentElement = this._mdboxExternalProposalSubmitedModal;

                this._mdboxExternalProposalSubmitedModalTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The row is initialized before it is added, so the Add below never adds a null
                // field unless that initializer leaves the field unset.
                InitializeExternalProposalSubmitedModalmodalContentTablerow1Element();

                this._mdboxExternalProposalSubmitedModalTblmodalContentTable.ChildElements.Add(this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1);
                AddViewElementInstance("ExternalProposalSubmitedModalmodalContentTable", this._mdboxExternalProposalSubmitedModalTblmodalContentTable);
            }
        }
        /// <summary>
        /// Provides initialization of Element {0}.
        /// </summary>
        public virtual void InitializeExternalProposalSubmitedModalmodalContentTablerow1Element()
        {
            if(this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1 == null)
            {
                // The row stores its cells in a Cells collection of table cells, not in
                // ChildElements like the table and cell do.
                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1 = new MVCViewTableRow();
                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1.Controller = this;
                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1.Id = "mdboxExternalProposalSubmitedModal_tblmodalContentTable_trrow1";
                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1.ParentElement = this._mdboxExternalProposalSubmitedModalTblmodalContentTable;
                // Created here because the Add after the cell initializer needs a collection to
                // add to.
                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();

                InitializeExternalProposalSubmitedModalmodalContentTablerow1cell1Element();

                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1.Cells.Add(this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1);
                AddViewElementInstance("ExternalProposalSubmitedModalmodalContentTablerow1", this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1);
            }
        }
        /// <summary>
        /// Provides initialization of Element {0}.
        /// </summary>
        public virtual void InitializeExternalProposalSubmitedModalmodalContentTablerow1cell1Element()
        {
            // The cell's parent is the row field. As with the table, calling this before the row
            // exists leaves ParentElement null.
            if(this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1 == null)
            {
                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell();
                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1.Controller = this;
                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1.Id = "mdboxExternalProposalSubmitedModal_tblmodalContentTable_trrow1_tdcell1";
                // The "bSuccess" class on the cell and "bMessage" on the span are the only styling
                // in the content chain.
                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1.CssClass = "bSuccess";
                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1.ParentElement = this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1;

                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The message span is the cell's only child, and it is initialized before it is
                // added for the same ordering reason as above.
                InitializeExternalProposalSubmitedModalContentElement();

                this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._spnExternalProposalSubmitedModalContent);
                AddViewElementInstance("ExternalProposalSubmitedModalmodalContentTablerow1cell1", this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1);
            }
        }
        /// <summary>
        /// Provides initialization of Element {0}.
        /// </summary>
        public virtual void InitializeExternalProposalSubmitedModalContentElement()
        {
            if(this._spnExternalProposalSubmitedModalContent == null)
            {
                // The span's parent is the cell field, which completes the chain dialog, table,
                // row, cell, span built by the nested initializers.
                this._spnExternalProposalSubmitedModalContent = new MVCViewSpan();
                this._spnExternalProposalSubmitedModalContent.Controller = this;
                this._spnExternalProposalSubmitedModalContent.Id = "spnExternalProposalSubmitedModalContent";
                this._spnExternalProposalSubmitedModalContent.CssClass = "bMessage";
                this._spnExternalProposalSubmitedModalContent.ParentElement = this._mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1;
                // Text is not set in this method, so this check works on whatever value Text
                // already holds after construction. Data-sentencevalues is written only if that
                // value is a StringFormatValueWrapper.
                if (this._spnExternalProposalSubmitedModalContent.Text is StringFormatValueWrapper)
                {
                     List<Object> spnExternalProposalSubmitedModalContentSentenceValues = new List<Object> ();
                     StringFormatValueWrapper spnExternalProposalSubmitedModalContentText = this._spnExternalProposalSubmitedModalContent.Text as StringFormatValueWrapper;
                     foreach (IValueWrapper<String> spnExternalProposalSubmitedModalContentItem in spnExternalProposalSubmitedModalContentText.Values)
                    {
                         // Entries are built the same way as for the row elements: an empty
                         // expression and the value, or an empty string when the wrapper has none.
                         spnExternalProposalSubmitedModalContentSentenceValues.Add(new
                        {
                            expression = String.Empty,
                            value = spnExternalProposalSubmitedModalContentItem.HasValue ? spnExternalProposalSubmitedModalContentItem.Value : String.Empty
                        });
                    }
                    this._spnExternalProposalSubmitedModalContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(spnExternalProposalSubmitedModalContentSentenceValues);
                }
                // The span is registered under "ExternalProposalSubmitedModalContent", the name
                // other code can use to find it and fill in the message.
                AddViewElementInstance("ExternalProposalSubmitedModalContent", this._spnExternalProposalSubmitedModalContent);
            }
        }
    }
}
