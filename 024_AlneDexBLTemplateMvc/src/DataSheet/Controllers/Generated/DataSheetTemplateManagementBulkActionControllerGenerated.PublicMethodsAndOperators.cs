/*
 * Builds four lazily created search-filter controls for the data sheet template bulk-action
 * management screen: a template-type drop-down, two creation-date boxes and a division-name text
 * box. Each Initialize method runs only while its backing field is still null. It then creates the
 * control bound to a node under Model.SearchCriteria.Value, and links that node to an
 * MVCViewElementNodeIdentifier through the node's NodeId. The identifier's label text feeds an
 * MVCViewLabel attached to the control, which is finally stored in ViewData under its Id. Model,
 * its SearchCriteria and (for the type list) DataSheetTemplateTypes must be set before any of
 * these methods is called, because each dereferences them without checks.
 */
#region

using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataSheet.GenericInstanceData;
using AlneDex.BusinessItemLibrary.Mvc;
using AlneDex.Cockpit.Contracts.Dashboard;
using AlneDex.Common.MediaArchive.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Activation;
using AlneDex.CommonBusiness.Services.Contracts.AddressBook;
using AlneDex.CommonBusiness.Services.Contracts.DashboardCategory;
using AlneDex.CommonBusiness.Services.Contracts.IndexedQueryService;
using AlneDex.CommonBusiness.Services.Contracts.Localization;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.DataSheet.Controllers.Generated;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions.DataSheetTemplateExt;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.DataSheetTemplateExt;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Infrastructure.Documents.DataContracts;
using AlneDex.Services.Infrastructure.EntityInfos;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.Common.Providers;
using Fenlalio.CommonLibrary.Common.SessionState;
using Fenlalio.CommonLibrary.Common.UserMessages;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.PrimitiveAdapters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using AlneDex.ProcurementProcedureProfile.MetaModel.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Constants.DataSheetTemplateExt;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts.DataSheetTemplate;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts.DataSheetTemplateExt;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.DataSheetTemplateExt.Enums;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts.DataSheetTemplateExt.Enums;

