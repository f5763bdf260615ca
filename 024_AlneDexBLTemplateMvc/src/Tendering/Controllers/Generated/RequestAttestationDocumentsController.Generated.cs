/*
 * Builds, on demand, one section of a tendering page's view tree: a help span, a separator row and
 * a "filter by family" row whose cells hold a label and a family dropdown. Each Initialize method
 * creates its element only while its backing field is still null, wires its ParentElement from the
 * parent's field, and registers it with AddViewElementInstance under a short key. Row initializers
 * set their own field first and then call their cell initializers, which in turn call the leaf
 * initializers, so calling a row initializer builds and links the whole subtree beneath it. The
 * dropdown reads the family list and the selected family from Model, and sends each change to the
 * SelectFamily action by Ajax.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Routing;
    using System.Web.Script.Serialization;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using MetaModels;
    using Fenlalio.CommonLibrary.Actions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Grid;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Search;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Workflow;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Generated;
    using AlneDex.CommonBusiness.Mvc.Helpers;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.Tendering;
    using AlneDex.CommonBusiness.MVC;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Mvc.Community.Administrativedocuments;
    using AlneDex.Mvc.Community;
    
    public abstract partial class RequestAttestationDocumentsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel>
    {
        
        #region ViewElement spnHereIsAListOfDocumentsYouCanAsGen
        /// <summary>
        /// Builds the instruction span once; the null check makes repeat calls do nothing, so it
        /// can be reached from several init paths without creating duplicates or registering the
        /// key twice. Its ParentElement is taken from the help-row cell field as it stands at this
        /// moment, so that cell should be built first for the span to be linked to it.
        /// </summary>
        public virtual void InitializeHereIsAListOfDocumentsYouCanAsGenElement()
        {
            if (_spnHereIsAListOfDocumentsYouCanAsGen == null)
            {
                // One string feeds HelpText, Title and Text, so tooltip, title and visible text
                // all show the same sentence.
                String strRequestAttestationDocuments_spnHereIsAListOfDocumentsYouCanAsGen = "Here is a list of documents you can ask your tenderers to provide. Please mark on the left column of the list which ones you would like to ask for. If you need any document that is not listed bellow you can add at the bottom clicking on \"Add Other Documents\"";
                _spnHereIsAListOfDocumentsYouCanAsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAttestationDocuments.spnHereIsAListOfDocumentsYouCanAsGen") { Controller = this, Id = "spnHereIsAListOfDocumentsYouCanAsGen", ParentElement = _fdsAdminDocsP2GenTblAdminDocsTableTrRowHelpTdCell1, HelpText = new StringValueWrapper(strRequestAttestationDocuments_spnHereIsAListOfDocumentsYouCanAsGen), Title = new StringValueWrapper(strRequestAttestationDocuments_spnHereIsAListOfDocumentsYouCanAsGen), Text = new StringValueWrapper(strRequestAttestationDocuments_spnHereIsAListOfDocumentsYouCanAsGen) };
                // This block only runs when Text holds a StringFormatValueWrapper; plain
                // StringValueWrapper text gets no data-sentencevalues attribute.
                if (_spnHereIsAListOfDocumentsYouCanAsGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = (_spnHereIsAListOfDocumentsYouCanAsGen.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty key and the value, or an
                    // empty string when the wrapper has no value; for values "A" and an unset one
                    // the attribute holds the JSON of [{key:"",value:"A"},{key:"",value:""}].
                    foreach (IValueWrapper<String> item in formatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = String.Empty,
							value = item.HasValue ? item.Value : String.Empty
						});
					}

					// The list is serialized by JsonHelper for use as an HTML attribute value, so
					// the client reads the sentence values from the element's markup.
					_spnHereIsAListOfDocumentsYouCanAsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registered under the short key without the element-id prefix; other code looking
                // the span up by key must use this exact string.
                base.AddViewElementInstance("HereIsAListOfDocumentsYouCanAsGen", _spnHereIsAListOfDocumentsYouCanAsGen);
            }
        }
        #endregion
    
        #region ViewElement fdsAdminDocsP2Gen_tblAdminDocsTable_trRowSeparator
        /// <summary>
        /// Builds the separator row of the admin-docs table; it holds one cell and is parented to
        /// the table field as that field stands at this moment.
        /// </summary>
        public virtual void InitializeAdminDocsP2GenAdminDocsTableRowSeparatorElement()
        {
            if (_fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparator == null)
            {
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "fdsAdminDocsP2Gen_tblAdminDocsTable_trRowSeparator", ParentElement = _fdsAdminDocsP2GenTblAdminDocsTable };

                // The row field is assigned above before the cell initializer runs, so the cell's
                // ParentElement picks up this row rather than null; reordering these steps would
                // leave the cell unlinked.
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparator.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeAdminDocsP2GenAdminDocsTableRowSeparatorCell1Element();
                // The cell is added only after its initializer has filled the field; on a repeat
                // call the initializer skips and the existing cell is added again.
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparator.Cells.Add(_fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparatorTdCell1);
                base.AddViewElementInstance("AdminDocsP2GenAdminDocsTableRowSeparator", _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparator);
            }
        }
    
        public virtual void InitializeAdminDocsP2GenAdminDocsTableRowSeparatorCell1Element()
        {
            if (_fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparatorTdCell1 == null)
            {
                // The cell spans 2 columns, the same width as the two cells of the family row in
                // the same table, so the separator covers the full table width.
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparatorTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsAdminDocsP2Gen_tblAdminDocsTable_trRowSeparator_tdCell1", ParentElement = _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparator, ColumnSpan = new IntValueWrapper(2) };
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparatorTdCell1.ColumnSpan = new IntValueWrapper(2);
                base.AddViewElementInstance("AdminDocsP2GenAdminDocsTableRowSeparatorCell1", _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparatorTdCell1);
            }
        }
        #endregion
    
        #region ViewElement fdsAdminDocsP2Gen_tblAdminDocsTable_trRowFamily
        /// <summary>
        /// Builds the family filter row with two cells, label first and dropdown second; the Add
        /// order fixes their left-to-right position in the row.
        /// </summary>
        public virtual void InitializeAdminDocsP2GenAdminDocsTableRowFamilyElement()
        {
            if (_fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily == null)
            {
                // Assigned before either cell initializer runs so both cells take this row as
                // their ParentElement.
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "fdsAdminDocsP2Gen_tblAdminDocsTable_trRowFamily", ParentElement = _fdsAdminDocsP2GenTblAdminDocsTable };

                _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeAdminDocsP2GenAdminDocsTableRowFamilyCellFamily1Element();
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily.Cells.Add(_fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily1);
				InitializeAdminDocsP2GenAdminDocsTableRowFamilyCellFamily2Element();
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily.Cells.Add(_fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily2);
                base.AddViewElementInstance("AdminDocsP2GenAdminDocsTableRowFamily", _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily);
            }
        }
    
        public virtual void InitializeAdminDocsP2GenAdminDocsTableRowFamilyCellFamily1Element()
        {
            if (_fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily1 == null)
            {
                // "pull-left bold" floats the label cell left and bolds its content; the second
                // cell uses only "pull-left", so the two cells line up side by side.
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsAdminDocsP2Gen_tblAdminDocsTable_trRowFamily_tdCellFamily1", CssClass = "pull-left bold", ParentElement = _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily };

                // The child collection is created before the label initializer runs, and the label
                // is added to it once built.
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeFilterByFamilyGenElement();
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily1.ChildElements.Add(_lblFilterByFamilyGen);
                base.AddViewElementInstance("AdminDocsP2GenAdminDocsTableRowFamilyCellFamily1", _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily1);
            }
        }
    
        /// <summary>
        /// Builds the "Filter by family" label once, parented to the first family cell; the
        /// sentence-value handling below works like the span's.
        /// </summary>
        public virtual void InitializeFilterByFamilyGenElement()
        {
            if (_lblFilterByFamilyGen == null)
            {
                String strRequestAttestationDocuments_lblFilterByFamilyGen = "Filter by family";
                _lblFilterByFamilyGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.RequestAttestationDocuments.lblFilterByFamilyGen") { Controller = this, Id = "lblFilterByFamilyGen", ParentElement = _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily1, HelpText = new StringValueWrapper(strRequestAttestationDocuments_lblFilterByFamilyGen), Title = new StringValueWrapper(strRequestAttestationDocuments_lblFilterByFamilyGen), Text = new StringValueWrapper(strRequestAttestationDocuments_lblFilterByFamilyGen) };
                if (_lblFilterByFamilyGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValueWrapper = (_lblFilterByFamilyGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> item in formatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							key = String.Empty,
							value = item.HasValue ? item.Value : String.Empty
						});
					}

					// As with the span, the format values are written to data-sentencevalues only
					// when Text is a StringFormatValueWrapper.
					_lblFilterByFamilyGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                base.AddViewElementInstance("FilterByFamilyGen", _lblFilterByFamilyGen);
            }
        }

        /// <summary>
        /// Builds the second family cell, which holds the family dropdown, once and parented to the
        /// family row.
        /// </summary>
        public virtual void InitializeAdminDocsP2GenAdminDocsTableRowFamilyCellFamily2Element()
        {
            if (_fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily2 == null)
            {
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsAdminDocsP2Gen_tblAdminDocsTable_trRowFamily_tdCellFamily2", CssClass = "pull-left", ParentElement = _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily };

                _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeDocumentsTemplateFamilyElement();
                _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily2.ChildElements.Add(_selDocumentsTemplateFamily);
                base.AddViewElementInstance("AdminDocsP2GenAdminDocsTableRowFamilyCellFamily2", _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily2);
            }
        }

        /// <summary>
        /// Builds the family dropdown once; its options, its current value and its change action
        /// all come from Model and from the SelectFamily action.
        /// </summary>
        public virtual void InitializeDocumentsTemplateFamilyElement()
        {
            if (_selDocumentsTemplateFamily == null)
            {
                var strRequestAttestationDocuments_selDocumentsTemplateFamily = "";
                // ValueNode is a lambda, so Model.SelectedFamily is read each time the value is
                // needed. The item creator turns each entry of
                // Model.AdministrativeDocumentTemplateFamilyList into an option with the family
                // Name as text and Id as value, selected when SelectedFamily has a value equal to
                // that Id; with SelectedFamily 7 and families 3 and 7, only the option for 7 is
                // selected.
                _selDocumentsTemplateFamily = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.RequestAttestationDocuments.selDocumentsTemplateFamily") { Controller = this, Id = "selDocumentsTemplateFamily", Name = "selDocumentsTemplateFamily", ValueNode = () => { return Model.SelectedFamily; }, Width = new System.Web.UI.WebControls.Unit("300px"), ParentElement = _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily2, HelpText = new StringValueWrapper(strRequestAttestationDocuments_selDocumentsTemplateFamily), Title = new StringValueWrapper(strRequestAttestationDocuments_selDocumentsTemplateFamily), LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.AUTOMATIC, ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModelValueNode, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModel>(Model.AdministrativeDocumentTemplateFamilyList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModelValueNode, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModel>(item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) { Text = item.Value.Name, Value = item.Value.Id, Selected = Model.SelectedFamily.HasValue && Model.SelectedFamily.Value.Equals(item.Value.Id.Value) })) };
                // On change the form is blocked and an Ajax GET goes to
                // RequestAttestationDocuments/SelectFamily in AREA_NAME, passing the dropdown's
                // current value, URI-encoded, as selectedFamilyId. Element is a lambda over the
                // field, so the value is read from the dropdown when the trigger fires, not when
                // it is built.
                _selDocumentsTemplateFamily.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "RequestAttestationDocuments", ActionName = "SelectFamily", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[1] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "selectedFamilyId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => { return _selDocumentsTemplateFamily; }, AddEncodeUri = true } } }) });

                // ReferenceEquals checks for null without using any == overload on the node type,
                // and the identifier is only set on an enabled node.
                if (!ReferenceEquals(Model.SelectedFamily, null) && Model.SelectedFamily.IsEnabled)
                {
                    // The identifier is created from the model node and named after the dropdown,
                    // tying Model.SelectedFamily to the form field selDocumentsTemplateFamily.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.SelectedFamily);
                    nodeId.Name = "selDocumentsTemplateFamily";
                    Model.SelectedFamily.NodeId = nodeId;
                }
                // Passes the dropdown together with the "RequestAttestationDocuments.SelectFamily"
                // action key to the base class's GetServiceActionConfiguration, the same action
                // its change trigger calls.
                base.GetServiceActionConfiguration(new List<String>() { "RequestAttestationDocuments.SelectFamily" }, _selDocumentsTemplateFamily);
                // Registered last, after the trigger and the configuration have been applied, so
                // the instance stored under "DocumentsTemplateFamily" is fully set up.
                base.AddViewElementInstance("DocumentsTemplateFamily", _selDocumentsTemplateFamily);
            }
        }
        #endregion
    }
}
