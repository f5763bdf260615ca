/*
 * Builds, on first request, the view elements for the automatic extra time part of the e-auction
 * request edit form: a yes/no radio button group, the validation cell of its row, and the row,
 * cells and label for the extra time start period. Each Initialize method does work only while its
 * backing field is null: it creates the element, stores it in the field, links it to its parent
 * and registers it under a key with AddViewElementInstance, so a repeated call changes nothing.
 * Row and cell initializers first call their children's initializers and then add the child fields
 * to their collections. The radio group posts an ajax AllowAutomaticExtraTimeChanged action when
 * clicked, and the start period row is visible only while the model marks extra time as allowed.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.FenlalioModel;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.FrameworkExtensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.ComputingSession;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.NavigationControl;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.TreeViewModel;
    using AlneDex.ProcurementProcedureProfile.EngineLibrary.Exceptions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using System.Web.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Navigation;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers.Generated;
    
    
    /// <summary>
    /// Represents the class used for EAuctionRequestEditController Controller Code Behaviors
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel> {
        
        #region Protected Fields
        /// <summary>
        /// Holds the radio group once it is built; null means it has not been built yet, which is
        /// the only condition the initializer checks.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgAllowAutomaticExtraTime_Field;
        #endregion
        
        /// <summary>
        /// ParentElement and AssociatedLabel copy whatever the cell and label fields hold at the
        /// moment of the call, so if either field is still null then, the radio group stays without
        /// a parent or a label.
        /// </summary>
        public virtual void InitializeAllowAutomaticExtraTime_FieldElement() {
            if ((this._rdbgAllowAutomaticExtraTime_Field == null)) {
                // A single empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper tempStringValueWrapper = new StringValueWrapper("");
                EAuctionRequestEditControllerGenerated controller = this;
                MVCViewRadioButtonGroup newRdbgAllowAutomaticExtraTime_Field = new MVCViewRadioButtonGroup(this, "", "true", "false", null, "", "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgAllowAutomaticExtraTime_FieldFalseText") {
                        Id = "rdbgAllowAutomaticExtraTime_Field",
                        Name = "rdbgAllowAutomaticExtraTime_Field",
                        ValueNode = (() =>  {
                                // Runs each time the value node is read, so it reflects the model
                                // at that moment rather than the model at initialization.
                                return this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime;
                            }),
                        CssClass = "DisplayInline",
                        ParentElement = this._trAllowAutomaticExtraTime_ContainerTdCell2,
                        HelpText = tempStringValueWrapper,
                        Title = tempStringValueWrapper};
                // The field is set before the next steps because each of them reaches the radio
                // group through the field.
                controller._rdbgAllowAutomaticExtraTime_Field = newRdbgAllowAutomaticExtraTime_Field;
                this._rdbgAllowAutomaticExtraTime_Field.AssociatedLabel = this._lblAllowAutomaticExtraTime_Label;
                // A click posts to the AllowAutomaticExtraTimeChanged action of this controller
                // and area over ajax; the form is still submitted (BypassFormSubmit is false) and
                // is blocked while the request runs.
                this._rdbgAllowAutomaticExtraTime_Field.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "AllowAutomaticExtraTimeChanged", 
                            UseAjax = true, 
                            BlockForm = true});
                // The items are built from the model's value, showing "Yes" and "No", each paired
                // with its own sentence code for the true and false texts.
                this._rdbgAllowAutomaticExtraTime_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllowAutomaticExtraTime_Field, this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgAllowAutomaticExtraTime_FieldTrueText", "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgAllowAutomaticExtraTime_FieldFalseText");
                // Attaches a node identifier only when a current request exists and its
                // AllowAutomaticAuctionExtraTime is non-null and enabled; otherwise NodeId is left
                // as it was.
                if ((this.Model.CurrentEAuctionRequest.HasValue && (!(this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime == null) && this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.IsEnabled))) {
                    MVCViewElementNodeIdentifier labelNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime);
                    labelNodeIdentifier.Name = "rdbgAllowAutomaticExtraTime_Field";
                    // The format "Allow automatic extra time{0}" with the single value ":"
                    // produces "Allow automatic extra time:", which matches the label text.
                    labelNodeIdentifier.Label = new StringFormatValueWrapper() {
                            FormatString = new StringValueWrapper("Allow automatic extra time{0}"), 
                            Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                        new StringValueWrapper(":")})};
                    labelNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblAllowAutomaticExtraTime_Label");
                    this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.NodeId = labelNodeIdentifier;
                }
                // Passes the action key "EAuctionRequestEdit.AllowAutomaticExtraTimeChanged"
                // together with the radio group, tying the group to the same action its click
                // trigger posts to.
                this.GetServiceActionConfiguration(new string[] {
                            "EAuctionRequestEdit.AllowAutomaticExtraTimeChanged"}, this._rdbgAllowAutomaticExtraTime_Field);
                // Registered under the name without its "rdbg" prefix, and only on the first call,
                // because the null check wraps the whole body.
                this.AddViewElementInstance("AllowAutomaticExtraTime_Field", this._rdbgAllowAutomaticExtraTime_Field);
            }
        }
        
        /// <summary>
        /// Builds the third cell of the allow extra time row, styled "Validation"; it gets no child
        /// elements here, and its parent is whatever the row field holds at this point.
        /// </summary>
        public virtual void InitializeAllowAutomaticExtraTime_ContainerCell3Element() {
            if ((this._trAllowAutomaticExtraTime_ContainerTdCell3 == null)) {
                EAuctionRequestEditControllerGenerated controller = this;
                MVCViewTableCell newTrAllowAutomaticExtraTime_ContainerTdCell3 = new MVCViewTableCell() {
                        Controller = this, 
                        Id = "trAllowAutomaticExtraTime_Container_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = this._trAllowAutomaticExtraTime_Container};
                controller._trAllowAutomaticExtraTime_ContainerTdCell3 = newTrAllowAutomaticExtraTime_ContainerTdCell3;
                this.AddViewElementInstance("AllowAutomaticExtraTime_ContainerCell3", this._trAllowAutomaticExtraTime_ContainerTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the row for the extra time start period. The row field is set before the cell
        /// initializers run, so each cell picks up this row as its ParentElement.
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerElement() {
            if ((this._trExtraTimeLastMinutesStartPeriod_Container == null)) {
                EAuctionRequestEditControllerGenerated controller = this;
                MVCViewTableRow newTrExtraTimeLastMinutesStartPeriod_Container = new MVCViewTableRow() {
                        Controller = this, 
                        Id = "trExtraTimeLastMinutesStartPeriod_Container", 
                        IsVisible = new DelegateValueWrapper<bool?>(() =>  {
                                            // The row is visible when the period field is visible,
                                            // extra time is allowed (has a value equal to true),
                                            // and either the perspective is Update or the
                                            // perspective is View with a period value present.
                                            // Example: in View with no period the row is hidden,
                                            // in Update with no period it is shown, and with extra
                                            // time false it is hidden in every perspective.
                                            return ((this.Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.IsVisible && ((this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.HasValue && object.Equals(this.Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.Value, true)) 
                                                        && ((this.Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.HasValue && object.Equals(this.Model.CurrentPerspective, EAuctionRequestEditPerspectiveEnum.View)) 
                                                        || object.Equals(this.Model.CurrentPerspective, EAuctionRequestEditPerspectiveEnum.Update)))));
                                        }), 
                        ParentElement = this._tblAuctionSettingsTable};
                controller._trExtraTimeLastMinutesStartPeriod_Container = newTrExtraTimeLastMinutesStartPeriod_Container;
                // The collection must exist before the Add calls; cells are added label cell
                // first, then field cell.
                this._trExtraTimeLastMinutesStartPeriod_Container.Cells = new MVCViewTableCellCollection();
                // Each initializer runs before its Add, so the field is filled; when the cell
                // already existed, the initializer skips the build and the existing cell is added.
                this.InitializeExtraTimeLastMinutesStartPeriod_ContainerCell1Element();
                this._trExtraTimeLastMinutesStartPeriod_Container.Cells.Add(this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell1);
                this.InitializeExtraTimeLastMinutesStartPeriod_ContainerCell2Element();
                this._trExtraTimeLastMinutesStartPeriod_Container.Cells.Add(this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell2);
                this.AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_Container", this._trExtraTimeLastMinutesStartPeriod_Container);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the start period row, styled so the label text does not wrap.
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerCell1Element() {
            if ((this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell1 == null)) {
                EAuctionRequestEditControllerGenerated controller = this;
                MVCViewTableCell newTrExtraTimeLastMinutesStartPeriod_ContainerTdCell1 = new MVCViewTableCell() {
                        Controller = this, 
                        Id = "trExtraTimeLastMinutesStartPeriod_Container_tdCell1", 
                        CssClass = "Label NoWrapText", 
                        ParentElement = this._trExtraTimeLastMinutesStartPeriod_Container};
                controller._trExtraTimeLastMinutesStartPeriod_ContainerTdCell1 = newTrExtraTimeLastMinutesStartPeriod_ContainerTdCell1;
                this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExtraTimeLastMinutesStartPeriod_LabelElement();
                this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell1.ChildElements.Add(this._lblExtraTimeLastMinutesStartPeriod_Label);
                this.AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_ContainerCell1", this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the label for the start period field; AssociatedElementId links it to the element
        /// with id "nbxExtraTimeLastMinutesStartPeriod_Field".
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_LabelElement() {
            if ((this._lblExtraTimeLastMinutesStartPeriod_Label == null)) {
                // One format wrapper is shared by HelpText and Title, while Text receives a
                // separate wrapper with the same format and value; all three render "Start Extra
                // time in the Last:".
                StringFormatValueWrapper tempStringFormatValueWrapper = new StringFormatValueWrapper() {
                        FormatString = new StringValueWrapper("Start Extra time in the Last{0}"), 
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                    new StringValueWrapper(":")})};
                EAuctionRequestEditControllerGenerated controller = this;
                MVCViewLabel newLblExtraTimeLastMinutesStartPeriod_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblExtraTimeLastMinutesStartPeriod_Label") {
                        Controller = this, 
                        Id = "lblExtraTimeLastMinutesStartPeriod_Label", 
                        ParentElement = this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell1, 
                        HelpText = tempStringFormatValueWrapper, 
                        Title = tempStringFormatValueWrapper, 
                        Text = new StringFormatValueWrapper() {
                                FormatString = new StringValueWrapper("Start Extra time in the Last{0}"), 
                                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                            new StringValueWrapper(":")})}, 
                        AssociatedElementId = "nbxExtraTimeLastMinutesStartPeriod_Field"};
                controller._lblExtraTimeLastMinutesStartPeriod_Label = newLblExtraTimeLastMinutesStartPeriod_Label;
                // When Text is a format wrapper, its format value is also written into a
                // data-sentencevalues HTML attribute, serialized as JSON by JsonHelper.
                if ((this._lblExtraTimeLastMinutesStartPeriod_Label.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<dynamic> dynamicAttributes = new System.Collections.Generic.List<dynamic>() {
                            new {
                                // A list with one entry: an empty key and the value ":", the same
                                // value that fills {0} in the format; an empty string is used if
                                // the wrapper reports no value.
                                Key = string.Empty, 
                                Value = ((new StringValueWrapper(":")).HasValue ? (new StringValueWrapper(":")).Value.ToString() : string.Empty)}};
                    this._lblExtraTimeLastMinutesStartPeriod_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(dynamicAttributes);
                }
                this.AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_Label", this._lblExtraTimeLastMinutesStartPeriod_Label);
            }
        }
        
        /// <summary>
        /// Builds the field cell of the start period row; the number box is added before the
        /// trailing minutes label, and this order of Add calls is the order of the children.
        /// </summary>
        public virtual void InitializeExtraTimeLastMinutesStartPeriod_ContainerCell2Element() {
            if ((this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell2 == null)) {
                EAuctionRequestEditControllerGenerated controller = this;
                MVCViewTableCell newTrExtraTimeLastMinutesStartPeriod_ContainerTdCell2 = new MVCViewTableCell() {
                        Controller = this, 
                        Id = "trExtraTimeLastMinutesStartPeriod_Container_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = this._trExtraTimeLastMinutesStartPeriod_Container};
                controller._trExtraTimeLastMinutesStartPeriod_ContainerTdCell2 = newTrExtraTimeLastMinutesStartPeriod_ContainerTdCell2;
                this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExtraTimeLastMinutesStartPeriod_FieldElement();
                this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.ChildElements.Add(this._nbxExtraTimeLastMinutesStartPeriod_Field);
                // The trailing label is built and added after the number box, following it within
                // the same cell.
                this.InitializeExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_LabelElement();
                this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell2.ChildElements.Add(this._lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label);
                this.AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_ContainerCell2", this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell2);
            }
        }
    }
}
