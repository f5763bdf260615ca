/*
 * Lazily builds part of the negotiation request edit form's reply order table: a yes/no radio
 * button group bound to the invitations' DefineOrder node, and a second table row whose visibility
 * follows that node's value. Each initializer builds its element only while its backing field is
 * still null. It then links the element to this controller and a parent element and registers it
 * by name through AddViewElementInstance. Building the row also builds its two cells, and the
 * second cell in turn builds the negotiation order element, so one call yields the whole subtree.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
	    public virtual void InitializeUseNegotiationOrderElement()
	    {
		    // The null check makes repeated calls do nothing, so the group keeps the state from
		    // its first build.
		    if (this._rdbgUseNegotiationOrder == null)
		    {
			    // One wrapper instance is shared by HelpText and Title below.
			    var emptyStringValueWrapper = new StringValueWrapper("");
			    var thisvar = this;
			    this._rdbgUseNegotiationOrder = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgUseNegotiationOrderFalseText");
                this._rdbgUseNegotiationOrder.Controller = this;
		        this._rdbgUseNegotiationOrder.Id = "rdbgUseNegotiationOrder";
                this._rdbgUseNegotiationOrder.Name = "rdbgUseNegotiationOrder";
			    // ValueNode is a delegate, so the DefineOrder node is looked up from the current
			    // model each time it is invoked rather than captured now.
			    this._rdbgUseNegotiationOrder.ValueNode = () => { return base.Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder; };
			    // The parent is whatever the row 1, cell 2 field holds at this moment, so that
			    // cell's initializer needs to have run first for the link to be set.
			    this._rdbgUseNegotiationOrder.ParentElement = this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell2;
			    this._rdbgUseNegotiationOrder.HelpText = emptyStringValueWrapper;
			    this._rdbgUseNegotiationOrder.Title = emptyStringValueWrapper;
			    thisvar._rdbgUseNegotiationOrder = this._rdbgUseNegotiationOrder;
			    // triggers0 is the OnClick collection itself, so adding trigger0 to it below
			    // attaches the call to the click event.
			    var triggers0 = this._rdbgUseNegotiationOrder.OnClick;
			    var trigger0 = new MVCViewElementCallActionTrigger();
			    trigger0.AreaName = AREA_NAME;
			    trigger0.ControllerName = @"NegotiationRequestEdit";
			    trigger0.ActionName = @"UseNegotiationOrderChanged";
			    trigger0.UseAjax = true;
			    trigger0.BlockForm = true;
			    // The click sends a GET by Ajax to the UseNegotiationOrderChanged action of this
			    // area's NegotiationRequestEdit controller, with BlockForm set.
			    trigger0.Method = System.Web.Mvc.HttpVerbs.Get;
			    var arguments0 = new MVCViewArgument[]
			    { 
				    new MVCViewArgument()
				    {
					    // The defineOrder argument takes the group's own current value, read
					    // through a delegate when the trigger fires and URI-encoded.
					    Name = @"defineOrder",
					    Value = new MVCViewFormElementArgumentValue()
					    {
							    Element = () => { return _rdbgUseNegotiationOrder; },
						    AddEncodeUri = true,
					    },
				    }
			    };
			    trigger0.Arguments = new MVCViewArgumentCollection(arguments0);
			    triggers0.Add(trigger0);
			    // Unlike ValueNode, this expression is evaluated now, so CurrentNegotiationRequest
			    // and Invitations must already hold values when this runs; "Yes" and "No" label
			    // the true and false items alongside the two resource keys.
			    _rdbgUseNegotiationOrder.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgUseNegotiationOrder, base.Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder, new StringValueWrapper(@"Yes"),
				    new StringValueWrapper(@"No"), @"BusinessLine.Tendering.NegotiationRequestEdit.rdbgUseNegotiationOrderTrueText", @"BusinessLine.Tendering.NegotiationRequestEdit.rdbgUseNegotiationOrderFalseText");
			    // The node gets an identifier only if the request and invitations have values,
			    // DefineOrder exists and it is enabled; otherwise its NodeId is left as it was.
			    if (base.Model.CurrentNegotiationRequest.HasValue && base.Model.CurrentNegotiationRequest.Value.Invitations.HasValue && base.Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder != null && base.Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder.IsEnabled)
			    {
				    var nodeId0 = new MVCViewElementNodeIdentifier(base.Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder);
				    nodeId0.Name = @"rdbgUseNegotiationOrder";
				    base.Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder.NodeId = nodeId0;
			    }
			    // Passes the name of the action the click trigger calls, together with the group,
			    // to the base class's action configuration.
			    base.GetServiceActionConfiguration(new string[]
			    {
				    @"NegotiationRequestEdit.UseNegotiationOrderChanged",
			    }, _rdbgUseNegotiationOrder);

			    // Registered under "UseNegotiationOrder", which differs from the element's Id.
			    base.AddViewElementInstance(@"UseNegotiationOrder", _rdbgUseNegotiationOrder);
		    }
	    }

	    public virtual void InitializeReplyOrderP2GenTableReplyOrderRow2Element()
	    {
		    if (_fdsReplyOrderP2GenTblTableReplyOrderTrRow2 == null)
		    {
			    var thisvar = this;
			    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2 = new MVCViewTableRow(id: null);
                this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2.Controller = this;
		        this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2.Id = "fdsReplyOrderP2Gen_tblTableReplyOrder_trRow2";
			    // Visibility is recomputed from DefineOrder.Value on each evaluation, so choosing
			    // true in the radio group above shows this row.
			    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2.IsVisible = new DelegateValueWrapper<bool?>(() => { return base.Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder.Value; });
			    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2.ParentElement = this._fdsReplyOrderP2GenTblTableReplyOrder;
			    thisvar._fdsReplyOrderP2GenTblTableReplyOrderTrRow2 = this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2;
		        // The collection is created before the cell initializers run, and each cell is
		        // added right after its initializer, keeping cell 1 ahead of cell 2.
		        this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2.Cells = new MVCViewTableCellCollection();
                // Initialize the Reply Order P2 Gen Table Reply Order Row 2 Cell 1 Element
                this.InitializeReplyOrderP2GenTableReplyOrderRow2Cell1Element();
			    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2.Cells.Add(this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell1);
                // Initialize the Reply Order P2 Gen Table Reply Order Row 2 Cell 2 Element
                this.InitializeReplyOrderP2GenTableReplyOrderRow2Cell2Element();
			    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2.Cells.Add(this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2);

                base.AddViewElementInstance(@"ReplyOrderP2GenTableReplyOrderRow2", _fdsReplyOrderP2GenTblTableReplyOrderTrRow2);
		    }
	    }

	    public virtual void InitializeReplyOrderP2GenTableReplyOrderRow2Cell1Element()
	    {
		    if (_fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell1 == null)
		    {
			    var thisvar = this;
			    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell1 = new MVCViewTableCell(id: null);
                this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell1.Controller = this;
		        this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell1.Id = "fdsReplyOrderP2Gen_tblTableReplyOrder_trRow2_tdCell1";
			    // The row field was set by the row initializer before it called this, so the
			    // parent link is filled in when built through that path.
			    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell1.ParentElement = this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2;
			    thisvar._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell1 = this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell1;

                base.AddViewElementInstance(@"ReplyOrderP2GenTableReplyOrderRow2Cell1", _fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell1);
		    }
	    }

	    public virtual void InitializeReplyOrderP2GenTableReplyOrderRow2Cell2Element()
	    {
		    if (_fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2 == null)
		    {
			    var thisvar = this;
			    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2 = new MVCViewTableCell(id: null);
                this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2.Controller = this;
		        this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2.Id = "fdsReplyOrderP2Gen_tblTableReplyOrder_trRow2_tdCell2";
			    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2.ParentElement = this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2;
			    thisvar._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2 = this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2;
		        // Child collection is created before InitializeNegotiationOrderElement so the
		        // negotiation order group can be added to it.
		        this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize the Negotiation Order Element
                this.InitializeNegotiationOrderElement();
			    // Adds whatever _rdbgNegotiationOrder holds after that initializer returns.
			    this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2.ChildElements.Add(this._rdbgNegotiationOrder);

                // Registration follows the child being added, so the registered cell already
                // contains its radio group.
                base.AddViewElementInstance(@"ReplyOrderP2GenTableReplyOrderRow2Cell2", _fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2);
		    }
	    }
    }
}
