/*
 * Lazily builds four search-criteria input elements for the procedure profile catalog bulk-action
 * screen: a state dropdown, two version text boxes and a create-date box. Each Initialize method
 * follows the same steps. It creates the element bound to a value node under
 * Model.SearchCriteria.Value and wraps that node in an MVCViewElementNodeIdentifier carrying a
 * display label. It then stores that identifier back on the node as NodeId, attaches an
 * MVCViewLabel that shares the identifier's label text, and publishes the element in ViewData
 * under its Name. Model, including SearchCriteria.Value and, for the dropdown,
 * ProcedureProfileCatalogStates, must already be populated when these methods run.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
    {
        #region CatalogStateValueNodes




        /// <summary>
        /// Builds the "selState" dropdown once per controller instance. Its options are produced by
        /// an item creator over Model.ProcedureProfileCatalogStates: each option's text is the
        /// state's enum name, its value is the state's integer, and it is selected only when the
        /// search criteria State has a value equal to that item.
        /// </summary>
        public virtual void InitializeStateElement()
        {
            // The null check makes repeated calls no-ops, so the element, its node identifier and
            // its ViewData entry are set up only by the first call, and later Model changes do not
            // rebuild them.
            if (_selState == null)
            {
                // One empty wrapper is used as both HelpText and Title.
                var helpText = new StringValueWrapper("");
                // In each option, the value is the cast integer, not the name. For a state whose
                // underlying value is 3, Text is the member name and Value is "3". An unset State
                // leaves every option unselected instead of throwing.
                _selState = new MVCViewSelect("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () => Model.SearchCriteria.Value.State,
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogStateDataContractValueNode, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract?>(Model.ProcedureProfileCatalogStates, itemState =>
                        new MVCViewOption("Marketplace.ProcedureProfile.ProcedureProfileCatalogState." + itemState.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemState.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemState.Value).ToString()),
                            Selected = Model.SearchCriteria.Value.State.HasValue ? Model.SearchCriteria.Value.State.Value.Equals(itemState.Value) : false
                        }),
                };

                // Each option's resource key starts with this screen code followed by the state
                // name. AddIfNew keeps the code from being listed twice in IncludedScreenCodes.
                IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureProfileCatalogState");
                // The identifier's Name matches the element's Name, "selState", tying the value
                // node to this input and to the "State" label.
                var stateValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State)
                {
                    Name = "selState",
                    Label = new StringValueWrapper("State")
                };

                // Linking the node back to its identifier lets code that only holds the value node
                // reach the element name and label.
                Model.SearchCriteria.Value.State.NodeId = stateValueNodeIdentifier;
                // The label's Text is the identifier's Label wrapper itself, so the label and the
                // identifier show the same text.
                var label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.selState")
                {
                    Id = "StateLabel",
                    Controller = this,
                    Text = stateValueNodeIdentifier.Label
                };
                // Assigned after the element exists, because the label is built from the
                // identifier, which needs the value node.
                _selState.AssociatedLabel = label;
                // The view reads the element by the key "selState", which equals its Name and Id.
                ViewData["selState"] = _selState;
            }
        }


        #endregion CatalogStateValueNodes




        /// <summary>
        /// Builds the "txtCatalogVersion" text box once. Both ValueNode and the initial Value point
        /// at SearchCriteria.CatalogVersion, and input is capped at 10 characters.
        /// </summary>
        public virtual void InitializeCatalogVersionElement()
        {
            if (_txtCatalogVersion == null)
            {
                var helpText = new StringValueWrapper("");
                _txtCatalogVersion = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.txtCatalogVersion")
                {
                    Controller = this,
                    Id = "txtCatalogVersion",
                    Name = "txtCatalogVersion",
                    ValueNode = () => Model.SearchCriteria.Value.CatalogVersion,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.CatalogVersion,
                    MaxLength = 10,
                };

                // The label "Catalog Version" lives on the identifier and is reused by the label
                // element below.
                var catalogVersionValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CatalogVersion)
                {
                    Name = "txtCatalogVersion",
                    Label = new StringValueWrapper("Catalog Version")
                };

                // Stored on the value node so the node carries its element name and label.
                Model.SearchCriteria.Value.CatalogVersion.NodeId = catalogVersionValueNodeIdentifier;
                var label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtCatalogVersion")
                {
                    Id = "CatalogVersionLabel",
                    Controller = this,
                    Text = catalogVersionValueNodeIdentifier.Label
                };
                _txtCatalogVersion.AssociatedLabel = label;
                // Published under the same key as the element's Name.
                ViewData["txtCatalogVersion"] = _txtCatalogVersion;
            }
        }

        /// <summary>
        /// Same construction as the catalog version box, bound to
        /// SearchCriteria.DocumentsCatalogVersion with a 10-character limit and the label
        /// "Documents Catalog Version".
        /// </summary>
        public virtual void InitializeDocumentsCatalogVersionElement()
        {
            if (_txtDocumentsCatalogVersion == null)
            {
                var helpText = new StringValueWrapper("");
                _txtDocumentsCatalogVersion = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.txtDocumentsCatalogVersion")
                {
                    Controller = this,
                    Id = "txtDocumentsCatalogVersion",
                    Name = "txtDocumentsCatalogVersion",
                    ValueNode = () => Model.SearchCriteria.Value.DocumentsCatalogVersion,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.DocumentsCatalogVersion,
                    MaxLength = 10,
                };

                var documentsCatalogVersionValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DocumentsCatalogVersion)
                {
                    Name = "txtDocumentsCatalogVersion",
                    Label = new StringValueWrapper("Documents Catalog Version")
                };

                // Links the DocumentsCatalogVersion node to its identifier, as in the other
                // elements.
                Model.SearchCriteria.Value.DocumentsCatalogVersion.NodeId = documentsCatalogVersionValueNodeIdentifier;
                var label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.txtDocumentsCatalogVersion")
                {
                    Id = "DocumentsCatalogVersionLabel",
                    Controller = this,
                    Text = documentsCatalogVersionValueNodeIdentifier.Label
                };
                _txtDocumentsCatalogVersion.AssociatedLabel = label;
                ViewData["txtDocumentsCatalogVersion"] = _txtDocumentsCatalogVersion;
            }
        }

        /// <summary>
        /// Builds the "dtmbCreateDateFrom" date-time box once. Unlike the other elements, its help
        /// text and title are the non-empty "Create Date from".
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
            if (_dtmbCreateDateFrom == null)
            {
                var helpText = new StringValueWrapper("Create Date from");
                _dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.dtmbCreateDateFrom")
                {
                    Controller = this,
                    Id = "dtmbCreateDateFrom",
                    Name = "dtmbCreateDateFrom",
                    ValueNode = () => Model.SearchCriteria.Value.CreateDateFrom,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.SearchCriteria.Value.CreateDateFrom,
                };
                // This must follow construction because ValidateWorkingHours receives the built
                // element along with the model path "Model_SearchCriteria_CreateDateFrom". The
                // boolean is computed once, here, and wrapped; it is not re-evaluated on later
                // calls.
                _dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));

                var createDateFromValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom)
                {
                    Name = "dtmbCreateDateFrom",
                    Label = new StringValueWrapper("Create Date from")
                };

                // Gives the CreateDateFrom node its identifier, with name "dtmbCreateDateFrom".
                Model.SearchCriteria.Value.CreateDateFrom.NodeId = createDateFromValueNodeIdentifier;
                var label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.dtmbCreateDateFrom")
                {
                    Id = "CreateDateFromLabel",
                    Controller = this,
                    Text = createDateFromValueNodeIdentifier.Label
                };
                _dtmbCreateDateFrom.AssociatedLabel = label;
                // Stored in ViewData under the element's Name, after the label is attached, so the
                // view gets the finished element.
                ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
            }
        }
    }
}
