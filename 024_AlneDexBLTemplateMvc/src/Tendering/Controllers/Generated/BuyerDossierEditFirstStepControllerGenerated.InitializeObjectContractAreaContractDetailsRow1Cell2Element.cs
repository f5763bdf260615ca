/*
 * Builds, once per controller instance, part of the view-element tree for a contract details
 * table: cells 2 to 4 of row 1, and an address-details row. Cell 2 holds a checkbox bound to the
 * current dossier's SameAddressOfOperation and its caption span. Cell 3 holds a div with a "See
 * Details" button, and cell 4 is an empty validation cell. Each Initialize method returns at once
 * if its backing field is already set; otherwise it builds the element, links it to a parent field
 * that it reads but never creates, stores it, builds and attaches its children, and registers it
 * by name through AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.TabControl;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        public virtual void InitializeObjectContractAreaContractDetailsRow1Cell2Element()
        {
            // The null check makes repeat calls no-ops, so the cell and its children are built and
            // registered at most once. This method reads the row field
            // _fdsObjectContractAreaTblContractDetailsTrRow1 but never sets it, so if the row has
            // not been built first, ParentElement stays null.
            if (this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell2 == null)
            {
                var controller = this;
                var cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "fdsObjectContractArea_tblContractDetails_trRow1_tdCell2";
                cell.CssClass = "Field";
                cell.ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRow1;
                // The field is assigned before the child initializers run, because those
                // initializers copy this field into each child's ParentElement.
                controller._fdsObjectContractAreaTblContractDetailsTrRow1TdCell2 = cell;
                // The collection must exist before the Add calls below. Children are added in call
                // order, so the checkbox comes before its caption span.
                this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSameAddressOfOperationElement();
                this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell2.ChildElements.Add(this._chkSameAddressOfOperation);
                this.InitializeSameAddressOfBusinessOperationGenElement();
                this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell2.ChildElements.Add(this._spnSameAddressOfBusinessOperationGen);
                this.AddViewElementInstance("ObjectContractAreaContractDetailsRow1Cell2", this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Initializes the "SameAddressOfOperation" element of "ObjectContractAreaContractDetailsRow1Cell2".
        /// </summary>
        public virtual void InitializeSameAddressOfOperationElement()
        {
            // Declared outside the guard, but they are only assigned and used when the checkbox is
            // first built.
            StringValueWrapper text;
            MVCViewElementNodeIdentifier nodeIdentifier;
            if (this._chkSameAddressOfOperation == null)
            {
                text = new StringValueWrapper(string.Empty);
                var controller = this;
                var checkBox = new MVCViewCheckBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.chkSameAddressOfOperation");
                checkBox.Controller = this;
                checkBox.Id = "chkSameAddressOfOperation";
                checkBox.Name = "chkSameAddressOfOperation";
                // The binding is a lambda, so the dossier is read whenever the binding is
                // evaluated, not when it is set here. It casts CurrentDossier.Value to
                // BuyerDossierModelGenerated, so the dossier must be of that type at evaluation
                // time.
                checkBox.ValueNode = () => ((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).SameAddressOfOperation;
                checkBox.ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell2;
                // One wrapper instance is shared by HelpText and Title.
                checkBox.HelpText = text;
                checkBox.Title = text;
                controller._chkSameAddressOfOperation = checkBox;
                // A click posts back over Ajax to SameAddressOfOperationChanged on this
                // controller's own area and controller names. The form is submitted
                // (BypassFormSubmit false) and blocked while the request runs.
                this._chkSameAddressOfOperation.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SameAddressOfOperationChanged", UseAjax = true, BlockForm = true });

                // The && chain short-circuits, so Value is only read when HasValue is true and
                // IsEnabled is only read on a non-null property. A missing dossier, a null
                // property or a disabled one leaves NodeId as it was.
                if (this.Model.CurrentDossier.HasValue && !object.ReferenceEquals(((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).SameAddressOfOperation, null) && ((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).SameAddressOfOperation.IsEnabled)
                {
                    // The identifier wraps the bound model property and carries the checkbox's
                    // name, so the model node and the checkbox share the name
                    // "chkSameAddressOfOperation".
                    nodeIdentifier = new MVCViewElementNodeIdentifier(((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).SameAddressOfOperation);
                    nodeIdentifier.Name = "chkSameAddressOfOperation";
                    ((BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).SameAddressOfOperation.NodeId = nodeIdentifier;
                }

                // The key passed here matches the action name used by the click trigger above,
                // prefixed with the controller name.
                this.GetServiceActionConfiguration(new[] { "BuyerDossierEditFirstStep.SameAddressOfOperationChanged" }, this._chkSameAddressOfOperation);

                this.AddViewElementInstance("SameAddressOfOperation", this._chkSameAddressOfOperation);
            }
        }

        /// <summary>
        /// Initializes the "SameAddressOfBusinessOperationGen" element of "ObjectContractAreaContractDetailsRow1Cell2".
        /// </summary>
        public virtual void InitializeSameAddressOfBusinessOperationGenElement()
        {
            // Same once-only guard. This method sets ParentElement from the cell 2 field, which is
            // already assigned when it is called from the cell 2 initializer.
            if (this._spnSameAddressOfBusinessOperationGen == null)
            {
                // One wrapper serves as help text, title and visible text alike.
                var text = new StringValueWrapper("Same Address of Business Operation");
                var controller = this;
                var span = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierEditFirstStep.spnSameAddressOfBusinessOperationGen");
                span.Controller = this;
                span.Id = "spnSameAddressOfBusinessOperationGen";
                span.CssClass = "Field";
                span.ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell2;
                span.HelpText = text;
                span.Title = text;
                span.Text = text;
                controller._spnSameAddressOfBusinessOperationGen = span;

                // This branch runs only when Text holds a StringFormatValueWrapper. Each format
                // value becomes a pair with an empty Key, and a value with no content becomes an
                // empty string. For example, values "A" and an empty slot give
                // [{Key:"",Value:"A"},{Key:"",Value:""}], which is serialized into the
                // data-sentencevalues attribute.
                if (this._spnSameAddressOfBusinessOperationGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = this._spnSameAddressOfBusinessOperationGen.Text as StringFormatValueWrapper;
                    foreach (var value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._spnSameAddressOfBusinessOperationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                this.AddViewElementInstance("SameAddressOfBusinessOperationGen", this._spnSameAddressOfBusinessOperationGen);
            }
        }

        public virtual void InitializeObjectContractAreaContractDetailsRow1Cell3Element()
        {
            // Builds cell 3 of row 1. Its only child is the div that holds the details button, and
            // the cell itself has no CSS class.
            if (this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3 == null)
            {
                var controller = this;
                var cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "fdsObjectContractArea_tblContractDetails_trRow1_tdCell3";
                cell.ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRow1;
                controller._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3 = cell;
                // The collection is created before the div initializer runs, so the div can be
                // added right after it is built.
                this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeObjectContractAreaContractDetailsRow1Cell3DetailAddressButtonElement();
                this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3.ChildElements.Add(this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3DivDetailAddressButton);
                this.AddViewElementInstance("ObjectContractAreaContractDetailsRow1Cell3", this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3);
            }
        }

        public virtual void InitializeObjectContractAreaContractDetailsRow1Cell3DetailAddressButtonElement()
        {
            // The guard stops a second div and button from being built. The div's ParentElement
            // comes from the cell 3 field, which the cell 3 initializer assigns before calling
            // this.
            if (this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3DivDetailAddressButton == null)
            {
                var controller = this;
                var div = new MVCViewDiv(null);
                div.Controller = this;
                div.Id = "fdsObjectContractArea_tblContractDetails_trRow1_tdCell3_divDetailAddressButton";
                div.CssClass = "FenlalioButtonLine";
                div.ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3;
                controller._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3DivDetailAddressButton = div;
                // The div's child list must exist before the button is added to it below.
                this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3DivDetailAddressButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDetailAddressOfOperationElement();
                this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3DivDetailAddressButton.ChildElements.Add(this._btnDetailAddressOfOperation);
                this.AddViewElementInstance("ObjectContractAreaContractDetailsRow1Cell3DetailAddressButton", this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3DivDetailAddressButton);
            }
        }

        /// <summary>
        /// Initializes the "DetailAddressOfOperation" element of "ObjectContractAreaContractDetailsRow1Cell3DetailAddressButton".
        /// </summary>
        public virtual void InitializeDetailAddressOfOperationElement()
        {
            StringValueWrapper text;
            if (this._btnDetailAddressOfOperation == null)
            {
                // One wrapper is shared by help text, title and button text.
                text = new StringValueWrapper("See Details");
                var controller = this;
                var button = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditFirstStep.btnDetailAddressOfOperation");
                button.Controller = this;
                button.Id = "btnDetailAddressOfOperation";
                // Visibility is a delegate that is evaluated on each read, so the button shows
                // only while the current perspective equals ViewDossier. object.Equals returns
                // false for a null perspective, so the button is then hidden.
                button.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, BuyerDossierEditFirstStepPerspectiveEnum.ViewDossier));
                button.ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell3DivDetailAddressButton;
                button.HelpText = text;
                button.Title = text;
                button.Text = text;
                controller._btnDetailAddressOfOperation = button;

                // Same format-value check as for the span: it only fires when Text is a
                // StringFormatValueWrapper, and then writes each value, with empty strings for
                // missing ones, into data-sentencevalues.
                if (this._btnDetailAddressOfOperation.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = this._btnDetailAddressOfOperation.Text as StringFormatValueWrapper;
                    foreach (var value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._btnDetailAddressOfOperation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Unlike the checkbox's postback, this uses a call-action trigger: an Ajax GET to
                // DetailAddress, using the AREA_NAME constant and a fixed controller name instead
                // of this instance's AreaName and ControllerName.
                this._btnDetailAddressOfOperation.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "BuyerDossierEditFirstStep", ActionName = "DetailAddress", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });

                // The service action key matches the DetailAddress action named in the trigger
                // above.
                this.GetServiceActionConfiguration(new[] { "BuyerDossierEditFirstStep.DetailAddress" }, this._btnDetailAddressOfOperation);

                this.AddViewElementInstance("DetailAddressOfOperation", this._btnDetailAddressOfOperation);
            }
        }

        public virtual void InitializeObjectContractAreaContractDetailsRow1Cell4Element()
        {
            // Cell 4 gets the "Validation" class and no child elements, so nothing is added to it
            // here.
            if (this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell4 == null)
            {
                var controller = this;
                var cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "fdsObjectContractArea_tblContractDetails_trRow1_tdCell4";
                cell.CssClass = "Validation";
                cell.ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRow1;
                controller._fdsObjectContractAreaTblContractDetailsTrRow1TdCell4 = cell;
                this.AddViewElementInstance("ObjectContractAreaContractDetailsRow1Cell4", this._fdsObjectContractAreaTblContractDetailsTrRow1TdCell4);
            }
        }

        public virtual void InitializeObjectContractAreaContractDetailsRowAddressDetailsElement()
        {
            // Builds a second row of the same table. Its parent is the table field
            // _fdsObjectContractAreaTblContractDetails, which this method does not create.
            if (this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetails == null)
            {
                var controller = this;
                var row = new MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "fdsObjectContractArea_tblContractDetails_trRowAddressDetails";
                row.ParentElement = this._fdsObjectContractAreaTblContractDetails;
                controller._fdsObjectContractAreaTblContractDetailsTrRowAddressDetails = row;
                // A row holds cells rather than child elements, so a cell collection is created
                // before the single address-details cell is added.
                this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetails.Cells = new MVCViewTableCellCollection();
                this.InitializeObjectContractAreaContractDetailsRowAddressDetailsCell1Element();
                this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetails.Cells.Add(this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1);
                this.AddViewElementInstance("ObjectContractAreaContractDetailsRowAddressDetails", this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetails);
            }
        }

        public virtual void InitializeObjectContractAreaContractDetailsRowAddressDetailsCell1Element()
        {
            // The guard makes the method idempotent, and ParentElement points at the
            // address-details row, which is assigned before this method is called from that row's
            // initializer.
            if (this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1 == null)
            {
                var controller = this;
                var cell = new MVCViewTableCell(null);
                cell.Controller = this;
                cell.Id = "fdsObjectContractArea_tblContractDetails_trRowAddressDetails_tdCell1";
                cell.CssClass = "Field";
                // A width of 100% and a column span of 3 make this one cell stretch across the
                // row.
                cell.Width = new Unit("100%");
                cell.ParentElement = this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetails;
                cell.ColumnSpan = new IntValueWrapper(3);
                controller._fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1 = cell;
                this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The details element is built by a method not shown here. Its field is added to
                // the cell right after that call.
                this.InitializeSameAddressOfOperationDetailsElement();
                this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1.ChildElements.Add(this._divSameAddressOfOperationDetails);
                this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1.ColumnSpan = new IntValueWrapper(3);
                this.AddViewElementInstance("ObjectContractAreaContractDetailsRowAddressDetailsCell1", this._fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1);
            }
        }
    }
}
