/*
 * Builds the view elements for the search criteria of the procedure profile catalog management
 * screen: three text boxes and one state drop-down. Each Initialize method builds its element only
 * while the backing field is null, so later calls on the same controller do nothing. Each element
 * is bound to a node of Model.SearchCriteria.Value and gets a node identifier that is stored back
 * on that node. It is then paired with a label whose text comes from that identifier, and stored
 * in ViewData under the same key as its Name. Model.SearchCriteria must be populated before any of
 * these methods runs, since each reads it directly.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// 
    /// Name: "ProcedureProfileCatalogManagement"
    ///
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel>
    {
	
		#region  ProcedureProfileCatalogManagementController Element Handlers 

		/// <summary>
		/// Builds the free-text box for the "all these words" criterion, which accepts at most 80
		/// characters.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null guard makes repeated calls harmless: an element already built is kept as
            // is, along with the ViewData entry set on the first call.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // One empty wrapper is used as both help text and title, so the box carries no
                // tooltip text.
                StringValueWrapper toolTipText = new StringValueWrapper("");
				// The constructor key combines business line, screen and control name, and the
				// label below is created with the same key.
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
					Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = toolTipText,
                    Title = toolTipText,
					Value = ((IValueWrapper<String>)this.Model.SearchCriteria.Value.AllWords2Search),
					MaxLength = 80 
                };
				
                // The identifier wraps the criterion node and is then assigned to that node's
                // NodeId, linking the model value to the control named txtAllWords2SearchAdvanced.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = "txtAllWords2SearchAdvanced" };
                Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                // The label text is set on the identifier before the label element is created,
                // because the label copies nodeId.Label when it is built; swapping the order would
                // leave its Text without this value.
                nodeId.Label = new StringValueWrapper("...all these words");
					

				MVCViewLabel elLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
				
				// Links the label element to the text box it describes.
				_txtAllWords2SearchAdvanced.AssociatedLabel = elLabel;					

                // Stored under the same key as the element's Name and Id.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
				

			}
        }
		/// <summary>
		/// Same pattern for the Name criterion, with a 100-character limit and the label "Name".
		/// </summary>
		public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                StringValueWrapper toolTipText = new StringValueWrapper("");
				_txtName = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtName")
                {
                    Controller = this,
					Id = "txtName",
                    Name = "txtName",
					ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = toolTipText,
                    Title = toolTipText,
					Value = ((IValueWrapper<String>)this.Model.SearchCriteria.Value.Name),
					MaxLength = 100 
                };
				
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name) { Name = "txtName" };
                Model.SearchCriteria.Value.Name.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Name");
					

				MVCViewLabel elLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
				
				_txtName.AssociatedLabel = elLabel;					

                ViewData["txtName"] = _txtName;
				

			}
        }
		/// <summary>
		/// Builds a drop-down instead of a text box; its choices come from
		/// Model.ProcedureProfileCatalogStates rather than from typed input.
		/// </summary>
		public virtual void InitializeStateElement()
        {
            if (_selState == null)
            {
                StringValueWrapper toolTipText = new StringValueWrapper("");
				// The item creator turns each state value into an option. The option's code is
				// "Marketplace.ProcedureProfile.ProcedureProfileCatalogState." plus the value's
				// name, its text is that name, and its value is the integer of the enum. For
				// example, a member whose integer is 2 gets the value "2". An option is selected
				// only when the criterion State has a value equal to that item, so an empty
				// criterion leaves every option unselected. The multi-select dropdown script is
				// turned off and the list is laid out horizontally.
				_selState = new MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.selState")
                {
                    Controller = this,
					Id = "selState",
                    Name = "selState",
					ValueNode = () => Model.SearchCriteria.Value.State,
                    HelpText = toolTipText,
                    Title = toolTipText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Horizontal,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogStateDataContractValueNode, ProcedureProfileCatalogStateDataContract?>(Model.ProcedureProfileCatalogStates, itemState => new MVCViewOption("Marketplace.ProcedureProfile.ProcedureProfileCatalogState." + itemState.Value.ToString()){Text = new StringValueWrapper(itemState.Value.ToString()) , Value = new StringValueWrapper(((int)itemState.Value).ToString()) , Selected = Model.SearchCriteria.Value.State.HasValue && ( Model.SearchCriteria.Value.State.Value.Equals(itemState.Value)) }  )					
                };
				
					// Adds to IncludedScreenCodes the same prefix that every option code above
					// begins with.
					IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureProfileCatalogState");
                // The identifier is built from the nullable State node, the same node that decides
                // which option is selected.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State) { Name = "selState" };
                Model.SearchCriteria.Value.State.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("State");
					

				MVCViewLabel elLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.selState")
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
				
				_selState.AssociatedLabel = elLabel;					

                ViewData["selState"] = _selState;
				

			}
        }
		/// <summary>
		/// Same pattern for the catalog version criterion, whose box accepts at most 10 characters.
		/// </summary>
		public virtual void InitializeCatalogVersionElement()
        {
            if (_txtCatalogVersion == null)
            {
                StringValueWrapper toolTipText = new StringValueWrapper("");
				_txtCatalogVersion = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtCatalogVersion")
                {
                    Controller = this,
					Id = "txtCatalogVersion",
                    Name = "txtCatalogVersion",
					ValueNode = () => Model.SearchCriteria.Value.CatalogVersion,
                    HelpText = toolTipText,
                    Title = toolTipText,
					Value = ((IValueWrapper<String>)this.Model.SearchCriteria.Value.CatalogVersion),
					MaxLength = 10 
                };
				
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CatalogVersion) { Name = "txtCatalogVersion" };
                Model.SearchCriteria.Value.CatalogVersion.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Catalog Version");
					

				MVCViewLabel elLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtCatalogVersion")
                {
                    Id = "CatalogVersionLabel",
                    Controller = this,
                    Text = nodeId.Label
                };
				
				_txtCatalogVersion.AssociatedLabel = elLabel;					

                // Once all four methods have run, the elements are in ViewData under
                // txtAllWords2SearchAdvanced, txtName, selState and txtCatalogVersion.
                ViewData["txtCatalogVersion"] = _txtCatalogVersion;
				

			}
        }
		#endregion
	}
}
