/*
 * Builds the view elements for the planned-acquisitions grid on the procedure edit page and for
 * the action bar under the annual purchasing plan table. The three grid initializers take the
 * parent column element, the row's model node and the row index, and return a new element on every
 * call, with ids that carry the row index. The div and add-button initializers instead build their
 * element once, keep it in a protected field and register it by name with AddViewElementInstance.
 * The div must store its own field before it builds its buttons, because each button takes that
 * field as its parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.Collections.Generic;
    using System.Web.Mvc;
    
    
    /// <summary>
    /// Generated base class of the <seealso cref="ProcedureEditController"/>.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        /// <summary>
        /// Backing field for the first cell of the second row of the annual purchasing plan list table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAnnualPurchasingPlanListTrRow2TdCell1;
        
        /// <summary>
        /// Backing field for the <seealso cref="AcqActionsDiv"/> property.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divAcqActionsDiv;
        
        /// <summary>
        /// Backing field for the <seealso cref="AddAcquisitionButton"/> property.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddAcquisitionButton;
        
        /// <summary>
        /// Backing field for the <seealso cref="RemoveAcquisitionButton"/> property.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveAcquisitionButton;
        
        /// <summary>
        /// Initializes the <seealso cref="gridAcqBusinessOperationSpan1"/> view element of the grid <see cref="ProcedureEditModel.AcqGrid"/>.
        /// </summary>
        /// <returns>
        /// An initialized <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> instance.
        /// </returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqBusinessOperationSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqBusinessOperationColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid) {
            // Creates the span that shows the row's business operation value. Its companion span
            // is built by InitializeGridAcqBusinessOperationSpan2Element.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            result.Controller = this;
            // The row index keeps ids unique across grid rows, so row 3 gets
            // "spnGridAcqBusinessOperationSpan1_3".
            result.Id = string.Format("spnGridAcqBusinessOperationSpan1_{0}", rowIdxProcedurePlannedAcquisitionsGrid);
            result.ValueNode = () => item.Value.BusinessOperation;
            // The visibility delegate is evaluated later, not here. It is true exactly when the
            // second span's delegate is false, so each row shows either the value or the "-"
            // placeholder.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    return ((item.Value.BusinessOperation != null) 
                                && item.Value.BusinessOperation.HasValue);
                });
            result.ParentElement = gridAcqBusinessOperationColumnColumn;
            // Text is the business operation node only when both the row and that node have a
            // value, otherwise null.
            result.Text = (item.HasValue 
                        && item.Value.BusinessOperation.HasValue ? item.Value.BusinessOperation : null);
            // When the text is a format wrapper, each of its values becomes an object with an
            // empty value and a valueKey. The valueKey is the value's string form, or empty when
            // the value has none. The list is serialized into the data-sentencevalues HTML
            // attribute. The other initializers below repeat this block for their own text.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var values_cce760 = new System.Collections.Generic.List<object>();
                var wrapper_cce760 = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value_cce760 in wrapper_cce760.Values) {
                    values_cce760.Add(new { 
                            value = string.Empty, 
                            valueKey = (value_cce760.HasValue ? value_cce760.Value.ToString() : string.Empty)
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values_cce760);
            }
            // Only an enabled business operation node on a row with a value gets an identifier.
            // HasValue is checked before Value is read.
            if ((item.HasValue 
                        && (item.Value.BusinessOperation != null) 
                        && item.Value.BusinessOperation.IsEnabled)) {
                var nodeId_31f8c6 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.BusinessOperation);
                // The identifier's Name is built with the same format as the span's Id, so the
                // model node and the rendered span share one name per row.
                nodeId_31f8c6.Name = string.Format("spnGridAcqBusinessOperationSpan1_{0}", rowIdxProcedurePlannedAcquisitionsGrid);
                item.Value.BusinessOperation.NodeId = nodeId_31f8c6;
            }
            return result;
        }
        
        /// <summary>
        /// Initializes the <seealso cref="gridAcqBusinessOperationSpan2"/> view element of the grid <see cref="ProcedureEditModel.AcqGrid"/>.
        /// </summary>
        /// <returns>
        /// An initialized <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> instance.
        /// </returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqBusinessOperationSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqBusinessOperationColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid) {
            // The single "-" wrapper is shared by HelpText, Title and Text below.
            var helpText_1b5fbb = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnGridAcqBusinessOperationSpan2@");
            result.Controller = this;
            result.Id = string.Format("spnGridAcqBusinessOperationSpan2_{0}", rowIdxProcedurePlannedAcquisitionsGrid);
            // This is the inverse of the first span's condition: true when the business operation
            // node is null or has no value.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                    return ((item.Value.BusinessOperation == null) 
                                || !item.Value.BusinessOperation.HasValue);
                });
            result.ParentElement = gridAcqBusinessOperationColumnColumn;
            result.HelpText = helpText_1b5fbb;
            result.Title = helpText_1b5fbb;
            result.Text = helpText_1b5fbb;
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var values_7dad61 = new System.Collections.Generic.List<object>();
                var wrapper_7dad61 = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value_7dad61 in wrapper_7dad61.Values) {
                    values_7dad61.Add(new { 
                            value = string.Empty, 
                            valueKey = (value_7dad61.HasValue ? value_7dad61.Value.ToString() : string.Empty)
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values_7dad61);
            }
            return result;
        }
        
        /// <summary>
        /// Initializes the <seealso cref="gridAcqViewLink"/> view element of the grid <see cref="ProcedureEditModel.AcqGrid"/>.
        /// </summary>
        /// <returns>
        /// An initialized <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink"/> instance.
        /// </returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeGridAcqViewLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqViewColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNode item, int rowIdxProcedurePlannedAcquisitionsGrid) {
            // Creates the row's "View" link. Clicking it opens the planned acquisition in a modal
            // dialog.
            var helpText_8fe61c = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkGridAcqViewLink@");
            result.Controller = this;
            result.Id = string.Format("lnkGridAcqViewLink_{0}", rowIdxProcedurePlannedAcquisitionsGrid);
            result.ParentElement = gridAcqViewColumnColumn;
            result.HelpText = helpText_8fe61c;
            result.Title = helpText_8fe61c;
            result.Text = helpText_8fe61c;
            // The delegate always returns false, so the link never opens in a new window.
            result.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                    return false;
                });
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var values_adcb1f = new System.Collections.Generic.List<object>();
                var wrapper_adcb1f = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value_adcb1f in wrapper_adcb1f.Values) {
                    values_adcb1f.Add(new { 
                            value = string.Empty, 
                            valueKey = (value_adcb1f.HasValue ? value_adcb1f.Value.ToString() : string.Empty)
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values_adcb1f);
            }
            // The click trigger opens an 800 by 550 modal with id "AcquisitionView". It loads the
            // View action of the ViewPlannedAcquisition controller in the App area inside an
            // iframe. Esc does not close it; the modal close setting is on.
            result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger() {
                    ModalDialogId = "AcquisitionView", 
                    DialogHeight = 550, 
                    DialogWidth = 800, 
                    ScrollBar = false, 
                    EscClose = false, 
                    ModalClose = true, 
                    ShowTitle = true, 
                    IframeScrollBar = true, 
                    AreaName = "App", 
                    ControllerName = "ViewPlannedAcquisition", 
                    ActionName = "View", 
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // The row's Id is read once, when the trigger is built,
                                        // and is sent as the "id" argument.
                                        Name = "id", 
                                        Value = item.Value.Id
                                }}), 
            });
            // Passes the "ViewPlannedAcquisition.View" action key and the link to the base class's
            // service action configuration.
            this.GetServiceActionConfiguration(new string[] {
                        "ViewPlannedAcquisition.View"}, result);
            return result;
        }
        
        /// <summary>
        /// Initializes the <seealso cref="AcqActionsDiv"/> view element.
        /// </summary>
        public virtual void InitializeAcqActionsDivElement() {
            // The null guard makes this method run only once. Later calls leave the existing div,
            // its children and its registration as they are.
            if ((this._divAcqActionsDiv == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divAcqActionsDivField;
                _divAcqActionsDivField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _divAcqActionsDivField.Controller = this;
                _divAcqActionsDivField.Id = "divAcqActionsDiv";
                // The parent is whatever the cell field holds at this moment; the link is not
                // updated if the cell is assigned later.
                _divAcqActionsDivField.ParentElement = this._tblAnnualPurchasingPlanListTrRow2TdCell1;
                // The field is stored before the buttons are built, because each button
                // initializer reads this._divAcqActionsDiv as its ParentElement. Building the
                // buttons first would leave them with a null parent.
                this._divAcqActionsDiv = _divAcqActionsDivField;
                this._divAcqActionsDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the button already exists, its initializer returns without building a new
                // one, and that existing instance is added here.
                this.InitializeAddAcquisitionButtonElement();
                this._divAcqActionsDiv.ChildElements.Add(this._btnAddAcquisitionButton);
                this.InitializeRemoveAcquisitionButtonElement();
                // The child collection is created just above, so buttons are added to a fresh,
                // empty collection in the order Add, then Remove.
                this._divAcqActionsDiv.ChildElements.Add(this._btnRemoveAcquisitionButton);
                // Registration happens after both children are attached, so the registered div
                // already holds its buttons.
                this.AddViewElementInstance("AcqActionsDiv", this._divAcqActionsDiv);
            }
        }
        
        /// <summary>
        /// Initializes the <seealso cref="AddAcquisitionButton"/> view element.
        /// </summary>
        public virtual void InitializeAddAcquisitionButtonElement() {
            // The button is built once and reused on later calls. When it is reached through
            // InitializeAcqActionsDivElement, its parent is the div stored just before.
            if ((this._btnAddAcquisitionButton == null)) {
                var helpText_b7494a = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddAcquisitionButtonField;
                _btnAddAcquisitionButtonField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnAddAcquisitionButton");
                _btnAddAcquisitionButtonField.Controller = this;
                _btnAddAcquisitionButtonField.Id = "btnAddAcquisitionButton";
                _btnAddAcquisitionButtonField.CssClass = "pull-right btn btn-secondary btn-sm";
                // The delegate is evaluated later, when visibility is read. The button shows only
                // when the dossier's AcquisitionFromAnnualPurchasingPlan node is enabled and the
                // page is in the UpdateProcedure perspective.
                _btnAddAcquisitionButtonField.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        // object.Equals compares the perspective value with the enum member by
                        // value rather than by reference.
                        return (base.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsEnabled 
                                    && object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure));
                    });
                _btnAddAcquisitionButtonField.ParentElement = this._divAcqActionsDiv;
                _btnAddAcquisitionButtonField.HelpText = helpText_b7494a;
                _btnAddAcquisitionButtonField.Title = helpText_b7494a;
                _btnAddAcquisitionButtonField.Text = helpText_b7494a;
                // The local is copied into the field before the text check, so the rest of the
                // method works on the field.
                this._btnAddAcquisitionButton = _btnAddAcquisitionButtonField;
                if (this._btnAddAcquisitionButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var values_fa265b = new System.Collections.Generic.List<object>();
                    var wrapper_fa265b = this._btnAddAcquisitionButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value_fa265b in wrapper_fa265b.Values) {
                        values_fa265b.Add(new { 
                                value = string.Empty, 
                                valueKey = (value_fa265b.HasValue ? value_fa265b.Value.ToString() : string.Empty)
                        });
                    }
                    this._btnAddAcquisitionButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values_fa265b);
                }
                // Clicking the button sends an AJAX GET to the AddAcquisition action of the
                // ProcedureEdit controller in this controller's area. The form is blocked while
                // the request runs.
                this._btnAddAcquisitionButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "ProcedureEdit", 
                        ActionName = "AddAcquisition", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = System.Web.Mvc.HttpVerbs.Get, 
                });
                // Passes the "ProcedureEdit.AddAcquisition" action key and the button to the base
                // class's service action configuration before the button is registered.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureEdit.AddAcquisition"}, this._btnAddAcquisitionButton);
                // The button is registered under "AddAcquisitionButton", the name of its property.
                this.AddViewElementInstance("AddAcquisitionButton", this._btnAddAcquisitionButton);
            }
        }
    }
}
