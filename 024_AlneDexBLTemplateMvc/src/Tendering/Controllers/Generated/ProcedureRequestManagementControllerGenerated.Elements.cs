/*
 * Lazily builds four search-criteria form elements for the procedure request management screen:
 * text boxes for procedure type and business operation, a country drop-down, and a date box for
 * the lower create-date bound. Each initializer does its work only while its backing field is
 * null, so a second call keeps the element built by the first. Every element is bound to a node of
 * Model.SearchCriteria.Value and gets a node identifier that is also stored back on that model
 * node. It also gets a label that shares the identifier's label text, and it is published in
 * ViewData under its own Id. Model and its SearchCriteria must be populated before any initializer
 * runs, since each one reads them directly.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.SessionState;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {
        #region Elements
        /// <summary>
        /// Builds the procedure type text box once; because of the null check, later calls do
        /// nothing and the existing ViewData entry stays.
        /// </summary>
        public virtual void InitializeProcedureTypeElement()
        {
            if (_txtProcedureType == null)
            {
                // One wrapper instance serves as both help text and title, so anything that
                // changes it changes both.
                var _emptyText = new StringValueWrapper("");
                // ValueNode is a lambda that reads the model node each time it is invoked, whereas
                // Value holds the node fetched at construction. MaxLength caps input at 100
                // characters.
                _txtProcedureType = new MVCViewTextBox("BusinessLine.Tendering.ProcedureRequestManagement.txtProcedureType")
                {
                    Controller = this,
                    Id = "txtProcedureType",
                    Name = "txtProcedureType",
                    ValueNode = () => this.Model.SearchCriteria.Value.ProcedureType, 
                    HelpText = _emptyText, 
                    Title = _emptyText, 
                    Value = this.Model.SearchCriteria.Value.ProcedureType, 
                    MaxLength = 100
                };
                // The identifier wraps the model node and is then assigned to that node's NodeId,
                // linking model and element both ways. It uses the same name as the element.
                var _nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcedureType);
                _nodeId.Name = "txtProcedureType";
                Model.SearchCriteria.Value.ProcedureType.NodeId = _nodeId;
                // The label's Text is this same wrapper instance, so the identifier and the label
                // show identical text.
                _nodeId.Label = new StringValueWrapper("Procedure Type");
                var _label = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.txtProcedureType")
                {
                    Id = "ProcedureTypeLabel",
                    Controller = this,
                    Text = _nodeId.Label
                };
                _txtProcedureType.AssociatedLabel = _label;
                // The ViewData key is the same string as the element's Id and Name.
                ViewData["txtProcedureType"] = _txtProcedureType;
            }
        }
        /// <summary>
        /// Builds the country drop-down once, with the same null-check guard as the text boxes.
        /// </summary>
        public virtual void InitializeProcedureCountryElement()
        {
            if (_selProcedureCountry == null)
            {
                var _emptyText = new StringValueWrapper("");
                // Script loading is off and orientation is None; the options are not set here but
                // supplied afterwards by ItemCreator.
                _selProcedureCountry = new MVCViewSelect("BusinessLine.Tendering.ProcedureRequestManagement.selProcedureCountry")
                {
                    Controller = this,
                    Id = "selProcedureCountry",
                    Name = "selProcedureCountry",
                    ValueNode = () => this.Model.SearchCriteria.Value.ProcedureCountry, 
                    HelpText = _emptyText, 
                    Title = _emptyText, 
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.None
                };
                // Creates one option per item of Model.GetLocationRefDataList(), showing the item
                // description and using its code as the value. An option is Selected only when
                // ProcedureCountry has a value that equals that item's code. With the country
                // unset, no option is preselected. If the criteria value equals the code of the
                // third item, only the third option is selected.
                _selProcedureCountry.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(Model.GetLocationRefDataList(), new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>((item) => new MVCViewOption((string)null)
                {
                    Text = new StringValueWrapper(item.Value.Description.Value), 
                    Value = item.Value.Code, 
                    Selected = Model.SearchCriteria.Value.ProcedureCountry.HasValue && 
                                                            Model.SearchCriteria.Value.ProcedureCountry.Value.Equals(item.Value.Code.Value)
                }));
                var _nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcedureCountry);
                _nodeId.Name = "selProcedureCountry";
                Model.SearchCriteria.Value.ProcedureCountry.NodeId = _nodeId;
                _nodeId.Label = new StringValueWrapper("Procedure Country");
                var _label = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.selProcedureCountry")
                {
                    Id = "ProcedureCountryLabel",
                    Controller = this,
                    Text = _nodeId.Label
                };
                _selProcedureCountry.AssociatedLabel = _label;
                ViewData["selProcedureCountry"] = _selProcedureCountry;
            }
        }
        /// <summary>
        /// Follows the same pattern as the procedure type box, bound to BusinessOperation with a
        /// 100-character limit.
        /// </summary>
        public virtual void InitializeBusinessOperationElement()
        {
            if (_txtBusinessOperation == null)
            {
                var _emptyText = new StringValueWrapper("");
                _txtBusinessOperation = new MVCViewTextBox("BusinessLine.Tendering.ProcedureRequestManagement.txtBusinessOperation")
                {
                    Controller = this,
                    Id = "txtBusinessOperation",
                    Name = "txtBusinessOperation",
                    ValueNode = () => this.Model.SearchCriteria.Value.BusinessOperation, 
                    HelpText = _emptyText, 
                    Title = _emptyText, 
                    Value = this.Model.SearchCriteria.Value.BusinessOperation, 
                    MaxLength = 100
                };
                var _nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BusinessOperation);
                _nodeId.Name = "txtBusinessOperation";
                Model.SearchCriteria.Value.BusinessOperation.NodeId = _nodeId;
                _nodeId.Label = new StringValueWrapper("Business Operation");
                var _label = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.txtBusinessOperation")
                {
                    Id = "BusinessOperationLabel",
                    Controller = this,
                    Text = _nodeId.Label
                };
                _txtBusinessOperation.AssociatedLabel = _label;
                ViewData["txtBusinessOperation"] = _txtBusinessOperation;
            }
        }
        /// <summary>
        /// Builds the date box for the start of the create-date range once.
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
            if (_dtmbCreateDateFrom == null)
            {
                // Unlike the text boxes, the help text and title here carry the visible caption,
                // which matches the label text set below.
                var _emptyText = new StringValueWrapper("Publish Date from");
                _dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureRequestManagement.dtmbCreateDateFrom")
                {
                    Controller = this,
                    Id = "dtmbCreateDateFrom",
                    Name = "dtmbCreateDateFrom",
                    ValueNode = () => this.Model.SearchCriteria.Value.CreateDateFrom, 
                    HelpText = _emptyText, 
                    Title = _emptyText, 
                    Value = this.Model.SearchCriteria.Value.CreateDateFrom 
                };
                // ValidateWorkingHours is called once, with the element and the string
                // Model_SearchCriteria_CreateDateFrom. Its boolean result is frozen into a new
                // wrapper, so it is not recomputed on later use.
                _dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
                var _nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
                _nodeId.Name = "dtmbCreateDateFrom";
                Model.SearchCriteria.Value.CreateDateFrom.NodeId = _nodeId;
                _nodeId.Label = new StringValueWrapper("Publish Date from");
                var _label = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.dtmbCreateDateFrom")
                {
                    Id = "CreateDateFromLabel",
                    Controller = this,
                    Text = _nodeId.Label
                };
                _dtmbCreateDateFrom.AssociatedLabel = _label;
                // The element is stored only after its label is attached, so ViewData receives it
                // fully built.
                ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
            }
        }
        #endregion
    }
}
