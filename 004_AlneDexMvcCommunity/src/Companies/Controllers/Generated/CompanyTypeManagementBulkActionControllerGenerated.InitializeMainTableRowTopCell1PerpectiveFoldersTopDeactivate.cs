/*
 * Lazily builds the server-side view elements for one part of the company-type bulk-action page:
 * the Deactivate, Delete, Close and Cancel controls in the top row's perspective toolbar, and the
 * middle row with its first cell. Each Initialize method creates its element only when its backing
 * field is still null, wires the element to this controller and a parent element, and stores it in
 * that field, so later calls reuse it. The Deactivate and Delete buttons show only in the matching
 * perspective and post the selected grid rows by Ajax to actions on the same controller. The
 * middle-row methods build from the outside in, storing each container before initializing its
 * child so the child can read it as its parent.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    
    
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionModel>
    {
        
        /// <summary>
        /// Builds the toolbar button that sends the selected company types to the
        /// DeactivateCompanyTypes action. It is virtual, so a derived controller can override how
        /// the button is made.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // The null check makes this idempotent: a second call neither replaces the button nor
            // adds a second click trigger.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null))
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate");
                // @event is only another reference to this controller, so the assignment through
                // it further down sets this instance's field.
                global::AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyTypeManagementBulkActionControllerGenerated @event = this;
                // The constructor argument is the area-qualified element path, while Id below
                // holds the local id used for the element itself.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpec" +
                            "tiveFolders_btnTopDeactivate");
                element.Controller = this;
                element.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate";
                element.CssClass = "btn btn-secondary btn-sm";
                // The delegate reads the model when visibility is evaluated, not now, so the
                // button follows the perspective current at that time. Example: with
                // CurrentPerspective equal to Delete, object.Equals gives false and this button is
                // hidden.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate ()
                {
                    return new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate));
                });
                // The toolbar field is read as it stands, so it must be assigned before this runs
                // or the button gets a null parent.
                element.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                element.HelpText = staticString;
                element.Title = staticString;
                element.Text = staticString;
                // The field is set before the attribute and trigger steps because those steps read
                // the button back through the field.
                @event._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = element;
                // Runs only when the text is a format wrapper. It then records one entry per
                // format value in a data attribute.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper style = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each entry gets an empty Pattern, and its PropertyName is the value, or an
                    // empty string when the value is missing. Example: values A and a missing one
                    // give two entries with PropertyName "A" and "".
                    foreach (var value in style.Values)
                    {
                        arguments.Add(new { Pattern = string.Empty, PropertyName = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized by the helper into an HTML-attribute-safe JSON string
                    // under data-sentencevalues.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(arguments);
                }
                // The trigger is added to the button's existing OnClick collection rather than
                // replacing it, so triggers already in it are kept.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection viewElementTriggers = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                trigger.AreaName = "Companies";
                trigger.ControllerName = "CompanyTypeManagementBulkAction";
                trigger.ActionName = "DeactivateCompanyTypes";
                // The click posts over Ajax and sets BlockForm on the trigger, sending the
                // arguments below to the named area, controller and action.
                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = System.Web.Mvc.HttpVerbs.Post;
                // These values are taken when the button is built. The perspective and initAction
                // strings come from ToString at this point, so a later change on the model does
                // not reach them. Model must therefore be non-null here.
                trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                // The argument name is the key the selection is sent under. The
                                // value resolves the result grid's id through GetId and allows
                                // several selected rows.
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {
                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true,
                                }},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "initAction",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}});
                // Without this Add the button still renders but posts nothing.
                viewElementTriggers.Add(trigger);
                // The button is passed to GetServiceActionConfiguration together with the service
                // action name it calls.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyTypeManagementBulkAction.DeactivateCompanyTypes"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
            }
        }

        /// <summary>
        /// Same pattern as the Deactivate button, but it targets DeleteCompanyTypes and shows only
        /// in the Delete perspective.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            // Guarding on the field keeps repeated calls from stacking duplicate Delete triggers.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
                global::AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyTypeManagementBulkActionControllerGenerated @event = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpec" +
                            "tiveFolders_btnTopDelete");
                element.Controller = this;
                element.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete";
                element.CssClass = "btn btn-secondary btn-sm";
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate ()
                {
                    // Evaluated lazily, like the Deactivate check, against the Delete member of
                    // the perspective enum.
                    return new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum.Delete));
                });
                element.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                element.HelpText = staticString;
                element.Title = staticString;
                element.Text = staticString;
                @event._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = element;
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper style = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var value in style.Values)
                    {
                        arguments.Add(new { Pattern = string.Empty, PropertyName = value.HasValue ? value.Value : string.Empty });
                    }
                    // Attribute written only when the Delete text is a format wrapper, with the
                    // same entry shape as the Deactivate button.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(arguments);
                }
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection viewElementTriggers = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                trigger.AreaName = "Companies";
                trigger.ControllerName = "CompanyTypeManagementBulkAction";
                // The Delete trigger sends the same three arguments as Deactivate, so the server
                // action gets the grid selection, perspective and initAction.
                trigger.ActionName = "DeleteCompanyTypes";
                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = System.Web.Mvc.HttpVerbs.Post;
                trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {
                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                    MultiSelection = true,
                                }},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                Name = "initAction",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}});
                // The trigger is added to the Delete button's existing click triggers.
                viewElementTriggers.Add(trigger);
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyTypeManagementBulkAction.DeleteCompanyTypes"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }

        /// <summary>
        /// Builds the Close button, which runs a client-side script method instead of calling a
        /// server action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                global::AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyTypeManagementBulkActionControllerGenerated @event = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpec" +
                            "tiveFolders_btnClosePopUp");
                element.Controller = this;
                element.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // No CssClass is set here, unlike the two action buttons.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate ()
                {
                    // The button is visible when the model asks for popup display or when
                    // IsSupportController is true. The || short-circuits, so IsSupportController
                    // is read only when the popup flag is false.
                    return new System.Nullable<bool>(((bool)this.Model.DisplayViewAsPopup.Value) || this.IsSupportController);
                });
                element.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                element.HelpText = staticString;
                element.Title = staticString;
                element.Text = staticString;
                // The field is assigned before the attribute block reads it back.
                @event._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = element;
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper style = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var value in style.Values)
                    {
                        arguments.Add(new { Pattern = string.Empty, PropertyName = value.HasValue ? value.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(arguments);
                }
                // The click calls the JavaScript method CloseModalSupportView. No server action is
                // involved, so this button skips GetServiceActionConfiguration.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"});
            }
        }

        /// <summary>
        /// Builds the Cancel link that returns to the previous page, or goes to the company type
        /// management index through its fallback trigger.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                // The link's help text, title and visible text all use the label "Cancel".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                // The link is built and stored in one object initializer, so nothing can see it
                // half configured.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyTypeManagementBulkAction.nullCancel") {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                        CssClass = "LinkBack",
                        ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = staticString,
                        Title = staticString,
                        Text = staticString,
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate ()
                        {
                            // OpenInNewWindow is a delegate that returns false, so the link opens
                            // in the same window.
                            return false;
                        })};
                // The same data-sentencevalues step as the buttons, applied to the link text.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper style = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var value in style.Values)
                    {
                        arguments.Add(new { Pattern = string.Empty, PropertyName = value.HasValue ? value.Value : string.Empty });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(arguments);
                }
                // The redirect trigger gets its target URL through a delegate and carries a
                // redirect-to-action trigger as its FallBackAction.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() {
                            Controller = this,
                            Referer = delegate ()
                            {
                                // PreviousContextUrl is read when the delegate is invoked, not
                                // when the link is built.
                                return this.Model.PreviousContextUrl;
                            }, FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                                Controller = this,
                                AreaName = "Companies",
                                ControllerName = "CompanyTypeManagement",
                                ActionName = "Index"}});
                // The link is passed to GetServiceActionConfiguration with the index action its
                // fallback redirect targets.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyTypeManagement.Index"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }

        /// <summary>
        /// Builds the middle table row and its single cell, parenting the row to the main table
        /// field as it stands.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if ((this._tblMainTableTrRowMiddle == null))
            {
                // Passing null to the constructor leaves the row without the path-style name the
                // buttons receive.
                this._tblMainTableTrRowMiddle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle",
                        ParentElement = this._tblMainTable};
                // The cells collection must exist before the Add below, which would otherwise have
                // no collection to add to.
                this._tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row is already stored in its field, so the cell initializer can read it as
                // the cell's parent.
                this.InitializeMainTableRowMiddleCell1Element();
                // The cell is added after its initializer runs. Because initializers skip existing
                // fields, calling this method twice does not add the cell twice.
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Builds the first cell of the middle row and fills it with the form element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1 == null))
            {
                // The cell's parent is read from the row field, so the row must be assigned before
                // this runs, as InitializeMainTableRowMiddleElement does.
                this._tblMainTableTrRowMiddleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1",
                        ParentElement = this._tblMainTableTrRowMiddle};
                // The child collection is created before the form initializer so the Add below has
                // a collection to add to.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell is stored before this call, so the form initializer can read it as the
                // form's parent.
                this.InitializeMainTableRowMiddleCell1FormElement();
                // The form field is added as it stands after its initializer has run.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
