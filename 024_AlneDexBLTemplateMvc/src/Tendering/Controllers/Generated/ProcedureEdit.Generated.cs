/*
 * Builds parts of a procedure edit screen on demand: two drop-down selects bound to the current
 * request's delivery option nodes, a validation table cell, and the financial-information
 * fieldset. Each Initialize method acts only while its backing field is null. It creates the
 * element, sets controller, id, parent and bindings, stores it in the field, and registers it by
 * key with the base controller. Parent elements are read from fields at assignment time, so their
 * initializers must run first or ParentElement is set to null. Value, selection and visibility are
 * given as lambdas, so they read Model.CurrentRequest when evaluated, not when the element is
 * built.
 */
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// Row that hosts both delivery table cells; read as the parent of cell 3.
        /// </summary>
        protected MVCViewTableRow _fdsDeliveryLocationTblDeliveryLocationTrRow2;

        /// <summary>
        /// Label attached to the standard delivery select as its AssociatedLabel; it must be
        /// created before that select or the association is null.
        /// </summary>
        protected MVCViewLabel _lblDeliveryOptionsGen;

        /// <summary>
        /// Cell shared as parent by both delivery selects.
        /// </summary>
        protected MVCViewTableCell _fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell2;

        protected MVCViewSelect _selStandardDeliveryOptions;

        protected MVCViewSelect _selIncotermsDeliveryOptionsP2Gen;

        protected MVCViewTableCell _fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell3;

        protected MVCViewFieldSet _fdsFinantialInformation;

        /// <summary>
        /// Inner table of the financial fieldset, filled by its own initializer and added as the
        /// fieldset's only child here.
        /// </summary>
        protected MVCViewTable _fdsFinantialInformationTblFinantialInformation;

        
        public virtual void InitializeStandardDeliveryOptionsElement()
        {
            // The null check makes repeated calls no-ops, so the select is built once per
            // controller instance.
            if (_selStandardDeliveryOptions == null)
            {
                // One empty wrapper is shared by HelpText and Title.
                var emptyString = new StringValueWrapper("");
                ProcedureEditControllerGenerated controller = this;
                MVCViewSelect element = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selStandardDeliveryOptions");
                element.Controller = controller;
                element.Id = "selStandardDeliveryOptions";
                element.Name = "selStandardDeliveryOptions";
                // Deferred binding: the request's StandardDeliveryOption node is read each time
                // the value is needed.
                element.ValueNode = () => (Model.CurrentRequest).Value.StandardDeliveryOption;
                element.Width = new Unit("200px");
                element.ParentElement = controller._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell2;
                element.HelpText = emptyString;
                element.Title = emptyString;
                element.LoadMSDropdownScript = false;
                element.DropDownOrientation = MVCViewEnumDropDownOrientation.bottom;
                // One option per node in Model.StandardDeliveryOptions. The sentence code is the
                // prefix plus the enum name, Text is the enum name, and Value is its integer. For
                // example, a member whose underlying value is 2 gets Value "2". An option is
                // selected only when the request's option has a value equal to the item's.
                element.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StandardDeliveryConditionsValueNode, StandardDeliveryConditionsDataContract?>(Model.StandardDeliveryOptions, itemStandardDeliveryOptions => new MVCViewOption("Marketplace.Tendering.StandardDeliveryConditions." + itemStandardDeliveryOptions.Value.ToString())
                {
                    
                    Text = new StringValueWrapper(itemStandardDeliveryOptions.Value.ToString()),
                    Value = new StringValueWrapper(((int)itemStandardDeliveryOptions.Value.Value).ToString()),
                    Selected = (Model.CurrentRequest).Value.StandardDeliveryOption.HasValue && (Model.CurrentRequest).Value.StandardDeliveryOption.Value.Equals(itemStandardDeliveryOptions.Value),
                });
                controller._selStandardDeliveryOptions = element;
                // AddIfNew records the prefix used by the option sentence codes only once, however
                // often this runs.
                base.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.StandardDeliveryConditions");
                element.AssociatedLabel = _lblDeliveryOptionsGen;
                // Only a present, non-null and enabled node gets a NodeId. The NodeId names this
                // select and carries its label text and label sentence code. A disabled or missing
                // node keeps whatever NodeId it had.
                if (Model.CurrentRequest.HasValue && !object.ReferenceEquals((Model.CurrentRequest).Value.StandardDeliveryOption, null) && Model.CurrentRequest.Value.StandardDeliveryOption.IsEnabled)
                {
                    var _standardDeliveryOptionsNodeIdentifierNodeIdVar3 = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.StandardDeliveryOption);
                    _standardDeliveryOptionsNodeIdentifierNodeIdVar3.Name = "selStandardDeliveryOptions";
                    _standardDeliveryOptionsNodeIdentifierNodeIdVar3.Label = new StringValueWrapper("Delivery Options");
                    _standardDeliveryOptionsNodeIdentifierNodeIdVar3.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblDeliveryOptionsGen");
                    Model.CurrentRequest.Value.StandardDeliveryOption.NodeId = _standardDeliveryOptionsNodeIdentifierNodeIdVar3;
                }
                // The key registered here, without the "sel" prefix, differs from the element Id.
                base.AddViewElementInstance("StandardDeliveryOptions", element);
            }
        }
        
        
        public virtual void InitializeIncotermsDeliveryOptionsP2GenElement()
        {
            if (_selIncotermsDeliveryOptionsP2Gen == null)
            {
                var emptyString = new StringValueWrapper("");
                ProcedureEditControllerGenerated controller = this;
                MVCViewSelect element = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selIncotermsDeliveryOptionsP2Gen");
                element.Controller = controller;
                element.Id = "selIncotermsDeliveryOptionsP2Gen";
                element.Name = "selIncotermsDeliveryOptionsP2Gen";
                element.ValueNode = () => (Model.CurrentRequest).Value.IncotermsDeliveryOption;
                element.Width = new Unit("200px");
                // Shown only when DeliveryCondition has a value equal to KA and the Incoterms node
                // itself is visible. Any other condition hides the select even if the node is
                // visible.
                element.IsVisible = new DelegateValueWrapper<Boolean?>((() => (Model.CurrentRequest).Value.DeliveryCondition.Value.HasValue && object.Equals((Model.CurrentRequest).Value.DeliveryCondition.Value, DeliveryConditionsDataContract.KA) && (Model.CurrentRequest).Value.IncotermsDeliveryOption.IsVisible));
                // Placed in the same cell as the standard delivery select, so the two render side
                // by side.
                element.ParentElement = controller._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell2;
                element.HelpText = emptyString;
                element.Title = emptyString;
                element.LoadMSDropdownScript = false;
                element.DropDownOrientation = MVCViewEnumDropDownOrientation.bottom;
                // Options are built the same way as the standard select, from
                // Model.IncotermsDeliveryOptions with the Incoterms sentence prefix.
                element.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<IncotermsValueNode, IncotermsDataContract?>(Model.IncotermsDeliveryOptions, itemIncotermsDeliveryOptions => new MVCViewOption("Marketplace.Tendering.Incoterms." + itemIncotermsDeliveryOptions.Value.ToString())
                {
                    
                    Text = new StringValueWrapper(itemIncotermsDeliveryOptions.Value.ToString()),
                    Value = new StringValueWrapper(((int)itemIncotermsDeliveryOptions.Value.Value).ToString()),
                    Selected = (Model.CurrentRequest).Value.IncotermsDeliveryOption.HasValue && (Model.CurrentRequest).Value.IncotermsDeliveryOption.Value.Equals(itemIncotermsDeliveryOptions.Value),
                });
                controller._selIncotermsDeliveryOptionsP2Gen = element;
                base.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.Incoterms");
                // Same guard as the standard select, but the NodeId gets only a Name, with no
                // label or sentence code. No AssociatedLabel is set for this select.
                if (Model.CurrentRequest.HasValue && !object.ReferenceEquals((Model.CurrentRequest).Value.IncotermsDeliveryOption, null) && Model.CurrentRequest.Value.IncotermsDeliveryOption.IsEnabled)
                {
                    var _incotermsDeliveryOptionsP2GenNodeIdentifierNodeIdVar8 = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.IncotermsDeliveryOption);
                    _incotermsDeliveryOptionsP2GenNodeIdentifierNodeIdVar8.Name = "selIncotermsDeliveryOptionsP2Gen";
                    Model.CurrentRequest.Value.IncotermsDeliveryOption.NodeId = _incotermsDeliveryOptionsP2GenNodeIdentifierNodeIdVar8;
                }
                base.AddViewElementInstance("IncotermsDeliveryOptionsP2Gen", element);
            }
        }
        
        
        public virtual void InitializeDeliveryLocationDeliveryLocationRow2Cell3Element()
        {
            if (_fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell3 == null)
            {
                ProcedureEditControllerGenerated controller = this;
                // A null sentence code gives the cell no translatable text; it serves as a
                // container.
                MVCViewTableCell element = new MVCViewTableCell((string)null);
                element.Controller = controller;
                element.Id = "fdsDeliveryLocation_tblDeliveryLocation_trRow2_tdCell3";
                // The "Validation" class marks this third cell of the row as the validation
                // column.
                element.CssClass = "Validation";
                element.ParentElement = controller._fdsDeliveryLocationTblDeliveryLocationTrRow2;
                controller._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell3 = element;
                base.AddViewElementInstance("DeliveryLocationDeliveryLocationRow2Cell3", element);
            }
        }
        
        public virtual void InitializeFinantialInformationElement()
        {
            if (_fdsFinantialInformation == null)
            {
                ProcedureEditControllerGenerated controller = this;
                MVCViewFieldSet element = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsFinantialInformation");
                element.Controller = controller;
                element.Id = "fdsFinantialInformation";
                // The fieldset is visible when either payment node is visible. For example, if
                // PaymentMethod is hidden and PaymentTerm is visible, the fieldset is shown; only
                // when both are hidden is it hidden.
                element.IsVisible = new DelegateValueWrapper<Boolean?>(() => (Model.CurrentRequest).Value.PaymentMethod.IsVisible || (Model.CurrentRequest).Value.PaymentTerm.IsVisible);
                // The wrapper div field must already be initialized, or the fieldset gets no
                // parent.
                element.ParentElement = controller._divRequestSettingsWrapper;
                element.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsFinantialInformation";
                controller._fdsFinantialInformation = element;
                _fdsFinantialInformation.Legend = new StringValueWrapper("Finantial Information");
                // A fresh collection replaces any children set before, so this method alone
                // defines the fieldset's content.
                _fdsFinantialInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table must be initialized before it is added, otherwise a null would go into
                // ChildElements.
                InitializeFinantialInformationFinantialInformationElement();
                _fdsFinantialInformation.ChildElements.Add(_fdsFinantialInformationTblFinantialInformation);
                // Registration comes last, after the element and its child table are fully wired.
                base.AddViewElementInstance("FinantialInformation", element);
            }
        }
    }
}