#endregion

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
    {

        #region Public Methods and Operators

        /// <summary>
        /// Creates the template-type select for the search criteria once. Later calls leave the
        /// existing control and its ViewData entry untouched.
        /// </summary>
        public virtual void InitializeTypeElement()
        {

            // The null check makes the method idempotent, so calling it on every request path adds
            // the screen code and ViewData entry at most once per controller instance.
            if (_selType == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the select gets no help
                // or title text, unlike the date boxes.
                var wrapper = new StringValueWrapper(string.Empty);
                // The item creator maps each entry of Model.DataSheetTemplateTypes to an option.
                // For an enum member named Foo with underlying value 3, it yields screen code
                // "Marketplace.DataSheet.DataSheetTemplateType.Foo", text "Foo" and value "3".
                // Each entry must hold a non-null value, since the cast reads
                // itemType.Value.Value. An option is marked Selected only when the criteria Type
                // has a value equal to that entry's value.
                var tmpl = new MVCViewSelect("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.selType")
                               {
                                   Controller = this,
                                   Id = "selType",
                                   Name = "selType",
                                   ValueNode = () => Model.SearchCriteria.Value.Type,
                                   HelpText = wrapper,
                                   Title = wrapper,
                                   LoadMSDropdownScript = false,
                                   DropDownOrientation = MVCViewEnumDropDownOrientation.DownLeft,
                                   ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<DataSheetTemplateTypeValueNode, Nullable<DataSheetTemplateTypeDataContract>>(this.Model.DataSheetTemplateTypes, itemType => new MVCViewOption("Marketplace.DataSheet.DataSheetTemplateType." + itemType.Value.ToString())
                                                                                                                                                                                                           {
                                                                                                                                                                                                               Text = new StringValueWrapper(itemType.Value.ToString()),
                                                                                                                                                                                                               Value = new StringValueWrapper(((int)itemType.Value.Value).ToString()),
                                                                                                                                                                                                               Selected = this.Model.SearchCriteria.Value.Type.HasValue && this.Model.SearchCriteria.Value.Type.Value.Equals(itemType.Value)
                                                                                                                                                                                                           })
                               };

                _selType = tmpl;
                // Registers the same screen-code prefix that the option codes are built from.
                // AddIfNew keeps it from being listed twice.
                IncludedScreenCodes.AddIfNew("Marketplace.DataSheet.DataSheetTemplateType");
                // The identifier's Name matches the control's Name. Assigning it as the node's
                // NodeId lets the model node be traced back to this control.
                var _labelSelType = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Type);
                _labelSelType.Name = "selType";
                this.Model.SearchCriteria.Value.Type.NodeId = _labelSelType;
                _labelSelType.Label = new StringValueWrapper("Type");
                // The label uses a DataSheetTemplateManagement screen code rather than the
                // BulkAction one used by the control. Its Text is the same wrapper object as the
                // identifier's Label, not a copy.
                var _lblSelType = new MVCViewLabel("BusinessLine.DataSheet.DataSheetTemplateManagement.selType")
                                      {
                                          Id = "TypeLabel",
                                          Controller = this,
                                          Text = _labelSelType.Label
                                      };
                _selType.AssociatedLabel = _lblSelType;
                // The ViewData key equals the control's Id and Name, so a view can look the
                // control up by that string.
                ViewData["selType"] = _selType;
            }

        }

        /// <summary>
        /// Creates the lower creation-date bound box once, following the same steps as the type
        /// select but with a date control and a working-hours flag.
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {

            if (_dtmbCreateDateFrom == null)
            {
                // Unlike the select, help and title carry the visible caption text, again shared
                // through one wrapper instance.
                var wrapper = new StringValueWrapper("Create Date From");
                // Value is taken from the criteria node at construction, while ValueNode re-reads
                // the node through the lambda whenever it is invoked.
                var tmpl = new MVCViewDateTimeBox("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.dtmbCreateDateFrom")
                               {
                                   Controller = this,
                                   Id = "dtmbCreateDateFrom",
                                   Name = "dtmbCreateDateFrom",
                                   ValueNode = () => Model.SearchCriteria.Value.CreateDateFrom,
                                   HelpText = wrapper,
                                   Title = wrapper,
                                   Value = Model.SearchCriteria.Value.CreateDateFrom
                               };
                _dtmbCreateDateFrom = tmpl;
                // Working-hours validation is computed once, here, from the new control and the
                // underscore-joined model path. Its boolean result is frozen into a wrapper, so a
                // later change in what ValidateWorkingHours would return does not reach this
                // control.
                _dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(
                    this.ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                // Same identifier-and-NodeId linkage as for the type node, keyed by the date box's
                // name.
                var _labelCreateDateFrom = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
                _labelCreateDateFrom.Name = "dtmbCreateDateFrom";
                this.Model.SearchCriteria.Value.CreateDateFrom.NodeId = _labelCreateDateFrom;
                _labelCreateDateFrom.Label = new StringValueWrapper("Create Date From");
                var _lblCreateDateFrom = new MVCViewLabel("BusinessLine.DataSheet.DataSheetTemplateManagement.dtmbCreateDateFrom")
                                             {
                                                 Id = "CreateDateFromLabel",
                                                 Controller = this,
                                                 Text = _labelCreateDateFrom.Label
                                             };
                // The label is attached before the control is published to ViewData, so a view
                // reading the entry sees a complete control.
                _dtmbCreateDateFrom.AssociatedLabel = _lblCreateDateFrom;
                ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
            }

        }

        /// <summary>
        /// Creates the upper creation-date bound box once. It mirrors the lower-bound method,
        /// differing only in node, ids, caption and validation path.
        /// </summary>
        public virtual void InitializeCreateDateToElement()
        {

            if (_dtmbCreateDateTo == null)
            {
                var wrapper = new StringValueWrapper("Create Date To");
                // Bound to CreateDateTo; nothing here checks that it is not earlier than
                // CreateDateFrom.
                var tmpl = new MVCViewDateTimeBox("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.dtmbCreateDateTo")
                               {
                                   Controller = this,
                                   Id = "dtmbCreateDateTo",
                                   Name = "dtmbCreateDateTo",
                                   ValueNode = () => Model.SearchCriteria.Value.CreateDateTo,
                                   HelpText = wrapper,
                                   Title = wrapper,
                                   Value = Model.SearchCriteria.Value.CreateDateTo
                               };
                _dtmbCreateDateTo = tmpl;
                // Validation uses the path "Model_SearchCriteria_CreateDateTo", matching the node
                // bound above. This keeps the flag tied to the upper bound rather than the lower
                // one.
                _dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(
                    this.ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
                // Links the upper-bound node to its control the same way as the other criteria
                // nodes.
                var _labelCreateDateTo = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
                _labelCreateDateTo.Name = "dtmbCreateDateTo";
                this.Model.SearchCriteria.Value.CreateDateTo.NodeId = _labelCreateDateTo;
                _labelCreateDateTo.Label = new StringValueWrapper("Create Date To");
                var _lblCreateDateTo = new MVCViewLabel("BusinessLine.DataSheet.DataSheetTemplateManagement.dtmbCreateDateTo")
                                           {
                                               Id = "CreateDateToLabel",
                                               Controller = this,
                                               Text = _labelCreateDateTo.Label
                                           };
                _dtmbCreateDateTo.AssociatedLabel = _lblCreateDateTo;
                ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
            }

        }

        /// <summary>
        /// Creates the division-name text box once. Unlike the date boxes, it sets no working-hours
        /// flag.
        /// </summary>
        public virtual void InitializeDivisionNameElement()
        {

            if (_txtDivisionName == null)
            {
                // Empty help and title, as for the type select.
                var wrapper = new StringValueWrapper(string.Empty);
                // MaxLength 100 caps input in the rendered control. Value and ValueNode both point
                // at the DivisionName criteria node.
                var tmpl = new MVCViewTextBox("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.txtDivisionName")
                               {
                                   Controller = this,
                                   Id = "txtDivisionName",
                                   Name = "txtDivisionName",
                                   ValueNode = () => Model.SearchCriteria.Value.DivisionName,
                                   HelpText = wrapper,
                                   Title = wrapper,
                                   Value = Model.SearchCriteria.Value.DivisionName,
                                   MaxLength = 100
                               };
                _txtDivisionName = tmpl;
                // The identifier is named after the text box so the node's NodeId and the control
                // share one name.
                var _labelDivisionName = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DivisionName);
                _labelDivisionName.Name = "txtDivisionName";
                this.Model.SearchCriteria.Value.DivisionName.NodeId = _labelDivisionName;
                // "Division Name" becomes the label text shown beside the box through the wrapper
                // shared with the MVCViewLabel below.
                _labelDivisionName.Label = new StringValueWrapper("Division Name");
                var _lblDivisionName = new MVCViewLabel("BusinessLine.DataSheet.DataSheetTemplateManagement.txtDivisionName")
                                           {
                                               Id = "DivisionNameLabel",
                                               Controller = this,
                                               Text = _labelDivisionName.Label
                                           };
                _txtDivisionName.AssociatedLabel = _lblDivisionName;
                // Publishing under "txtDivisionName" completes the set of four filter entries in
                // ViewData, each keyed by its control Id.
                ViewData["txtDivisionName"] = _txtDivisionName;
            }

        }

        #endregion
    }
}
