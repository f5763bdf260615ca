/*
 * Builds part of a page's view-element tree on demand, as a chain of initializers that each create
 * one element the first time they run. It covers the second row of the search table, which holds a
 * "Type: " label, a nested table and an empty Validation cell. It also covers the third row: two
 * empty spacer cells and a cell holding the clear button. The nested table has two rows: one holds
 * a tag control built from Model.ProcedureSelectionEntities, the other an "Add" link whose click
 * opens a modal picker. Each initializer sets Controller, Id, CSS class and ParentElement, builds
 * its children and adds them to its collection. Children read their parent's field as
 * ParentElement, so the tree must be built top-down, each parent's field assigned before its
 * children's initializers run. Label and link both copy their Text's placeholder values into a
 * data-sentencevalues attribute, but only when that Text is a format wrapper.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
namespace AlneDex.Mvc.Community.App.Controllers.Generated {
    /// <summary>
    /// Controller: AnnualPurchasingPlanEditPublicControllerGenerated
    /// Url: AnnualPurchasingPlanEditPublic
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel> {
        
        /// <summary>
        /// Builds the label cell of the type row. Like every Initialize method here, it runs its
        /// body only while the backing field is null. A second call returns at once, so the element
        /// is neither rebuilt nor added to its parent a second time. The row referenced as
        /// ParentElement must already be assigned before this runs; otherwise the cell is created
        /// with a null parent.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Cell1Element() {
            #line 351 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // The field also marks the cell as built. If the cell field were set back to null
            // while _lblTypeLabel stayed set, a second call would make a new cell. It would then
            // add the old label, whose ParentElement still points at the first cell, because
            // InitializeTypeLabelElement would return at its own guard.
            if ((this._tblSearchAcquisitionTableTrRow2TdCell1 == null)) {
                #line default
                #line 351 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // Cells, rows and tables in this class pass null to their constructor. Only the
                // label, tag and link pass a key string. The Id joins table, row and cell names
                // with underscores, giving tblSearchAcquisitionTable_trRow2_tdCell1 here and the
                // same pattern in the other outer-table cells.
                this._tblSearchAcquisitionTableTrRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tblSearchAcquisitionTable_trRow2_tdCell1", 
                    CssClass = "Label", 
                    ParentElement = this._tblSearchAcquisitionTableTrRow2};
                #line 351 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The collection is created empty before any child is built, so the Add below has
                // a list to go into. A cell whose initializer skips this step, as the Validation
                // cell and the two spacers do, gets no children in this code.
                this._tblSearchAcquisitionTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #line 366 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The child must be initialized before the Add below. If the order is reversed,
                // the Add puts a null field into the collection.
                this.InitializeTypeLabelElement();
                #line 367 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The label already names this cell as its ParentElement, set in its own
                // initializer from this cell's field. This Add records the other direction of that
                // link, from the cell down to the label.
                this._tblSearchAcquisitionTableTrRow2TdCell1.ChildElements.Add(this._lblTypeLabel);
                #line default
                #line 351 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 351 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// Builds the "Type: " caption. One wrapper instance is shared by HelpText, Title and Text,
        /// so changing it changes all three at once.
        /// </summary>
        public virtual void InitializeTypeLabelElement() {
            #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // The guard also covers the attribute step below. data-sentencevalues is therefore
            // computed once, from the Text assigned on the first call, and is not refreshed on
            // later calls.
            if ((this._lblTypeLabel == null)) {
                #line default
                #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The caption string keeps its colon and trailing space as part of the text, and
                // all three display properties show exactly this string.
                StringValueWrapper val = new StringValueWrapper("Type: ");
                #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The constructor string is Community.App.AnnualPurchasingPlanEditPublic followed
                // by the element's Id. The same pattern holds for the tag and the link below, so a
                // renamed Id leaves the two out of step unless both change. The label's
                // ParentElement is read from the cell field at this moment, so a null field gives
                // a null parent.
                this._lblTypeLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblTypeLabel") {
                        Controller = this, 
                        Id = "lblTypeLabel", 
                        ParentElement = this._tblSearchAcquisitionTableTrRow2TdCell1, 
                        HelpText = val, 
                        Title = val, 
                        Text = val};
                #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // This branch runs only when Text is a format wrapper, which needs placeholder
                // values on the client. A plain string wrapper such as the one assigned above
                // skips it, and then no data-sentencevalues attribute is written.
                if ((this._lblTypeLabel.Text is StringFormatValueWrapper)) {
                    #line default
                    #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // A new list is made for each build. The attribute then holds only the values
                    // of this Text, in the order they are read.
                    List<object> valuesList = new List<object>();
                    #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // The is-check above has already matched, so this cast cannot produce null. It
                    // is here only to reach the Values collection.
                    StringFormatValueWrapper sentenceValues = (this._lblTypeLabel.Text as StringFormatValueWrapper);
                    #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // Values is walked in its own order, and that order is kept in the attribute.
                    // A format wrapper with no values still enters this branch, and the attribute
                    // is then written as an empty array.
                    foreach (IValueWrapper<string> sentenceValue in sentenceValues.Values) {
                        #line default
                        #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                        // Each entry has an empty Key, and a value that has none becomes an empty
                        // string. The list therefore keeps one entry per placeholder, in order.
                        // For example, the values "5" and an unset value give
                        // [{Key:"",Value:"5"},{Key:"",Value:""}].
                        valuesList.Add(new {
                            Key = string.Empty, 
                            Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    #line 373 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // The list is serialized for use inside an HTML attribute rather than as raw
                    // JSON, so quotes in the values do not end the attribute.
                    this._lblTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                    #line default
                    #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                }
                #line default
                #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 362 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// Builds the field cell of the type row. It holds a nested table: the tags go in one row
        /// and the Add link goes in the row below.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Cell2Element() {
            #line 378 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // On the first call, this single guard leads to the building of the whole nested
            // structure: the tag table, both of its rows, their cells, the tag control and the Add
            // link, all in one pass through the chain of initializers.
            if ((this._tblSearchAcquisitionTableTrRow2TdCell2 == null)) {
                #line default
                #line 378 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // CssClass Field places this cell between the Label cell and the Validation cell
                // of the same row. Its parent is read from the row field at this moment, so that
                // row must already be assigned.
                this._tblSearchAcquisitionTableTrRow2TdCell2 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tblSearchAcquisitionTable_trRow2_tdCell2", 
                    CssClass = "Field", 
                    ParentElement = this._tblSearchAcquisitionTableTrRow2};
                #line 378 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The collection must exist before the nested table is built and added below.
                // Otherwise the Add would have no list to put the table into.
                this._tblSearchAcquisitionTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #line 399 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // Building the nested table builds its two rows in turn. The table reads this
                // cell's field as its ParentElement, which is why the cell is assigned above
                // before this call.
                this.InitializeTblTypeTagElement();
                #line 400 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // Only the nested table is placed directly in this cell. The tag control and the
                // Add link are reached through the table's rows, not added to this cell.
                this._tblSearchAcquisitionTableTrRow2TdCell2.ChildElements.Add(this._tblTblTypeTag);
                #line default
                #line 378 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 378 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// Row order matters here. The tag row is added before the Add row, so the Add link renders
        /// under the chosen tags. Swapping the two Add calls moves the link above them.
        /// </summary>
        public virtual void InitializeTblTypeTagElement() {
            #line 395 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // Running this alone, before the Field cell exists, would give the table a null
            // ParentElement. Running it again after that cell is built would not repair the
            // parent, because the guard skips the body.
            if ((this._tblTblTypeTag == null)) {
                #line default
                #line 395 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The nested table uses the Form CSS class and takes the Field cell as its parent.
                // InitializeSearchAcquisitionTableRow2Cell2Element assigns that cell before it
                // calls this method.
                this._tblTblTypeTag = new MVCViewTable(null) {
                        Controller = this, 
                        Id = "tblTblTypeTag", 
                        CssClass = "Form", 
                        ParentElement = this._tblSearchAcquisitionTableTrRow2TdCell2};
                #line 395 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // A table keeps its rows in ChildElements, while a row keeps its cells in a
                // separate Cells collection. That is why the two kinds of container are filled
                // through different properties.
                this._tblTblTypeTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #line 406 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // Building the tag row also builds its cell and the tag control. The tag control
                // reads Model.ProcedureSelectionEntities when it is constructed, so the model must
                // already be available at this point.
                this.InitializetrTypeTagElement();
                #line 407 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The tag row becomes the first child of the nested table.
                this._tblTblTypeTag.ChildElements.Add(this._trtrTypeTag);
                #line 425 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The Add row takes this table's field as its parent, just as the tag row does.
                // The two rows are therefore siblings, and neither reads the other.
                this.InitializetrTypeAddElement();
                #line 426 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // On the first build the table ends with exactly two rows: the tag row first and
                // the Add row second.
                this._tblTblTypeTag.ChildElements.Add(this._trtrTypeAdd);
                #line default
                #line 395 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 395 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// A single-cell row that wraps the tag control.
        /// </summary>
        public virtual void InitializetrTypeTagElement() {
            #line 402 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // This initializer is reached from InitializeTblTypeTagElement after the nested table
            // is assigned. Called earlier, it would give the row a null parent.
            if ((this._trtrTypeTag == null)) {
                #line default
                #line 402 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // Neither this row nor its cell sets a CssClass, unlike the cells of the outer
                // table.
                this._trtrTypeTag = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "trtrTypeTag", 
                    ParentElement = this._tblTblTypeTag};
                #line 402 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The cell collection is created empty before the single cell is built and added.
                this._trtrTypeTag.Cells = new MVCViewTableCellCollection();
                #line 404 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The cell reads this row's field as its parent, so the row must be assigned above
                // before this call.
                this.InitializetdTypeTagElement();
                #line 405 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The row ends with one cell, the same count as the Add row beneath it.
                this._trtrTypeTag.Cells.Add(this._tdtdTypeTag);
                #line default
                #line 402 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 402 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// The cell that hosts the tag control. It must exist before InitializeTypeTagElement runs,
        /// because the tag takes this cell as its parent.
        /// </summary>
        public virtual void InitializetdTypeTagElement() {
            #line 418 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // Called on its own while _trtrTypeTag is still null, this builds a cell with a null
            // parent. That parent is never repaired, because later calls stop at this guard.
            if ((this._tdtdTypeTag == null)) {
                #line default
                #line 418 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The Ids tdtdTypeTag and trtrTypeTag repeat their prefix. They are used as they
                // stand, and other code that looks elements up by Id must use the same spelling.
                this._tdtdTypeTag = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tdtdTypeTag", 
                    ParentElement = this._trtrTypeTag};
                #line 418 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The child collection is created before the tag control is added to it.
                this._tdtdTypeTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #line 420 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The tag's item creator is handed the Model.ProcedureSelectionEntities reference
                // as it stands at this call. A model not yet loaded at this point is passed in as
                // it is.
                this.InitializeTypeTagElement();
                #line 421 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The tag control is the only child of this cell.
                this._tdtdTypeTag.ChildElements.Add(this._tagTypeTag);
                #line default
                #line 418 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 418 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// Builds the removable tags, one per chosen procedure type. Its empty help and title
        /// wrapper is shared by both properties.
        /// </summary>
        public virtual void InitializeTypeTagElement() {
            #line 475 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // The guard also covers the NodeId step at the end of this method. Later calls do not
            // stamp the selected node again, even if Model.SelectedPPCToDelete has been replaced
            // since the first build.
            if ((this._tagTypeTag == null)) {
                #line default
                #line 475 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // An empty string wrapper. No Text is set on the tag itself; only its help text
                // and title use this wrapper.
                StringValueWrapper val = new StringValueWrapper("");
                #line 475 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The tag takes its data from two sources. ValueNode gives the node the tag is
                // bound to, and ItemCreator turns each node of Model.ProcedureSelectionEntities
                // into one removable item.
                this._tagTypeTag = new MVCViewTag("Community.App.AnnualPurchasingPlanEditPublic.tagTypeTag") {
                        Controller = this, 
                        Id = "tagTypeTag", 
                        ValueNode = () => {
                                #line 477 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                                // ValueNode is a lambda, so SelectedPPCToDelete is read each time
                                // the tag asks for it, not once here. A model property replaced
                                // after this method runs is still seen.
                                return this.Model.SelectedPPCToDelete;
                            }, 
                        ParentElement = this._tdtdTypeTag, 
                        HelpText = val, 
                        Title = val, 
                        ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode, AlneDex.Mvc.Community.Tendering.Models.PPCatalogModel>(this.Model.ProcedureSelectionEntities, new MVCViewTagItemValueNodeCreator<AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode, AlneDex.Mvc.Community.Tendering.Models.PPCatalogModel>(delegate(AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode item) {
                                #line 482 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                                // Each tag shows the entry's Label and carries its Name as the
                                // value. Removing a tag posts to the DeleteTypeTag action on this
                                // same area and controller, with the current context URL and model
                                // key. That lets the action find the same model instance.
                                // ModelKey.Value is read when each item is built, not when this
                                // method runs.
                                return new MVCViewTagItem(null) {
                                    Span = item.Value.Label, 
                                    Value = item.Value.Name, 
                                    AreaName = new StringValueWrapper(this.AreaName), 
                                    Controller = new StringValueWrapper(this.ControllerName), 
                                    Action = new StringValueWrapper("DeleteTypeTag"), 
                                    ContextUrl = this.CurrentContextUrl, 
                                    ModelKey = new StringValueWrapper(this.ModelKey.Value)};
                            }))};
                #line 494 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // A node id is attached only when a selection exists and is enabled. A null or
                // disabled selection is left without one.
                if (((this.Model.SelectedPPCToDelete != null) 
                            && this.Model.SelectedPPCToDelete.IsEnabled)) {
                    #line default
                    #line 495 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // The identifier is built from the selected node itself, and the same node
                    // receives it just below. The node then carries a reference that names this
                    // tag.
                    MVCViewElementNodeIdentifier mvcViewElementIdentifier = new MVCViewElementNodeIdentifier(this.Model.SelectedPPCToDelete);
                    #line 496 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // This name must stay equal to the tag's Id, "tagTypeTag", so that the node
                    // identifier points back to this element.
                    mvcViewElementIdentifier.Name = "tagTypeTag";
                    #line 497 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // The id is stored on the model node, not on the tag. This happens only on the
                    // first build, inside the guard, and only under the null and IsEnabled check
                    // above.
                    this.Model.SelectedPPCToDelete.NodeId = mvcViewElementIdentifier;
                    #line default
                    #line 494 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                }
                #line default
                #line 475 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 475 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// The row that holds the Add link. Its table adds it after the tag row.
        /// </summary>
        public virtual void InitializetrTypeAddElement() {
            #line 465 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // Like the tag row, this row must be built after the nested table is assigned.
            // Otherwise it receives a null parent that later calls never correct.
            if ((this._trtrTypeAdd == null)) {
                #line default
                #line 465 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // This row is a sibling of the tag row: it has the same parent table field and no
                // CSS class.
                this._trtrTypeAdd = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "trtrTypeAdd", 
                    ParentElement = this._tblTblTypeTag};
                #line 465 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The empty cell collection must exist before the Add cell is built and added to
                // it.
                this._trtrTypeAdd.Cells = new MVCViewTableCellCollection();
                #line 467 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // Building the cell also builds the link and registers the link's click trigger.
                this.InitializetdTypeAddElement();
                #line 468 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // This row holds a single cell.
                this._trtrTypeAdd.Cells.Add(this._tdtdTypeAdd);
                #line default
                #line 465 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 465 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// The cell that hosts the Add link. It must be assigned before InitializeTypeElement runs,
        /// since the link uses it as its parent.
        /// </summary>
        public virtual void InitializetdTypeAddElement() {
            #line 502 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // Only the first call builds the cell. A second call leaves the existing cell and its
            // link as they are.
            if ((this._tdtdTypeAdd == null)) {
                #line default
                #line 502 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The cell reads its parent from the Add row field at this moment.
                this._tdtdTypeAdd = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tdtdTypeAdd", 
                    ParentElement = this._trtrTypeAdd};
                #line 502 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The child collection is created before the link is built and added.
                this._tdtdTypeAdd.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #line 504 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The link's modal trigger is added to OnClick inside the link's own guard.
                // Repeated calls therefore register it once, not once per call.
                this.InitializeTypeElement();
                #line 505 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The link is the only child of this cell.
                this._tdtdTypeAdd.ChildElements.Add(this._lnkType);
                #line default
                #line 502 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 502 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// Builds the "Add" link that opens the procedure-type picker. Text, Title and HelpText
        /// share one wrapper.
        /// </summary>
        public virtual void InitializeTypeElement() {
            #line 537 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // Because the OnClick.Add near the end sits inside this guard, calling the method
            // again cannot add a second modal trigger to the same link.
            if ((this._lnkType == null)) {
                #line default
                #line 537 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // A plain string wrapper, so the placeholder branch below does not run for this
                // link as written.
                StringValueWrapper val = new StringValueWrapper("Add");
                #line 537 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // CssClass holds two class names separated by a space, so the rendered link
                // carries both the blue-button class and ActionLink. The link's parent is read
                // from the Add cell field at this moment.
                this._lnkType = new MVCViewLink("Community.App.AnnualPurchasingPlanEditPublic.lnkType") {
                        Controller = this, 
                        Id = "lnkType", 
                        CssClass = "FenlalioBlueButton ActionLink", 
                        ParentElement = this._tdtdTypeAdd, 
                        HelpText = val, 
                        Title = val, 
                        Text = val, 
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                                    #line 570 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                                    // The delegate returns false for every model state, so nothing
                                    // here ever makes the link open in a new window.
                                    return false;
                                })};
                #line 555 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The same placeholder handling as for the label. It applies only if Text is a
                // format wrapper, and unset values become empty strings.
                if ((this._lnkType.Text is StringFormatValueWrapper)) {
                    #line default
                    #line 555 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // A new list is made for this link, separate from the label's list.
                    List<object> valuesList = new List<object>();
                    #line 555 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // The is-check has already matched, so this cast cannot be null. It is used
                    // only to reach Values.
                    StringFormatValueWrapper sentenceValues = (this._lnkType.Text as StringFormatValueWrapper);
                    #line 555 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // Entries are added in the order Values yields them.
                    foreach (IValueWrapper<string> sentenceValue in sentenceValues.Values) {
                        #line default
                        #line 555 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                        // Key is empty for every entry, and only Value carries data. For example,
                        // a single unset value gives [{Key:"",Value:""}].
                        valuesList.Add(new {
                            Key = string.Empty, 
                            Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    #line 571 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                    // This is written only inside the format branch. With the plain "Add" wrapper
                    // assigned above, the link gets no data-sentencevalues attribute.
                    this._lnkType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                    #line default
                    #line 555 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                }
                #line 573 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // A click opens the picker as a 700 by 400 modal running the Search action of
                // FilterProcedureTypePublicSupport. The area is the fixed string "App" rather than
                // this.AreaName, which the tag items use. EscClose is false while ModalClose is
                // true. The dialog itself has no scroll bar, and scrolling happens inside its
                // iframe. The ModalDialogId "FilterProcedureTypeModal" identifies the dialog.
                this._lnkType.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                        {
                            ModalDialogId = "FilterProcedureTypeModal", 
                            DialogHeight = 400, 
                            DialogWidth = 700, 
                            ScrollBar = false, 
                            EscClose = false, 
                            ModalClose = true, 
                            ShowTitle = true, 
                            IframeScrollBar = true, 
                            AreaName = "App", 
                            ControllerName = "FilterProcedureTypePublicSupport", 
                            ActionName = "Search"});
                #line default
                #line 537 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 537 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// The third cell of the type row, with the Validation class. Nothing is added to it here,
        /// so it has no ChildElements collection of its own.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Cell3Element() {
            #line 582 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // The guard lets this cell be built once. Rows that call it more than once still share
            // one instance.
            if ((this._tblSearchAcquisitionTableTrRow2TdCell3 == null)) {
                #line default
                #line 582 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The Validation class places this cell in the third column of the type row, above
                // the right-aligned clear-button cell of row 3.
                this._tblSearchAcquisitionTableTrRow2TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tblSearchAcquisitionTable_trRow2_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._tblSearchAcquisitionTableTrRow2};
                #line default
                #line 582 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 582 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// Builds the last row of the filter table. It has three cells, like the type row, so the
        /// columns stay aligned: two empty cells, then the clear button.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Element() {
            #line 591 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // On the first call this builds the row, its three cells and the clear button in one
            // pass. Later calls change nothing.
            if ((this._tblSearchAcquisitionTableTrRow3 == null)) {
                #line default
                #line 591 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The row's parent is the outer table field _tblSearchAcquisitionTable, so that
                // table must be assigned before this runs.
                this._tblSearchAcquisitionTableTrRow3 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "tblSearchAcquisitionTable_trRow3", 
                    ParentElement = this._tblSearchAcquisitionTable};
                #line 591 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // A new, empty cell collection is assigned before any cell is added, so the three
                // Adds below start from zero cells.
                this._tblSearchAcquisitionTableTrRow3.Cells = new MVCViewTableCellCollection();
                #line 593 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // Cells are added in column order, and each is initialized before it is added so
                // that no null cell enters the collection.
                this.InitializeSearchAcquisitionTableRow3Cell1Element();
                #line 594 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The first cell sits under the Label column of the type row.
                this._tblSearchAcquisitionTableTrRow3.Cells.Add(this._tblSearchAcquisitionTableTrRow3TdCell1);
                #line 596 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The second spacer is built the same way as the first: it has no CSS class and no
                // children.
                this.InitializeSearchAcquisitionTableRow3Cell2Element();
                #line 597 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The second cell sits under the Field column.
                this._tblSearchAcquisitionTableTrRow3.Cells.Add(this._tblSearchAcquisitionTableTrRow3TdCell2);
                #line 599 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // Building the third cell also builds the clear button inside it.
                this.InitializeSearchAcquisitionTableRow3Cell3Element();
                #line 600 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // After this Add the row holds three cells in column order, matching the three
                // cells of the type row.
                this._tblSearchAcquisitionTableTrRow3.Cells.Add(this._tblSearchAcquisitionTableTrRow3TdCell3);
                #line default
                #line 591 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 591 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// An empty spacer under the label column. It gets no child collection.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Cell1Element() {
            #line 616 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // Once built, the spacer is kept. Later calls leave it unchanged.
            if ((this._tblSearchAcquisitionTableTrRow3TdCell1 == null)) {
                #line default
                #line 616 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // It has no CSS class and no ChildElements assignment. It only takes up the first
                // column.
                this._tblSearchAcquisitionTableTrRow3TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tblSearchAcquisitionTable_trRow3_tdCell1", 
                    ParentElement = this._tblSearchAcquisitionTableTrRow3};
                #line default
                #line 616 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 616 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// An empty spacer under the field column. It gets no child collection.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Cell2Element() {
            #line 625 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // Once built, this spacer is kept as well. Later calls leave it unchanged.
            if ((this._tblSearchAcquisitionTableTrRow3TdCell2 == null)) {
                #line default
                #line 625 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // Like the first spacer, it has no class and no child collection. It only takes up
                // the second column.
                this._tblSearchAcquisitionTableTrRow3TdCell2 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tblSearchAcquisitionTable_trRow3_tdCell2", 
                    ParentElement = this._tblSearchAcquisitionTableTrRow3};
                #line default
                #line 625 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 625 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
        
        /// <summary>
        /// Holds the button that clears the acquisition filter, right-aligned by its TextAlignRight
        /// class.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Cell3Element() {
            #line 635 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            // The guard also keeps the clear button from being added to this cell twice.
            if ((this._tblSearchAcquisitionTableTrRow3TdCell3 == null)) {
                #line default
                #line 635 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The TextAlignRight class right-aligns the cell's content. The cell takes the
                // row-3 field as its parent.
                this._tblSearchAcquisitionTableTrRow3TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "tblSearchAcquisitionTable_trRow3_tdCell3", 
                    CssClass = "TextAlignRight", 
                    ParentElement = this._tblSearchAcquisitionTableTrRow3};
                #line 635 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // This is the only cell in row 3 that gets a child collection, because it is the
                // only one that holds an element.
                this._tblSearchAcquisitionTableTrRow3TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #line 641 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The button must be initialized before it is added. Otherwise a null element
                // would be placed in the cell.
                this.InitializeCleanAcquisitionsFilterButtonElement();
                #line 642 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
                // The clear button is the only child of this cell.
                this._tblSearchAcquisitionTableTrRow3TdCell3.ChildElements.Add(this._btnCleanAcquisitionsFilterButton);
                #line default
                #line 635 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
            }
            #line default
            #line 635 "C:\Projects_ALNEDEX\BIOS\Source\UI\Web\AlneDex.Mvc.Community.App\Controllers\Generated\AnnualPurchasingPlanEditPublicControllerGenerated.cs"
        }
    }
}
