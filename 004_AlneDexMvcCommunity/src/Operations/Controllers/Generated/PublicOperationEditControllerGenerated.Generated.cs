/*
 * Builds, on first use, the view elements of a public operation edit page: a location lookup made
 * of a hidden id field, a text box and a picker button, autocomplete spans for street addresses,
 * and rows and cells of a location table and of the main form table. Each Initialize method
 * creates its element only when the backing field is still null, so repeated calls reuse the same
 * instance. Container initializers call the child initializer first and then add the child's field
 * to their Cells or ChildElements collection. ParentElement is read from the parent's field at the
 * time of the call, so a parent not yet created is stored as null. Elements bound to a model value
 * get a ValueNode lambda, and, when that model node exists and is enabled, the node receives an
 * identifier naming the element.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    /// <summary>
    /// Generated class that represents controller PublicOperationEdit
    /// </summary>
    public abstract partial class PublicOperationEditControllerGenerated : Mvc.Community.CommunityControllerBase<Mvc.Community.Operations.Models.PublicOperationEditModel>
    {
        /// <summary>
        /// Creates the hidden field holding the selected location id under the lookup. Value is
        /// read from PublicOperationToSave.Value in the initializer, before the HasValue check
        /// below runs.
        /// </summary>
        public virtual void InitializePOLocationHiddenElement() {
            if ((_hdnPOLocationHidden == null)) {
                _hdnPOLocationHidden = new MVCViewHidden() {
                        Controller = this,
                        Id = @"hdnPOLocationHidden",
                        Name = @"hdnPOLocationHidden",
                        ValueNode = () => {
                                // The lambda re-reads the model each time it is invoked, so it
                                // follows later changes to LocationId, unlike the Value captured
                                // once at creation.
                                return this.Model.PublicOperationToSave.Value.LocationId;
                            },
                        ParentElement = this._lkpPOLocation,
                        Value = this.Model.PublicOperationToSave.Value.LocationId};
                // An identifier is attached only when an operation is present, LocationId is not
                // null and the node is enabled; otherwise NodeId is left as it was.
                if ((this.Model.PublicOperationToSave.HasValue && (null != this.Model.PublicOperationToSave.Value.LocationId))) {
                    if (this.Model.PublicOperationToSave.Value.LocationId.IsEnabled) {
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.PublicOperationToSave.Value.LocationId);
                        // The identifier takes the text box's name rather than this hidden field's
                        // own name, so the id node and the description node are both registered
                        // under txtPOLocationText.
                        nodeIdentifier.Name = @"txtPOLocationText";
                        this.Model.PublicOperationToSave.Value.LocationId.NodeId = nodeIdentifier;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the text box showing the location description, limited to 200 characters.
        /// </summary>
        public virtual void InitializePOLocationTextElement() {
            if ((_txtPOLocationText == null)) {
                // One wrapper around an empty string serves as both HelpText and Title, so the
                // tooltip and the help text share the same value object.
                StringValueWrapper __tooltipValueWrapper__ = new StringValueWrapper(@"");
                _txtPOLocationText = new MVCViewTextBox(@"Community.Operations.PublicOperationEdit.txtPOLocationText") {
                        Controller = this,
                        Id = @"txtPOLocationText",
                        Name = @"txtPOLocationText",
                        ValueNode = () => {
                                return this.Model.PublicOperationToSave.Value.LocationDescription;
                            },
                        ParentElement = this._lkpPOLocation,
                        HelpText = __tooltipValueWrapper__,
                        Title = __tooltipValueWrapper__,
                        Value = this.Model.PublicOperationToSave.Value.LocationDescription,
                        MaxLength = 200};
                // Same rule as for the hidden field: the description node is tagged only when
                // present and enabled.
                if ((this.Model.PublicOperationToSave.HasValue && (null != this.Model.PublicOperationToSave.Value.LocationDescription))) {
                    if (this.Model.PublicOperationToSave.Value.LocationDescription.IsEnabled) {
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.PublicOperationToSave.Value.LocationDescription);
                        nodeIdentifier.Name = @"txtPOLocationText";
                        this.Model.PublicOperationToSave.Value.LocationDescription.NodeId = nodeIdentifier;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the button that opens the location picker. No Text is set here, so the check
        /// below depends on the Text the button already carries.
        /// </summary>
        public virtual void InitializePOLocationButtonElement() {
            if ((_btnPOLocationButton == null)) {
                _btnPOLocationButton = new MVCViewButton() {
                        Controller = this,
                        Id = @"btnPOLocationButton",
                        ParentElement = this._lkpPOLocation};
                // When the text is a format wrapper, each of its parts becomes an entry with an
                // empty TranslationKey, and a part without a value becomes an empty Sentence. The
                // list is serialized into the data-sentencevalues attribute.
                if ((this._btnPOLocationButton.Text is StringFormatValueWrapper)) {
                    List<dynamic> __sentenceValues__ = new List<dynamic>();
                    StringFormatValueWrapper __sentenceValuesWrapper__ = (this._btnPOLocationButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __sentence__ in __sentenceValuesWrapper__.Values) {
                        __sentenceValues__.Add(new
                                     {
                                        TranslationKey = string.Empty, 
                                        Sentence = (__sentence__.HasValue ? __sentence__.Value : string.Empty)});
                    }
                    this._btnPOLocationButton.Attributes[@"data-sentencevalues"] = __sentenceValues__.SerializeToHtmlAttribute();
                }
                // A click opens the Search action of LocationSelectViewInMarketplace in the Common
                // area inside a modal dialog. Esc does not close it, the dialog's close control
                // does, and its iframe may scroll.
                this._btnPOLocationButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                                        ModalDialogId = @"LocationSelectView",
                                        ScrollBar = false,
                                        EscClose = false,
                                        ModalClose = true,
                                        ShowTitle = true,
                                        IframeScrollBar = true,
                                        AreaName = "Common",
                                        ControllerName = "LocationSelectViewInMarketplace",
                                        ActionName = "Search",
                                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, @"PublicOperationEdit", @"SelectLocation", false)});
                // Hands the dialog's target action name and the button to the base class's
                // GetServiceActionConfiguration.
                base.GetServiceActionConfiguration(new string[] {
                            @"LocationSelectViewInMarketplace.Search"}, this._btnPOLocationButton);
            }
        }

        /// <summary>
        /// Unlike the other initializers, this one caches nothing and builds a new span on every
        /// call, one per autocomplete row. The row index keeps ids distinct, for example row 2
        /// yields lkpPOLocation_acplAutoCompleteLocation_spnItemStreetAddress_2.
        /// </summary>
        public virtual MVCViewSpan InitializePOLocationAutoCompleteLocationItemStreetAddressElement(MVCViewElement parent, Mvc.Community.Common.Models.LocationModelValueNode item, int rowIdxAutoCompleteLocation) {
            MVCViewSpan result = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format(@"lkpPOLocation_acplAutoCompleteLocation_spnItemStreetAddress_{0}", rowIdxAutoCompleteLocation),
                    ValueNode = () => {
                            return item.Value.StreetAddress;
                        },
                    ParentElement = parent,
                    Text = ((item.HasValue && item.Value.StreetAddress.HasValue) ? item.Value.StreetAddress : null)};
            // Same sentence serialization as for the location button, applied to the span's text.
            if ((result.Text is StringFormatValueWrapper)) {
                List<dynamic> __sentenceValues__ = new List<dynamic>();
                StringFormatValueWrapper __sentenceValuesWrapper__ = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> __sentence__ in __sentenceValuesWrapper__.Values) {
                    __sentenceValues__.Add(new
                                {
                                    TranslationKey = string.Empty, 
                                    Sentence = (__sentence__.HasValue ? __sentence__.Value : string.Empty)});
                }
                result.Attributes[@"data-sentencevalues"] = __sentenceValues__.SerializeToHtmlAttribute();
            }
            // Tags the item's street address node with the row-specific id when it exists and is
            // enabled, so each row's node points at its own span.
            if ((item.HasValue && (null != item.Value.StreetAddress))) {
                if (item.Value.StreetAddress.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.StreetAddress);
                    nodeIdentifier.Name = string.Format(@"lkpPOLocation_acplAutoCompleteLocation_spnItemStreetAddress_{0}", rowIdxAutoCompleteLocation);
                    item.Value.StreetAddress.NodeId = nodeIdentifier;
                }
            }
            return result;
        }

        /// <summary>
        /// Third cell of the location table's first row, styled with the Validation CSS class. It
        /// has no children here.
        /// </summary>
        public virtual void InitializeLocationTableRow1Cell3Element() {
            if ((_tblLocationTableTrRow1TdCell3 == null)) {
                _tblLocationTableTrRow1TdCell3 = new MVCViewTableCell() {
                        Controller = this,
                        Id = @"tblLocationTable_trRow1_tdCell3",
                        CssClass = @"Validation",
                        ParentElement = this._tblLocationTableTrRow1};
            }
        }

        /// <summary>
        /// Second row of the location table, holding a single cell.
        /// </summary>
        public virtual void InitializeLocationTableRow2Element() {
            if ((_tblLocationTableTrRow2 == null)) {
                _tblLocationTableTrRow2 = new MVCViewTableRow() {
                        Controller = this,
                        Id = @"tblLocationTable_trRow2",
                        ParentElement = this._tblLocationTable};
                // The collection is created before the child initializer runs, and the cell is
                // added only after it has been built.
                this._tblLocationTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeLocationTableRow2Cell1Element();
                this._tblLocationTableTrRow2.Cells.Add(_tblLocationTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// The row's only cell spans three columns and holds the included location detail view.
        /// </summary>
        public virtual void InitializeLocationTableRow2Cell1Element() {
            if ((_tblLocationTableTrRow2TdCell1 == null)) {
                _tblLocationTableTrRow2TdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = @"tblLocationTable_trRow2_tdCell1",
                        ParentElement = this._tblLocationTableTrRow2,
                        ColumnSpan = new IntValueWrapper(3)};
                this._tblLocationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLocationTableRow2Cell1DossierLocationDetailElement();
                this._tblLocationTableTrRow2TdCell1.ChildElements.Add(_tblLocationTableTrRow2TdCell1IncDossierLocationDetail);
                // The span of 3 is assigned again after the include has been added to the cell.
                this._tblLocationTableTrRow2TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Embeds the LocationEditController view, with its LocationEditModel, inside this page.
        /// The included output is taken from the element with id ContentTable.
        /// </summary>
        public virtual void InitializeLocationTableRow2Cell1DossierLocationDetailElement() {
            if ((_tblLocationTableTrRow2TdCell1IncDossierLocationDetail == null)) {
                _tblLocationTableTrRow2TdCell1IncDossierLocationDetail = new MVCViewInclude<Mvc.Community.Common.Controllers.LocationEditController, Mvc.Community.Common.Models.LocationEditModel, Mvc.Community.Operations.Models.PublicOperationEditModel>("") {
                        Controller = this,
                        Id = @"tblLocationTable_trRow2_tdCell1_incDossierLocationDetail",
                        Name = @"tblLocationTable_trRow2_tdCell1_incDossierLocationDetail",
                        ParentElement = this._tblLocationTableTrRow2TdCell1,
                        RenderElementId = @"ContentTable"};
                // The included view's model is produced by a
                // PublicOperationEditDossierLocationDetailModelCreator built from this page's
                // model, which ties the nested editor to the current operation.
                _tblLocationTableTrRow2TdCell1IncDossierLocationDetail.ModelCreator = new PublicOperationEditDossierLocationDetailModelCreator(this.Model);
            }
        }

        /// <summary>
        /// Third row of the main form table, with one cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Element() {
            if ((_frmMainFormTblMainTableTrRow3 == null)) {
                _frmMainFormTblMainTableTrRow3 = new MVCViewTableRow() {
                        Controller = this,
                        Id = @"frmMainForm_tblMainTable_trRow3",
                        ParentElement = this._frmMainFormTblMainTable};
                this._frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow3Cell1Element();
                this._frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// The cell that holds the toolbar placeholder. The placeholder initializer runs before its
        /// field is added to ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element() {
            if ((_frmMainFormTblMainTableTrRow3TdCell1 == null)) {
                _frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = @"frmMainForm_tblMainTable_trRow3_tdCell1",
                        ParentElement = this._frmMainFormTblMainTableTrRow3};
                this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
                this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
            }
        }
    }
}
