/*
 * Builds, once, the bottom row of the main table: a row holding one cell, which holds a toolbar
 * with a back link on its left and activate, deactivate, delete and close-popup controls on its
 * right. Each Initialize method returns at once if its backing field is already set; otherwise it
 * creates the element, sets Controller, Id and ParentElement, then calls the initializer of each
 * child before adding that child's field, so collections never receive an unbuilt element. The
 * toolbar reads the top-row perspective toolbar field, so that field must exist first. The
 * activate and deactivate buttons show only in their matching perspective and post the grid
 * selection by Ajax.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    
    
    /// <summary>
    /// RecognizedCertificateManagementBulkActionControllerGenerated
    /// </summary>
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionModel> {

        /// <summary>
        /// Entry point for the bottom row; because of the null guard, calling it again after the
        /// row exists changes nothing and does not rebuild the cells. ParentElement takes whatever
        /// _tblMainTable holds at this moment, so the main table should be initialized first for
        /// the link to be set.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement() {
            if ((this._tblMainTableTrRowBottom == null)) {
                this._tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblMainTableTrRowBottom.Controller = this;
                this._tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
                this._tblMainTableTrRowBottom.ParentElement = this._tblMainTable;
                this._tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer runs before Add so that the field being added has been
                // assigned; if the cell was already built by an earlier call, that same instance
                // is added to the new collection.
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the bottom row, parented to the row field, so the row field
        /// must be assigned before this runs, which InitializeMainTableRowBottomElement ensures by
        /// creating the row first.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() {
            if ((this._tblMainTableTrRowBottomTdCell1 == null)) {
                this._tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblMainTableTrRowBottomTdCell1.Controller = this;
                this._tblMainTableTrRowBottomTdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
                this._tblMainTableTrRowBottomTdCell1.ParentElement = this._tblMainTableTrRowBottom;
                // Unlike the row's typed cell collection, the cell holds a general element
                // collection, which is what lets a toolbar widget be placed in it.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // As with the row, the toolbar is built before it is added, keeping the
                // parent-first, child-second order used throughout.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        /// <summary>
        /// Builds the toolbar widget, typed over the controller's PerpectiveFoldersEnum, and fills
        /// its left and right element lists.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)) {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.RecognizedCertificateManagementBulkActionControllerGenerated.PerpectiveFoldersEnum>("");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv";
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.CssClass = "ToolBarPlaceHolder";
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.ParentElement = this._tblMainTableTrRowBottomTdCell1;
                // Both DefaultSelected and Selected are read from
                // _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, so if that field is still null
                // these lines throw a NullReferenceException; the top-row toolbar has to be
                // initialized before this method runs.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.ReleaseName = "Community";
                // The translation function ignores folderName and wraps folderLabel unchanged, so
                // labels show as given; for example the pair ("Active", "Active certificates")
                // yields "Active certificates".
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.TranslatedTextFunction = ((folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel));
                // The order of Add calls fixes the order inside each collection: the left side
                // gets only the back link, and the right side gets activate, deactivate, delete
                // and close-popup in that order.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // The back link field is read right after this call, so its initializer must
                // assign it or a null entry is added.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                // Delete and close-popup follow the same build-then-add pattern as the activate
                // and deactivate buttons.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The hook runs only after every left and right element has been added, so an
                // override sees the complete toolbar; it runs only on the first build, since later
                // calls skip the whole block.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        /// <summary>
        /// Builds the activate button, its click trigger and its visibility rule, then registers it
        /// under its service action name.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)) {
                // One wrapper serves as both help text and button text, so both show "Activate".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper trigger_helptext = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate";
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.CssClass = "btn btn-secondary btn-sm";
                // Visibility is a delegate, so it is evaluated when read against the current
                // Model.CurrentPerspective rather than fixed now; it yields true only when the
                // perspective equals Activate, and false for every other value.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate));
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate)).HelpText = trigger_helptext;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text = trigger_helptext;
                // This branch runs only when Text holds a StringFormatValueWrapper; each of its
                // Values becomes an entry with an empty translationkey and the value's text, or an
                // empty string when HasValue is false. For example, values "3" and an unset value
                // give entries with defaulttext "3" and "", serialized into the
                // data-sentencevalues attribute.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> stringValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringWrapper.Values) {
                        stringValues.Add(new { translationkey = string.Empty, defaulttext = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(item)).HasValue ? item.Value : string.Empty });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                // The click trigger calls ActivateRecognizedCertificates on the
                // RecognizedCertificateManagementBulkAction controller in the area given by
                // AREA_NAME, as an Ajax POST with BlockForm set.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivateOnClick = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivateOnClick.AreaName = AREA_NAME;
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivateOnClick.ControllerName = "RecognizedCertificateManagementBulkAction";
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivateOnClick.ActionName = "ActivateRecognizedCertificates";
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivateOnClick.UseAjax = true;
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivateOnClick.BlockForm = true;
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivateOnClick.Method = System.Web.Mvc.HttpVerbs.Post;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewActionBaseTrigger)(tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivateOnClick)).Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // Three arguments go with the call: the result grid's
                                    // selection, located through GetId and allowing several rows,
                                    // then perspective and initAction. Those last two are turned
                                    // into strings by ToString here, at build time, so unlike
                                    // IsVisible they keep the values the model had when the button
                                    // was first built, even if the model changes later.
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                            GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}});
                // The trigger is attached only after its arguments are set, so the button's
                // OnClick list never holds a trigger without them.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivateOnClick);
                // The button is passed together with the single action key
                // "RecognizedCertificateManagementBulkAction.ActivateRecognizedCertificates",
                // after its trigger has been attached.
                this.GetServiceActionConfiguration(new string[] {
                            "RecognizedCertificateManagementBulkAction.ActivateRecognizedCertificates"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }

        /// <summary>
        /// Mirrors the activate button step for step; it differs only in its text, its visibility
        /// perspective, its element Id and the action it posts to, so a change to one button
        /// usually needs the same change in the other.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)) {
                // Both the help text and the visible text of this button read "Deactivate".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper trigger_helptext = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate";
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.CssClass = "btn btn-secondary btn-sm";
                // Visible only while Model.CurrentPerspective equals Deactivate; because the two
                // rules test different values, the activate and deactivate buttons are never shown
                // together.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate));
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate)).HelpText = trigger_helptext;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text = trigger_helptext;
                // Same sentence-values handling as the activate button: entries with an empty
                // translationkey and the value text, or an empty string when a value is unset,
                // serialized into data-sentencevalues.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> stringValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringWrapper.Values) {
                        stringValues.Add(new { translationkey = string.Empty, defaulttext = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(item)).HasValue ? item.Value : string.Empty });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivateOnClick = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivateOnClick.AreaName = AREA_NAME;
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivateOnClick.ControllerName = "RecognizedCertificateManagementBulkAction";
                // The target action is DeactivateRecognizedCertificates on the same controller and
                // area, again sent by Ajax POST with BlockForm set.
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivateOnClick.ActionName = "DeactivateRecognizedCertificates";
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivateOnClick.UseAjax = true;
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivateOnClick.BlockForm = true;
                tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivateOnClick.Method = System.Web.Mvc.HttpVerbs.Post;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewActionBaseTrigger)(tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivateOnClick)).Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // Same selection, perspective and initAction arguments as the
                                    // activate trigger, with perspective and initAction captured
                                    // as strings when the button is built.
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                            GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}});
                // The finished trigger, arguments included, is added to the button's OnClick list.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivateOnClick);
                // Passes the button with the single action key
                // "RecognizedCertificateManagementBulkAction.DeactivateRecognizedCertificates",
                // again only after the trigger has been attached.
                this.GetServiceActionConfiguration(new string[] {
                            "RecognizedCertificateManagementBulkAction.DeactivateRecognizedCertificates"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
    }
}
#pragma warning restore 1591
