/*
 * Lazily builds the view elements for a category area (a removable tag list, an add link and a red
 * asterisk) and for an entity row of the search-fields table, and binds each one to this
 * controller and its model. Each Initialize method does nothing if its backing field is already
 * set, so repeated calls reuse the same element. Row builders call their cell builders, and cell
 * builders call the builders for their child controls, so one call to InitializeRowEntityElement
 * builds the whole entity row. Parent fields such as _divCategoryDiv, _trRowEntity and
 * _tblSearchFieldsTable are read at the moment a child is built. If a parent field is still null
 * then, the child's ParentElement stays null.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated {
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Architecture.Interfaces.Core;
    using Fenlalio.CommonLibrary.Archive.Services.Contracts;
    using Fenlalio.CommonLibrary.Archive.Services.Contracts.Entities;
    using Fenlalio.CommonLibrary.Architecture.Contracts.Entities.Common;
    using Fenlalio.CommonLibrary.Architecture.Contracts.Entities.Common.User;
    using Fenlalio.CommonLibrary.Authentication.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Services.Contracts.Entities;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Management;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Security;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Security.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Models.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Models.Management;
    using Fenlalio.CommonLibrary.MvcBase.Models.Security;
    using Fenlalio.CommonLibrary.MvcBase.Models.Security.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Models.Security.Plugins.Identity;
    using Fenlalio.CommonLibrary.MvcLib.Availabilities.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueResolver;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Entities;
    using Fenlalio.CommonLibrary.Services.Contracts.Entities.Core;
    using Fenlalio.CommonLibrary.Services.Contracts.Entities.Paging;
    using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
    using Fenlalio.CommonLibrary.Utility;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using AlneDex.Mvc.Community.Resources.Resources.Areas.App;

    // The rest of the generated controller (AnnualPurchasingPlanManagementPublicControllerGenerated.cs declares its element fields,
    // AreaName and ControllerName): this piece adds the category and entity rows' builders.
    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel> {

        /// <summary>
        /// Builds the tag list of selected categories. Its ValueNode delegate reads
        /// Model.SelectedCategoryDelete each time it is evaluated, so a node replaced later on the
        /// model is still seen. The item list, however, is taken from Model.SelectedCategoryList
        /// once, when the creator is constructed here.
        /// </summary>
        public virtual void InitializeCategoryTagElement() {
            if ((_tagCategoryTag == null)) {
                // One empty wrapper serves as both HelpText and Title, so the tag shows no tooltip
                // text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._tagCategoryTag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTag(("Community.App.AnnualPurchasingPlanManagementPublic.tagCategoryTag")) {
                        Controller = this, 
                        Id = "tagCategoryTag", 
                        ValueNode = (() => {
                            return base.Model.SelectedCategoryDelete;
                        }), 
                        ParentElement = this._divCategoryDiv, 
                        HelpText = helpTextWrapper, 
                        Title = helpTextWrapper, 
                        ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItemValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(base.Model.SelectedCategoryList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItemValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>((item) => {
                                // Runs once per entry of SelectedCategoryList. Span and Value both
                                // take the entry's Description, so the item carries the
                                // description rather than a separate code. Each item targets the
                                // DeleteCategoryTag action on this controller, with the current
                                // context URL and the model key read at the moment the item is
                                // created.
                                return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItem(((string)(null))) {
                                        Span = item.Value.Description, 
                                        Value = item.Value.Description, 
                                        AreaName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.AreaName), 
                                        Controller = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ControllerName), 
                                        Action = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DeleteCategoryTag"), 
                                        ContextUrl = base.CurrentContextUrl, 
                                        ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ModelKey.Value)};
                            }))};
                // The null test has to come before IsEnabled, because a missing node would
                // otherwise throw. A missing or disabled node gets no identifier at all.
                if (((object.ReferenceEquals(base.Model.SelectedCategoryDelete, null) == false) 
                            && base.Model.SelectedCategoryDelete.IsEnabled)) {
                    // Names the identifier after the element id, which ties the model node to this
                    // tag. InitializeEntityBoxElement applies the same pattern to the text box.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SelectedCategoryDelete);
                    elementNodeIdentifier.Name = "tagCategoryTag";
                    base.Model.SelectedCategoryDelete.NodeId = elementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the add-category button. Its text, help text and title all come from one resource
        /// string. Clicking it opens the CategoryTreeView Index page of the Categories area in the
        /// "CategoryCodesModal" dialog, 747 wide. After a selection, the dialog calls back
        /// OnCategorySelected on this controller with the model key.
        /// </summary>
        public virtual void InitializeCategoryLinkAddElement() {
            if ((_lnkCategoryLinkAdd == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(AlneDex.Mvc.Community.Resources.Resources.Areas.App.App.Tran_cdc56e67ec014883a57151b129b017ac_Text);
                this._lnkCategoryLinkAdd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(("Community.App.AnnualPurchasingPlanManagementPublic.lnkCategoryLinkAdd")) {
                        Controller = this, 
                        Id = "lnkCategoryLinkAdd", 
                        CssClass = "FenlalioBlueButton ActionLink", 
                        ParentElement = this._divCategoryDiv, 
                        HelpText = helpTextWrapper, 
                        Title = helpTextWrapper, 
                        Text = helpTextWrapper, 
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                            // Always false: the page opens through the modal trigger added below,
                            // not in a new window.
                            return false;
                        })};
                // Runs only when the link's Text is a StringFormatValueWrapper. In that case each
                // placeholder value is paired with an empty key, and the list is serialized into
                // the data-sentencevalues attribute. Example: with two placeholders, one a
                // ValueWrapper<string> holding "abc" and one of any other kind, the list becomes
                // ("", "abc") and ("", "").
                if ((this._lnkCategoryLinkAdd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> rgs = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fw = (this._lnkCategoryLinkAdd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> pl in fw.Values) {
                        // Here a placeholder counts only if it is a ValueWrapper<string>. The span
                        // and label builders below test HasValue instead, so the same placeholder
                        // can give different output depending on which builder handles it.
                        rgs.Add(new AlneDex.Mvc.Community.App.Controllers.Generated.R<string, string>(string.Empty, ((pl is Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>) ? pl.Value : string.Empty)));
                    }
                    this._lnkCategoryLinkAdd.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(rgs);
                }
                // The dialog arguments pass Model.DefaultCategorizationSystem as categTypeCode and
                // turn off multi-selection. The wrapper for DefaultCategorizationSystem is
                // captured when the trigger is built.
                this._lnkCategoryLinkAdd.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger() {
                        ModalDialogId = "CategoryCodesModal", 
                        DialogWidth = 747, 
                        ScrollBar = false, 
                        EscClose = false, 
                        ModalClose = true, 
                        ShowTitle = true, 
                        IframeScrollBar = true, 
                        AreaName = "Categories", 
                        ControllerName = "CategoryTreeView", 
                        ActionName = "Index", 
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "categTypeCode", 
                                    Value = base.Model.DefaultCategorizationSystem}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "categSelectionRule", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("1")}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "extraCallBackArgument", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UNSPSC")}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "hasMultiSelection", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("False")}), 
                        CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, "App", "AnnualPurchasingPlanManagementPublic", "OnCategorySelected", false)});
                // Called after the click trigger is in place. It passes the link along with the
                // same CategoryTreeView.Index action that the dialog opens.
                base.GetServiceActionConfiguration(new string[] {
                            @"CategoryTreeView.Index"}, this._lnkCategoryLinkAdd);
            }
        }

        /// <summary>
        /// Builds the red " *" marker for the category field. Its visibility is recomputed through
        /// a delegate, so it follows later changes to the search-for selection.
        /// </summary>
        public virtual void InitializespanRedCategoriesElement() {
            if ((_spnspanRedCategories == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" *");
                this._spnspanRedCategories = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(("Community.App.AnnualPurchasingPlanManagementPublic.spnspanRedCategories")) {
                        Controller = this, 
                        Id = "spnspanRedCategories", 
                        CssClass = "RedText", 
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                            // Shown only while the search-for choice equals Categories.
                            // Model.SelectedSearchFor must be non-null whenever this delegate is
                            // evaluated.
                            return (base.Model.SelectedSearchFor.Value == ((AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract)(AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.Categories)));
                        }), 
                        ParentElement = this._divCategoryDiv, 
                        HelpText = helpTextWrapper, 
                        Title = helpTextWrapper, 
                        Text = helpTextWrapper};
                if ((this._spnspanRedCategories.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> rgs = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fw = (this._spnspanRedCategories.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> pl in fw.Values) {
                        // A placeholder contributes its value only when HasValue is true;
                        // otherwise it contributes an empty string. This keeps the list the same
                        // length as fw.Values.
                        rgs.Add(new AlneDex.Mvc.Community.App.Controllers.Generated.R<string, string>(string.Empty, (((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)pl).HasValue ? pl.Value : string.Empty)));
                    }
                    this._spnspanRedCategories.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(rgs);
                }
            }
        }

        /// <summary>
        /// The category row's validation cell. It is created with no child elements; only its
        /// Validation CSS class and its parent row are set.
        /// </summary>
        public virtual void InitializeRowCategoryCell3Element() {
            if ((_tdRowCategoryCell3 == null)) {
                this._tdRowCategoryCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null))) {
                        Controller = this, 
                        Id = "tdRowCategoryCell3", 
                        CssClass = "Validation", 
                        ParentElement = this._trRowCategory};
            }
        }

        /// <summary>
        /// Builds the entity row and its three cells, in the fixed order label, field, validation.
        /// The order of the Add calls is the column order.
        /// </summary>
        public virtual void InitializeRowEntityElement() {
            if ((_trRowEntity == null)) {
                this._trRowEntity = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(((string)(null))) {
                        Controller = this, 
                        Id = "trRowEntity", 
                        ParentElement = this._tblSearchFieldsTable};
                // The Cells collection is created here, before any Add. Because of the null test
                // above, this happens only once per controller instance.
                _trRowEntity.Cells = new MVCViewTableCellCollection();
                // If a cell was already built by an earlier direct call, its builder returns at
                // once and that same instance is added here.
                this.InitializeRowEntityCell1Element();
                _trRowEntity.Cells.Add(this._tdRowEntityCell1);
                this.InitializeRowEntityCell2Element();
                _trRowEntity.Cells.Add(this._tdRowEntityCell2);
                this.InitializeRowEntityCell3Element();
                _trRowEntity.Cells.Add(this._tdRowEntityCell3);
            }
        }

        /// <summary>
        /// The label cell. Its child collection has to exist before the label is added to it, which
        /// is why it is created first.
        /// </summary>
        public virtual void InitializeRowEntityCell1Element() {
            if ((_tdRowEntityCell1 == null)) {
                this._tdRowEntityCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null))) {
                        Controller = this, 
                        Id = "tdRowEntityCell1", 
                        CssClass = "Label", 
                        ParentElement = this._trRowEntity};
                this._tdRowEntityCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeEntityLabelElement();
                _tdRowEntityCell1.ChildElements.Add(this._lblEntityLabel);
            }
        }

        /// <summary>
        /// Builds the entity label. The text "Entity" is a literal and is used as text, help text
        /// and title alike.
        /// </summary>
        public virtual void InitializeEntityLabelElement() {
            if ((_lblEntityLabel == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Entity");
                this._lblEntityLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(("Community.App.AnnualPurchasingPlanManagementPublic.lblEntityLabel")) {
                        Controller = this, 
                        Id = "lblEntityLabel", 
                        ParentElement = this._tdRowEntityCell1, 
                        HelpText = helpTextWrapper, 
                        Title = helpTextWrapper, 
                        Text = helpTextWrapper};
                // The same placeholder-serialization step as the span's, using the HasValue test.
                // It only runs when Text is a StringFormatValueWrapper.
                if ((this._lblEntityLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> rgs = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fw = (this._lblEntityLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> pl in fw.Values) {
                        rgs.Add(new AlneDex.Mvc.Community.App.Controllers.Generated.R<string, string>(string.Empty, (((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)pl).HasValue ? pl.Value : string.Empty)));
                    }
                    this._lblEntityLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(rgs);
                }
            }
        }

        /// <summary>
        /// The field cell that holds the entity text box. Its child collection is created before
        /// the box is built and added.
        /// </summary>
        public virtual void InitializeRowEntityCell2Element() {
            if ((_tdRowEntityCell2 == null)) {
                this._tdRowEntityCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null))) {
                        Controller = this, 
                        Id = "tdRowEntityCell2", 
                        CssClass = "Field", 
                        ParentElement = this._trRowEntity};
                this._tdRowEntityCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeEntityBoxElement();
                _tdRowEntityCell2.ChildElements.Add(this._txtEntityBox);
            }
        }

        /// <summary>
        /// Builds the entity text box. Its id and form name are both "txtEntityBox".
        /// </summary>
        public virtual void InitializeEntityBoxElement() {
            if ((_txtEntityBox == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtEntityBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(("Community.App.AnnualPurchasingPlanManagementPublic.txtEntityBox")) {
                        Controller = this, 
                        Id = "txtEntityBox", 
                        Name = "txtEntityBox", 
                        ValueNode = (() => {
                            return base.Model.SelectedEntity;
                        }), 
                        ParentElement = this._tdRowEntityCell2, 
                        HelpText = helpTextWrapper, 
                        Title = helpTextWrapper, 
                        Value = base.Model.SelectedEntity};
                // The node gets an identifier named "txtEntityBox" only when it exists and is
                // enabled. A null or disabled node is left without one.
                if (((object.ReferenceEquals(base.Model.SelectedEntity, null) == false) 
                            && base.Model.SelectedEntity.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SelectedEntity);
                    elementNodeIdentifier.Name = "txtEntityBox";
                    base.Model.SelectedEntity.NodeId = elementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// The entity row's validation cell, which holds no child elements. It mirrors the category
        /// row's third cell.
        /// </summary>
        public virtual void InitializeRowEntityCell3Element() {
            if ((_tdRowEntityCell3 == null)) {
                this._tdRowEntityCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null))) {
                        Controller = this, 
                        Id = "tdRowEntityCell3", 
                        CssClass = "Validation", 
                        ParentElement = this._trRowEntity};
            }
        }
    }
}
