/*
 * Builds the two editable cells of one row of the BPIN grid for an amendment: a text box for the
 * BPIN code and a drop-down for the year. Both methods follow the same order. They create the
 * element with a row-indexed Id and Name and bind it to the row item's value node. Next they
 * attach an AJAX change trigger that posts the new value to an update action, then tag the model
 * node with the element's identifier. Finally they hand the element and its qualified service
 * action name to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.CommonBusiness.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Controls;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Controls;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.ReferenceData.Mvc.Controls;
using System.Web.Routing;
using System.Web.Security;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Cookies;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Controllers;
using AlneDex.Services.Community.Contracts.Controllers;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    { 
	
		#region View elements initialization

		/// <summary>
		/// Returns the code text box for the row at rowIdxBPINGrid, placed under the given column
		/// element.
		/// </summary>
		public virtual MVCViewTextBox InitializeBPINCodeValueTextBoxElement(MVCViewElement bPINCodeColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			// One shared wrapper is used for both HelpText and Title, so both stay empty.
			StringValueWrapper emptyString__ = new StringValueWrapper("") ;

			// The row index in Id and Name keeps cells unique across rows: row 3 gets
			// "txtBPINCodeValueTextBox_3". The box is editable only when all of these hold:
			// BPINItems is enabled, BudgetSettingsEditable is non-null and holds true, and the
			// item's State equals StateDataContract.Enabled. Input is limited to positive 32-bit
			// integers of at most 20 characters.
			var txtBPINCodeValueTextBox = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtBPINCodeValueTextBox@")
			{
				Controller = this,
				Id = String.Format("txtBPINCodeValueTextBox_{0}", rowIdxBPINGrid),
				Name = String.Format("txtBPINCodeValueTextBox_{0}", rowIdxBPINGrid),
				ValueNode = () => 
							item.Value.BPINCode,
				IsEnabled = 
				(Model.CurrentAmendment.Value.BPINItems.IsEnabled && Model.BudgetSettingsEditable != null)
				&& Model.BudgetSettingsEditable.Value.HasValue && Model.BudgetSettingsEditable.Value.Value == true && object.Equals(item.Value.State.Value, StateDataContract.Enabled),
				ParentElement = bPINCodeColColumn,
				HelpText = emptyString__,
				Title = emptyString__,
				DataFormat = MVCViewDataFormatEnum.Integer32Positive ,
				Value = item.Value.BPINCode 
				,MaxLength = 20 
			};
			
			// The same action name is used by the change trigger below and, qualified with the
			// controller prefix, in the configuration call at the end.
			var txtBPINCodeValueTextBoxServiceMethodName = "UpdateBPINCodeAmendmentModel";

			// On change, an AJAX GET goes to UpdateBPINCodeAmendmentModel with the row's itemId
			// and the box's current value, URI-encoded. The form is blocked until the request
			// finishes.
			txtBPINCodeValueTextBox.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");			txtBPINCodeValueTextBox.OnChange.Add(new MVCViewElementCallActionTrigger()
			{						
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = txtBPINCodeValueTextBoxServiceMethodName,
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "itemId", Value = item.Value.Id} , new MVCViewArgument() {Name = "value" , Value = new MVCViewFormElementArgumentValue() { Element = () => txtBPINCodeValueTextBox , AddEncodeUri = true 	}}})
			});

			// The model node is tagged only when the item has a value and its BPINCode node exists
			// and is enabled. Disabled nodes keep their existing NodeId.
			if (item.HasValue)
			{
				if (item.Value.BPINCode != null)
				{
					if (item.Value.BPINCode.IsEnabled)
					{
						// The identifier's Name is set to the element's Name, so the node and the
						// rendered control share the row-indexed key.
						var txtBPINCodeValueTextBoxModelId = new MVCViewElementNodeIdentifier(item.Value.BPINCode);
						txtBPINCodeValueTextBoxModelId.Name = String.Format("txtBPINCodeValueTextBox_{0}", rowIdxBPINGrid);
						item.Value.BPINCode.NodeId = txtBPINCodeValueTextBoxModelId;		
					}
				}
			}

			// Passes the element together with the qualified service action name it triggers.
			GetServiceActionConfiguration(new List<String>(){ "ChangeRequestSettingsForAmendmentSupport.UpdateBPINCodeAmendmentModel" }, txtBPINCodeValueTextBox);
			
			return txtBPINCodeValueTextBox;
		}
		/// <summary>
		/// Returns the year drop-down for the row at rowIdxBPINGrid, with the same enabling rule,
		/// naming scheme and trigger pattern as the code text box.
		/// </summary>
		public virtual MVCViewSelect InitializeBPINYearComboElement(MVCViewElement bPINYearColColumn, BPINItemModelValueNode item, int rowIdxBPINGrid)
		{
			StringValueWrapper emptyString__ = new StringValueWrapper("") ;

			// AddDefaultOption is false, so the list offers only the years from
			// Model.BPINYearsList and no blank entry.
			var selBPINYearCombo = new MVCViewSelect("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.selBPINYearCombo@")
			{
				Controller = this,
				Id = String.Format("selBPINYearCombo_{0}", rowIdxBPINGrid),
				Name = String.Format("selBPINYearCombo_{0}", rowIdxBPINGrid),
				ValueNode = () => 
							item.Value.Year,
				IsEnabled = 
				(Model.CurrentAmendment.Value.BPINItems.IsEnabled && Model.BudgetSettingsEditable != null)
				&& Model.BudgetSettingsEditable.Value.HasValue && Model.BudgetSettingsEditable.Value.Value == true && object.Equals(item.Value.State.Value, StateDataContract.Enabled),
				ParentElement = bPINYearColColumn,
				HelpText = emptyString__,
				Title = emptyString__,
				LoadMSDropdownScript = false
				,DropDownOrientation = MVCViewEnumDropDownOrientation.Auto 
				,AddDefaultOption = false 
			};
			
			var selBPINYearComboServiceMethodName = "UpdateBPINYearAmendmentModel";

			// Each string in Model.BPINYearsList becomes one option whose text and value are that
			// string. An option is marked selected only when the item's Year has a value equal to
			// the option's value. If Year has no value, no option is marked.
			selBPINYearCombo.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(Model.BPINYearsList ,itemBPINYearCombo => new MVCViewOption ()
			{
				Text = itemBPINYearCombo,
				Value = itemBPINYearCombo , 
				Selected = item.Value.Year.HasValue && item.Value.Year.Value.Equals(itemBPINYearCombo.Value),
			} );

			// On change, the selected year and the row's itemId are sent by AJAX GET to
			// UpdateBPINYearAmendmentModel while the form is blocked.
			selBPINYearCombo.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");			selBPINYearCombo.OnChange.Add(new MVCViewElementCallActionTrigger()
			{						
				AreaName = AREA_NAME,
				ControllerName = CONTROLLER_NAME,
				ActionName = selBPINYearComboServiceMethodName,
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "itemId", Value = item.Value.Id} , new MVCViewArgument() {Name = "value" , Value = new MVCViewFormElementArgumentValue() { Element = () => selBPINYearCombo , AddEncodeUri = true 	}}})
			});

			// As for the code box, the Year node gets the row-indexed identifier only when it
			// exists and is enabled.
			if (item.HasValue)
			{
				if (item.Value.Year != null)
				{
					if (item.Value.Year.IsEnabled)
					{
						var selBPINYearComboModelId = new MVCViewElementNodeIdentifier(item.Value.Year);
						selBPINYearComboModelId.Name = String.Format("selBPINYearCombo_{0}", rowIdxBPINGrid);
						item.Value.Year.NodeId = selBPINYearComboModelId;		
					}
				}
			}

			// Passes the drop-down together with the qualified year update action it triggers.
			GetServiceActionConfiguration(new List<String>(){ "ChangeRequestSettingsForAmendmentSupport.UpdateBPINYearAmendmentModel" }, selBPINYearCombo);
			
			return selBPINYearCombo;
		}	
		#endregion
	} // end of ChangeRequestSettingsForAmendmentSupportControllerGenerated         
    
} // end of namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
