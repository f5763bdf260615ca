/*
 * Builds, on demand, the view elements for part of a negotiation request edit screen: a vertical
 * radio button group bound to the invitations' order type, and a table row with two cells, the
 * second of which holds a grid. Each Initialize method creates its element only while its backing
 * field is null, sets Controller, Id and ParentElement, and registers the element with
 * AddViewElementInstance under a name. Each parent is read from its field at the moment of the
 * call, so a parent must be created before its children. That is why the row assigns its own field
 * before it initializes its cells. Clicking a radio button sends an AJAX GET to
 * NegotiationOrderTypeChanged with the selected value, and the row shows only for the PartyReply
 * order type.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Modals;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    /// <summary>
    /// The base class for the MVCController 'NegotiationRequestEditController'.
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
        
        /// <summary>
        /// Initializes the 'NegotiationOrder' ViewElement instance.
        /// </summary>
        public virtual void InitializeNegotiationOrderElement()
        {
                // The null guard makes repeated calls do nothing, so the group is built once per
                // controller instance and later calls return without touching the model.
                if ((_rdbgNegotiationOrder == null))
                {
                    NegotiationRequestEditControllerGenerated generatedController = this;
                    this._rdbgNegotiationOrder = new MVCViewRadioButtonGroup();
                    _rdbgNegotiationOrder.Controller = this;
                    // Id and Name share the same string, so the form field that posts the
                    // selection is named the same as the element's id.
                    _rdbgNegotiationOrder.Id = "rdbgNegotiationOrder";
                    // Property [NegotiationOrder.Name]
                    _rdbgNegotiationOrder.Name = "rdbgNegotiationOrder";
                    // Property [NegotiationOrder.ValueNode]
                    _rdbgNegotiationOrder.ValueNode = (() => Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType);
                    // Property [NegotiationOrder.Parent]
                    _rdbgNegotiationOrder.ParentElement = _fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2;
                    // Property [NegotiationOrder.DisplayVertical]
                    _rdbgNegotiationOrder.DisplayVertical = true;
                    // Event [NegotiationOrder.OnClick].
                    _rdbgNegotiationOrder.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                            AreaName = AREA_NAME,
                            ControllerName = "NegotiationRequestEdit",
                            ActionName = "NegotiationOrderTypeChanged",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument()
                                    {
                                            Name = "orderType",
                                            Value = new MVCViewFormElementArgumentValue()
                                            {
                                                    Element = (() => _rdbgNegotiationOrder),
                                                    AddEncodeUri = true,
                                            },
                                    }),
                    });
                    // Property [NegotiationOrder.Items]
                    _rdbgNegotiationOrder.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationOrderTypeValueNode, AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationOrderTypeDataContract?>(Model.OrderTypes,
                        itemNegotiationOrder =>
                        {
                            // Each item gets a screen code key made from the shared prefix and the
                            // enum name, for example
                            // "Marketplace.Tendering.NegotiationOrderType.PartyReply" for
                            // PartyReply. Text shows the enum name, while Value posts the enum's
                            // integer, so the orderType argument carries a number and not a name.
                            // An item is checked only when OrderType has a value equal to that
                            // item's value, so a null OrderType leaves every button unchecked.
                            return new MVCViewRadioButton($"Marketplace.Tendering.NegotiationOrderType.{itemNegotiationOrder.Value.ToString()}")
                            {
                                Text = new StringValueWrapper(itemNegotiationOrder.Value.ToString()), 
                                Value = new StringValueWrapper(((int)itemNegotiationOrder.Value.Value).ToString()), 
                                Checked = ((Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.HasValue == true) && (Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.Value.Equals(itemNegotiationOrder.Value))),
                            };
                        });
                    // The prefix registered here matches the one the item keys are built from.
                    // AddIfNew keeps it from being listed twice when several elements use the same
                    // codes.
                    IncludedScreenCodes.AddIfNew("Marketplace.Tendering.NegotiationOrderType");
                    // If the 'OrderType' node is enabled, add the node ID in the tree so user can interact with the node.
                    if (((Model.CurrentNegotiationRequest.HasValue && Model.CurrentNegotiationRequest.Value.Invitations.HasValue) 
                                && (Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType != null) 
                                && Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.IsEnabled))
                    {
                        // A node identifier is attached only when the request and invitations have
                        // values and OrderType exists and is enabled. A disabled or missing node
                        // gets no NodeId, so the user cannot interact with it through the tree.
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType);
                        nodeIdentifier.Name = "rdbgNegotiationOrder";
                        Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.NodeId = nodeIdentifier;
                    }
                    // Register service action needed to call when user interacts with the [NegotiationOrder] element.
                    GetServiceActionConfiguration(new string[] {
                                "NegotiationRequestEdit.NegotiationOrderTypeChanged"}, _rdbgNegotiationOrder);
                    // The name registered here is "NegotiationOrder", not the element's Id, so
                    // lookups by name must use this form.
                    AddViewElementInstance("NegotiationOrder", _rdbgNegotiationOrder);
                }
        }
        
        /// <summary>
        /// Initializes the 'ReplyOrderP2GenTableReplyOrderRow3' ViewElement instance.
        /// </summary>
        public virtual void InitializeReplyOrderP2GenTableReplyOrderRow3Element()
        {
                // The same lazy guard applies: if the row already exists, its cells are not
                // rebuilt or added again.
                if ((_fdsReplyOrderP2GenTblTableReplyOrderTrRow3 == null))
                {
                    NegotiationRequestEditControllerGenerated generatedController = this;
                    // IsVisible is wrapped in a delegate, so DefineOrder and OrderType are read
                    // each time visibility is evaluated, not when the row is built. The row shows
                    // only when DefineOrder is true and OrderType equals PartyReply, so choosing
                    // another radio option hides it.
                    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow3 = new MVCViewTableRow();
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3.Controller = this;
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3.Id = "fdsReplyOrderP2Gen_tblTableReplyOrder_trRow3";
                    // Property [ReplyOrderP2GenTableReplyOrderRow3.IsVisible]
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3.IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder.Value == true &&
                                       Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.Value ==
                                       AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationOrderTypeDataContract
                                           .PartyReply ); 
                    // Property [ReplyOrderP2GenTableReplyOrderRow3.Parent]
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3.ParentElement = _fdsReplyOrderP2GenTblTableReplyOrder;
                    // A fresh cell collection is created before the cells are added. The cell
                    // initializers read this row's field as their parent, so the row must already
                    // be assigned when they run.
                    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow3.Cells = new MVCViewTableCellCollection();
                    // If the cell already exists, its initializer does nothing and the existing
                    // instance is added. Cell1 is added before Cell2, so the cells render in that
                    // order.
                    InitializeReplyOrderP2GenTableReplyOrderRow3Cell1Element();
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3.Cells.Add(_fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell1);
                    InitializeReplyOrderP2GenTableReplyOrderRow3Cell2Element();
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3.Cells.Add(_fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2);
                    // The row is registered only after both cells are attached, so the registered
                    // instance is complete.
                    AddViewElementInstance("ReplyOrderP2GenTableReplyOrderRow3", _fdsReplyOrderP2GenTblTableReplyOrderTrRow3);
                }
        }
        
        /// <summary>
        /// Initializes the 'ReplyOrderP2GenTableReplyOrderRow3Cell1' ViewElement instance.
        /// </summary>
        public virtual void InitializeReplyOrderP2GenTableReplyOrderRow3Cell1Element()
        {
                // Cell1 holds no child elements. It only links itself to the row and registers
                // itself.
                if ((_fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell1 == null))
                {
                    NegotiationRequestEditControllerGenerated generatedController = this;
                    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell1 = new MVCViewTableCell();
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell1.Controller = this;
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell1.Id = "fdsReplyOrderP2Gen_tblTableReplyOrder_trRow3_tdCell1";
                    // Property [ReplyOrderP2GenTableReplyOrderRow3Cell1.Parent]
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell1.ParentElement = _fdsReplyOrderP2GenTblTableReplyOrderTrRow3;
                    // The name registered here has no prefix and differs from the underscored Id.
                    AddViewElementInstance("ReplyOrderP2GenTableReplyOrderRow3Cell1", _fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell1);
                }
        }
        
        /// <summary>
        /// Initializes the 'ReplyOrderP2GenTableReplyOrderRow3Cell2' ViewElement instance.
        /// </summary>
        public virtual void InitializeReplyOrderP2GenTableReplyOrderRow3Cell2Element()
        {
                // Same once-only guard: an existing Cell2 keeps its current children.
                if ((_fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2 == null))
                {
                    NegotiationRequestEditControllerGenerated generatedController = this;
                    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2 = new MVCViewTableCell();
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2.Controller = this;
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2.Id = "fdsReplyOrderP2Gen_tblTableReplyOrder_trRow3_tdCell2";
                    // Property [ReplyOrderP2GenTableReplyOrderRow3Cell2.Parent]
                    _fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2.ParentElement = _fdsReplyOrderP2GenTblTableReplyOrderTrRow3;
                    // Property [ReplyOrderP2GenTableReplyOrderRow3Cell2.ChildElements]
                    ((MVCViewCompositeElement<MVCViewElement>)(_fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The grid initializer runs before the grid field is read, so the child
                    // collection receives whatever instance that field holds after the call.
                    InitializeGridPartyOrderingP2GenElement();
                    ((MVCViewCompositeElement<MVCViewElement>)(_fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2)).ChildElements.Add(_grdGridPartyOrderingP2Gen);
                    // Cell2 is registered after its grid child is attached.
                    AddViewElementInstance("ReplyOrderP2GenTableReplyOrderRow3Cell2", _fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2);
                }
        }
    }
}
