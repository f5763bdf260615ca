/*
 * Builds, on first request, two rows of the UNSPSC table and the elements nested inside them, then
 * registers each element with the controller under a string key. Row 1 holds one cell with a tag
 * element bound to the model's BuyerDossierSelectedCategoryDelete node, whose items come from
 * BuyerDossierAcquisitionCategoryList. Row 2 holds one cell with an inner table of a tag row and a
 * link row; its tag is bound to SelectedCategoryDelete and lists AcquisitionCategoryList. Each
 * initializer creates its element only when the backing field is null, sets Controller, Id and
 * ParentElement, builds its children before adding them, and registers itself last.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Security;
using System.Xml.XPath;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Utility;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Settings;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Linq;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MetaModels;


using Fenlalio.CommonLibrary.Services.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;


using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;

using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Windows;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Mail;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        /// <summary>
        /// InitializeUNSPSCTableRow1Element
        /// </summary>
        public virtual void InitializeUNSPSCTableRow1Element() {
            // The null check makes repeated calls harmless: a second call returns at once, so the
            // row is neither rebuilt nor registered twice under "UNSPSCTableRow1".
            if ((this._tblUNSPSCTableTrRow1 == null)) {
                this._tblUNSPSCTableTrRow1 = new MVCViewTableRow(null);
                this._tblUNSPSCTableTrRow1.Controller = this;
                this._tblUNSPSCTableTrRow1.Id = "tblUNSPSCTable_trRow1";
                // Visibility is wrapped in a delegate, so it is read from
                // BuyerDossierSelectedCategoryDelete each time it is asked for rather than fixed
                // here; the row shows or hides with that node's current state.
                this._tblUNSPSCTableTrRow1.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.BuyerDossierSelectedCategoryDelete.IsVisible);
                // ParentElement takes whatever _tblUNSPSCTable holds at this moment; the field is
                // read once here, not looked up later.
                this._tblUNSPSCTableTrRow1.ParentElement = this._tblUNSPSCTable;
                this._tblUNSPSCTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The cell must be built before the Add below, otherwise a null field would be
                // added; the cell in turn uses _tblUNSPSCTableTrRow1 as its parent, which is
                // already assigned above.
                this.InitializeUNSPSCTableRow1Cell1Element();
                this._tblUNSPSCTableTrRow1.Cells.Add(this._tblUNSPSCTableTrRow1TdCell1);
                // Registration comes after the children, so the cell and tag are registered before
                // their row; the key "UNSPSCTableRow1" differs from the HTML-style Id set above.
                this.AddViewElementInstance("UNSPSCTableRow1", this._tblUNSPSCTableTrRow1);
            }
        }
        
        /// <summary>
        /// InitializeUNSPSCTableRow1Cell1Element
        /// </summary>
        public virtual void InitializeUNSPSCTableRow1Cell1Element() {
            if ((this._tblUNSPSCTableTrRow1TdCell1 == null)) {
                this._tblUNSPSCTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._tblUNSPSCTableTrRow1TdCell1.Controller = this;
                this._tblUNSPSCTableTrRow1TdCell1.Id = "tblUNSPSCTable_trRow1_tdCell1";
                // Two CSS classes are applied to this cell; the second-row cell gets no CssClass.
                this._tblUNSPSCTableTrRow1TdCell1.CssClass = "Field HideRemoveButton";
                this._tblUNSPSCTableTrRow1TdCell1.ParentElement = this._tblUNSPSCTableTrRow1;
                this._tblUNSPSCTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBuyerDossierCategoryTagElement();
                this._tblUNSPSCTableTrRow1TdCell1.ChildElements.Add(this._tagBuyerDossierCategoryTag);
                this.AddViewElementInstance("UNSPSCTableRow1Cell1", this._tblUNSPSCTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// InitializeBuyerDossierCategoryTagElement
        /// </summary>
        public virtual void InitializeBuyerDossierCategoryTagElement() {
            if ((this._tagBuyerDossierCategoryTag == null)) {
                // One empty wrapper instance is shared by HelpText and Title below, so both start
                // as the same empty value.
                StringValueWrapper _stringValueWrapper = new StringValueWrapper("");;
                this._tagBuyerDossierCategoryTag = new MVCViewTag("BusinessLine.Tendering.SearchPlannedAcquisitions.tagBuyerDossierCategoryTag");
                this._tagBuyerDossierCategoryTag.Controller = this;
                this._tagBuyerDossierCategoryTag.Id = "tagBuyerDossierCategoryTag";
                // ValueNode is a function, so the tag reads BuyerDossierSelectedCategoryDelete
                // from the model whenever it evaluates it, not once at initialization.
                this._tagBuyerDossierCategoryTag.ValueNode = () => this.Model.BuyerDossierSelectedCategoryDelete;
                // This relies on the cell field already being set, which holds when the tag is
                // built from InitializeUNSPSCTableRow1Cell1Element after the cell is assigned.
                this._tagBuyerDossierCategoryTag.ParentElement = this._tblUNSPSCTableTrRow1TdCell1;
                this._tagBuyerDossierCategoryTag.HelpText = _stringValueWrapper;
                this._tagBuyerDossierCategoryTag.Title = _stringValueWrapper;
                // The category list is passed as it is at this point, while the lambda runs once
                // per item: a category with Code "10" and Description "Paper" becomes a tag item
                // showing "Paper" with value "10", pointing at the BuyerDossierDeleteCategoryTag
                // action of this area and controller, with the current context URL and model key.
                this._tagBuyerDossierCategoryTag.ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(ValueNodeCollection_forDisplay: this.Model.BuyerDossierAcquisitionCategoryList, itemCreator: new MVCViewTagItemValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>((item)=>new MVCViewTagItem(null) {
                            Span = item.Value.Description,
                            Value = item.Value.Code,
                            AreaName = new StringValueWrapper(this.AreaName),
                            Controller = new StringValueWrapper(this.ControllerName),
                            Action = new StringValueWrapper("BuyerDossierDeleteCategoryTag"),
                            ContextUrl = this.CurrentContextUrl,
                            ModelKey = new StringValueWrapper(this.ModelKey.Value),
                        }));
                // NodeId is assigned only when the node exists and is enabled; a null or disabled
                // node keeps its current NodeId, yet the tag is still built and registered below.
                if (((this.Model.BuyerDossierSelectedCategoryDelete != null) 
                            && this.Model.BuyerDossierSelectedCategoryDelete.IsEnabled)) {
                    MVCViewElementNodeIdentifier _nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.BuyerDossierSelectedCategoryDelete);
                    // The identifier name matches the tag's Id, tying the model node to this
                    // element.
                    _nodeIdentifier.Name = "tagBuyerDossierCategoryTag";
                    this.Model.BuyerDossierSelectedCategoryDelete.NodeId = _nodeIdentifier;
                }

                // The tag is registered under "BuyerDossierCategoryTag", without the "tag" prefix
                // its Id carries.
                this.AddViewElementInstance("BuyerDossierCategoryTag", this._tagBuyerDossierCategoryTag);
            }
        }
        
        /// <summary>
        /// InitializeUNSPSCTableRow2Element
        /// </summary>
        public virtual void InitializeUNSPSCTableRow2Element() {
            // Same lazy pattern as row 1; a repeated call leaves the existing row and its
            // registration untouched.
            if ((this._tblUNSPSCTableTrRow2 == null)) {
                this._tblUNSPSCTableTrRow2 = new MVCViewTableRow(null);
                this._tblUNSPSCTableTrRow2.Controller = this;
                this._tblUNSPSCTableTrRow2.Id = "tblUNSPSCTable_trRow2";
                // The delegate reads SelectedCategoryDelete each time, so this row's visibility
                // follows the second tag's node rather than the buyer dossier node.
                this._tblUNSPSCTableTrRow2.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SelectedCategoryDelete.IsVisible);
                this._tblUNSPSCTableTrRow2.ParentElement = this._tblUNSPSCTable;
                this._tblUNSPSCTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Building the cell first ensures _tblUNSPSCTableTrRow2TdCell1 is non-null when it
                // is added to Cells.
                this.InitializeUNSPSCTableRow2Cell1Element();
                this._tblUNSPSCTableTrRow2.Cells.Add(this._tblUNSPSCTableTrRow2TdCell1);
                this.AddViewElementInstance("UNSPSCTableRow2", this._tblUNSPSCTableTrRow2);
            }
        }
        
        /// <summary>
        /// InitializeUNSPSCTableRow2Cell1Element
        /// </summary>
        public virtual void InitializeUNSPSCTableRow2Cell1Element() {
            if ((this._tblUNSPSCTableTrRow2TdCell1 == null)) {
                this._tblUNSPSCTableTrRow2TdCell1 = new MVCViewTableCell(null);
                this._tblUNSPSCTableTrRow2TdCell1.Controller = this;
                this._tblUNSPSCTableTrRow2TdCell1.Id = "tblUNSPSCTable_trRow2_tdCell1";
                this._tblUNSPSCTableTrRow2TdCell1.ParentElement = this._tblUNSPSCTableTrRow2;
                this._tblUNSPSCTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Unlike the first row, this cell holds an inner table instead of a tag directly,
                // so the tag sits two levels deeper.
                this.InitializeTblCategoryTagElement();
                this._tblUNSPSCTableTrRow2TdCell1.ChildElements.Add(this._tblTblCategoryTag);
                this.AddViewElementInstance("UNSPSCTableRow2Cell1", this._tblUNSPSCTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// InitializeTblCategoryTagElement
        /// </summary>
        public virtual void InitializeTblCategoryTagElement() {
            if ((this._tblTblCategoryTag == null)) {
                this._tblTblCategoryTag = new MVCViewTable(null);
                this._tblTblCategoryTag.Controller = this;
                this._tblTblCategoryTag.Id = "tblTblCategoryTag";
                // The inner table gets the "Form" class; the outer row cells do not share it.
                this._tblTblCategoryTag.CssClass = "Form";
                this._tblTblCategoryTag.ParentElement = this._tblUNSPSCTableTrRow2TdCell1;
                this._tblTblCategoryTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these Add calls fixes the order of ChildElements: the tag row comes
                // first, then the link row.
                this.InitializetrCategoryTagElement();
                this._tblTblCategoryTag.ChildElements.Add(this._trtrCategoryTag);
                // The link row is built after the tag row and appended as the table's second
                // child.
                this.InitializetrCategoryLinkElement();
                this._tblTblCategoryTag.ChildElements.Add(this._trtrCategoryLink);
                this.AddViewElementInstance("TblCategoryTag", this._tblTblCategoryTag);
            }
        }
        
        /// <summary>
        /// InitializetrCategoryTagElement
        /// </summary>
        public virtual void InitializetrCategoryTagElement() {
            if ((this._trtrCategoryTag == null)) {
                this._trtrCategoryTag = new MVCViewTableRow(null);
                this._trtrCategoryTag.Controller = this;
                this._trtrCategoryTag.Id = "trtrCategoryTag";
                this._trtrCategoryTag.ParentElement = this._tblTblCategoryTag;
                this._trtrCategoryTag.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs first so the Add below receives a built cell whose
                // parent points back to this row.
                this.InitializetdCategoryTagElement();
                this._trtrCategoryTag.Cells.Add(this._tdtdCategoryTag);
                this.AddViewElementInstance("trCategoryTag", this._trtrCategoryTag);
            }
        }
        
        /// <summary>
        /// InitializetdCategoryTagElement
        /// </summary>
        public virtual void InitializetdCategoryTagElement() {
            if ((this._tdtdCategoryTag == null)) {
                this._tdtdCategoryTag = new MVCViewTableCell(null);
                this._tdtdCategoryTag.Controller = this;
                this._tdtdCategoryTag.Id = "tdtdCategoryTag";
                this._tdtdCategoryTag.ParentElement = this._trtrCategoryTag;
                this._tdtdCategoryTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The tag is built here, after _tdtdCategoryTag is assigned, because the tag takes
                // that cell as its ParentElement.
                this.InitializeCategoryTagElement();
                this._tdtdCategoryTag.ChildElements.Add(this._tagCategoryTag);
                this.AddViewElementInstance("tdCategoryTag", this._tdtdCategoryTag);
            }
        }
        
        /// <summary>
        /// InitializeCategoryTagElement
        /// </summary>
        public virtual void InitializeCategoryTagElement() {
            if ((this._tagCategoryTag == null)) {
                // As in the first tag, one empty wrapper is shared by HelpText and Title.
                StringValueWrapper _stringValueWrapper = new StringValueWrapper("");;
                this._tagCategoryTag = new MVCViewTag("BusinessLine.Tendering.SearchPlannedAcquisitions.tagCategoryTag");
                this._tagCategoryTag.Controller = this;
                this._tagCategoryTag.Id = "tagCategoryTag";
                // Bound lazily to SelectedCategoryDelete, the same node whose IsVisible drives the
                // second outer row.
                this._tagCategoryTag.ValueNode = () => this.Model.SelectedCategoryDelete;
                this._tagCategoryTag.ParentElement = this._tdtdCategoryTag;
                this._tagCategoryTag.HelpText = _stringValueWrapper;
                this._tagCategoryTag.Title = _stringValueWrapper;
                // Items are built from AcquisitionCategoryList the same way as the first tag, but
                // each item targets the DeleteCategoryTag action instead of
                // BuyerDossierDeleteCategoryTag; Description becomes the shown span and Code the
                // submitted value.
                this._tagCategoryTag.ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(ValueNodeCollection_forDisplay: this.Model.AcquisitionCategoryList, itemCreator: new MVCViewTagItemValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>((item)=>new MVCViewTagItem(null) {
                            Span = item.Value.Description,
                            Value = item.Value.Code,
                            AreaName = new StringValueWrapper(this.AreaName),
                            Controller = new StringValueWrapper(this.ControllerName),
                            Action = new StringValueWrapper("DeleteCategoryTag"),
                            ContextUrl = this.CurrentContextUrl,
                            ModelKey = new StringValueWrapper(this.ModelKey.Value),
                        }));
                // Only a non-null, enabled SelectedCategoryDelete gets a node identifier;
                // otherwise the tag is registered without touching the node.
                if (((this.Model.SelectedCategoryDelete != null) 
                            && this.Model.SelectedCategoryDelete.IsEnabled)) {
                    MVCViewElementNodeIdentifier _nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SelectedCategoryDelete);
                    // The name "tagCategoryTag" equals this tag's Id.
                    _nodeIdentifier.Name = "tagCategoryTag";
                    this.Model.SelectedCategoryDelete.NodeId = _nodeIdentifier;
                }

                // Registered last, after the item creator and node identifier are in place, under
                // the key "CategoryTag".
                this.AddViewElementInstance("CategoryTag", this._tagCategoryTag);
            }
        }
    }
}
