/*
 * Lazily builds part of the view element tree for editing a negotiation request's invitation
 * scope. It creates a vertical radio button group bound to the model's InvitationScope, which
 * fires an Ajax call when clicked, and a second table row whose only cell holds the invitation
 * grid. Each initializer builds its element only while its protected field is null, links it to a
 * parent read from another field, and registers it by identifier. Parent fields must already be
 * set, or the new element gets a null parent. The row initializer calls the cell initializer,
 * which in turn calls InitializeInvitationGridP2GenElement before using its result.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.ReferenceData.Mvc.Extensions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base controller for 'Edit negotiation request' tpl. Contains all code and functionality that has to be re-generated after each model change
	/// </summary>
	public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel> 
	{
		/// <summary>
		/// Area name for the current controller.
		/// </summary>
		private const string AREA_NAME = "Tendering";

		#region View elements

		/// <summary>
		/// View elements shared by the initializers below. Each stays null until its initializer
		/// runs, and the null check is what keeps it from being built twice.
		/// </summary>
		protected MVCViewTable _fdsInvitationScopeP2GenTblTableInvitationScope;
		protected MVCViewTableCell _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell2;
		protected MVCViewRadioButtonGroup _rdbgInvitationScope;
		protected MVCViewTableRow _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2;
		protected MVCViewTableCell _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1;
		protected MVCViewGrid _grdInvitationGridP2Gen;

		#endregion

		#region View element initialization

		/// <summary>
		/// Method which creates and initializes the view element with identifier 'InvitationScope'.
		/// </summary>
		public virtual void InitializeInvitationScopeElement() 
		{

			// Later calls do nothing, so the click trigger and item creator are attached only
			// once.
			if (this._rdbgInvitationScope == null)
			{

				MVCViewRadioButtonGroup _rdbgInvitationScopeLocal = new MVCViewRadioButtonGroup();
				_rdbgInvitationScopeLocal.Controller = this;
				_rdbgInvitationScopeLocal.Id = "rdbgInvitationScope";
				_rdbgInvitationScopeLocal.Name = "rdbgInvitationScope";
				// The lambda runs when the value is read, not now, so it sees the model as it is
				// at that time.
				_rdbgInvitationScopeLocal.ValueNode = 
					() =>
					{
						return this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope;
					};
				_rdbgInvitationScopeLocal.ParentElement = this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell2;
				_rdbgInvitationScopeLocal.DisplayVertical = true;
				// The field is set before the trigger and item creator are attached, because the
				// trigger's Element lambda reads this field rather than the local variable.
				this._rdbgInvitationScope = _rdbgInvitationScopeLocal;

				// On click, sends an Ajax GET to InvitationScopeChanged and blocks the form until
				// it returns. The argument is the group's current selection, encoded for the URI.
				this._rdbgInvitationScope.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "NegotiationRequestEdit",
					ActionName = "InvitationScopeChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
								Name = "invitationScope",
								Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => {return _rdbgInvitationScope;},
								AddEncodeUri = true
							}
						}
					}
				});

				// Creates one radio button per entry in Model.InvitationScopes. Each text key is
				// the prefix plus the value's ToString(). The submitted value is the value's
				// integer form, so an entry whose int is 2 posts "2". A button is checked only
				// when the current scope has a value equal to that item.
				this._rdbgInvitationScope.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<NegotiationInvitationScopeValueNode, NegotiationInvitationScopeDataContract?>(
					this.Model.InvitationScopes,
					itemInvitationScope => new MVCViewRadioButton(
				 "Marketplace.Tendering.NegotiationInvitationScope."
				+ itemInvitationScope.Value.ToString()
)
				{
					Text = new StringValueWrapper(itemInvitationScope.Value.ToString()),
					Value = new StringValueWrapper((   (int)itemInvitationScope.Value.Value    ).ToString()),
					Checked = ((this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.Value.Equals(itemInvitationScope.Value))),
				});

				// Registers the common prefix of the item keys. AddIfNew stops repeated
				// registrations from adding it twice.
				this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.NegotiationInvitationScope");

				// The node is tagged only when the request and its invitations have values and the
				// scope node exists and is enabled. Otherwise its NodeId is left as it was.
				if ((this.Model.CurrentNegotiationRequest.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.HasValue && !object.ReferenceEquals(this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope, null) && this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.IsEnabled))
				{
					// The identifier's name matches the group's Name, which ties the model node to
					// this element.
					MVCViewElementNodeIdentifier nodeIdentifierValue = new MVCViewElementNodeIdentifier(this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope);
					nodeIdentifierValue.Name = "rdbgInvitationScope";
					this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.NodeId = nodeIdentifierValue;
				}
				// Applies the service configuration for the InvitationScopeChanged action to this
				// group.
				this.GetServiceActionConfiguration(new List<string>(){"NegotiationRequestEdit.InvitationScopeChanged"}, this._rdbgInvitationScope);
				this.AddViewElementInstance("InvitationScope", this._rdbgInvitationScope);
			}
		}

		/// <summary>
		/// Method which creates and initializes the view element with identifier 'InvitationScopeP2GenTableInvitationScopeRow2'.
		/// </summary>
		public virtual void InitializeInvitationScopeP2GenTableInvitationScopeRow2Element() 
		{

			if (this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2 == null)
			{

				MVCViewTableRow _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2Local = new MVCViewTableRow();
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2Local.Controller = this;
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2Local.Id = "fdsInvitationScopeP2Gen_tblTableInvitationScope_trRow2";
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2Local.ParentElement = this._fdsInvitationScopeP2GenTblTableInvitationScope;
				this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2 = _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2Local;

				// Starts a new cell collection. The cell initializer must run before Add, because
				// Add reads the field that the initializer fills.
				this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeInvitationScopeP2GenTableInvitationScopeRow2Cell1Element();
				this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2.Cells.Add(_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1);
				this.AddViewElementInstance("InvitationScopeP2GenTableInvitationScopeRow2", _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2);
			}
		}

		/// <summary>
		/// Method which creates and initializes the view element with identifier 'InvitationScopeP2GenTableInvitationScopeRow2Cell1'.
		/// </summary>
		public virtual void InitializeInvitationScopeP2GenTableInvitationScopeRow2Cell1Element() 
		{

			if (this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1 == null)
			{

				MVCViewTableCell _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1Local = new MVCViewTableCell();
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1Local.Controller = this;
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1Local.Id = "fdsInvitationScopeP2Gen_tblTableInvitationScope_trRow2_tdCell1";
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1Local.ParentElement = this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2;
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1Local.ColumnSpan = new IntValueWrapper(2);
				this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1 = _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1Local;

				this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the grid into _grdInvitationGridP2Gen, which must happen before the next
				// line adds that field as a child.
				this.InitializeInvitationGridP2GenElement();
				this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1.ChildElements.Add(this._grdInvitationGridP2Gen);
				this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1.ColumnSpan = new IntValueWrapper(2);
				this.AddViewElementInstance("InvitationScopeP2GenTableInvitationScopeRow2Cell1", _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1);
			}
		}

		#endregion
	}
}
