/*
 * Builds part of the procedure edit page's view tree: two buttons in the additional-locations
 * button line, and the commercial agreement section, nested as row, cell, fieldset, table and two
 * inner rows. Each Initialize method builds its element at most once, only while its field is
 * still null, and registers it with AddViewElementInstance. Parent initializers assign their own
 * field, call the child's initializer, then add the child, so calling
 * InitializeRowCommercialAgreementTitleElement builds the whole section top-down. Children read
 * ParentElement from the parent's field when they are built. If a child initializer runs first on
 * its own, its parent link stays null.
 */
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.MetaModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.Translator.MetaModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Repository;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.SecurityProvider;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Common.Files;


using AlneDex.Archive.Client;
using System.Security.Cryptography;



using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Javascript;
using AlneDex.Mvc.Community.Common.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for the procedure edit page
    /// </summary>
    public abstract partial class  ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region constants
        #endregion
        #region fields
        /// <summary>
        /// Top row of the commercial agreement section, placed in _tblProcedureInformationTable;
        /// its single cell holds everything below it.
        /// </summary>
        protected MVCViewTableRow _trRowCommercialAgreementTitle;
        /// <summary>
        /// Only cell of the title row; it exists to host the fieldset.
        /// </summary>
        protected MVCViewTableCell _trRowCommercialAgreementTitleTdSingeCell;
        /// <summary>
        /// Fieldset with the "Commercial Agreement" legend; it wraps the inner form table.
        /// </summary>
        protected MVCViewFieldSet _fdsCommercialAgreementArea;
        /// <summary>
        /// Form-styled table inside the fieldset; it holds _trCommercialAgreementRow followed by
        /// _trCommercialAgreementGridRow.
        /// </summary>
        protected MVCViewTable _fdsCommercialAgreementAreaTblObjectCommercialAgreementTable;
        /// <summary>
        /// First row of the inner table, built by InitializeCommercialAgreementRowElement.
        /// </summary>
        protected MVCViewTableRow _trCommercialAgreementRow;
        /// <summary>
        /// Second row of the inner table, built by InitializeCommercialAgreementGridRowElement and
        /// added after the first row.
        /// </summary>
        protected MVCViewTableRow _trCommercialAgreementGridRow;
        #endregion
        #region methods
        /// <summary>
        /// Builds the "Remove Selected" button for the additional locations area once; its click
        /// posts the rows selected in the additional locations grid.
        /// </summary>
        public virtual void InitializeRemoveSelectedAdditionalLocationsGenElement()
        {
            if (_btnRemoveSelectedAdditionalLocationsGen == null)
            {
                StringValueWrapper strValGenBtnRemoveSelectedAdditionalLocationsGen = new StringValueWrapper("Remove Selected");
                ProcedureEditControllerGenerated currentController = this;
                // ValueNode is a lambda read later, but IsEnabled is copied from the main
                // location's Id node now, so later changes to that flag do not reach the button.
                _btnRemoveSelectedAdditionalLocationsGen = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnRemoveSelectedAdditionalLocationsGen") { Controller = this, Id = "btnRemoveSelectedAdditionalLocationsGen", ValueNode = () => Model.DossierMainLocation.Value.Id, ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine, HelpText = strValGenBtnRemoveSelectedAdditionalLocationsGen,Title=strValGenBtnRemoveSelectedAdditionalLocationsGen,  Text = strValGenBtnRemoveSelectedAdditionalLocationsGen, IsEnabled=Model.DossierMainLocation.Value.Id.IsEnabled
                };
                // Runs only when Text is a StringFormatValueWrapper; each format value becomes a
                // Key/Value pair with an empty key, and absent values become empty strings. For
                // example, values "A" and none give [{Key:"",Value:"A"},{Key:"",Value:""}] in
                // data-sentencevalues.
                if (_btnRemoveSelectedAdditionalLocationsGen.Text is StringFormatValueWrapper) {
		                List<object> btnRemoveSelectedAdditionalLocationsGenSentenceValues = new List<object>();
		                StringFormatValueWrapper btnRemoveSelectedAdditionalLocationsGenTextFormatWrapper = _btnRemoveSelectedAdditionalLocationsGen.Text as StringFormatValueWrapper;
		                foreach (var StringFormatValueWrapperValue in btnRemoveSelectedAdditionalLocationsGenTextFormatWrapper.Values) {
							        btnRemoveSelectedAdditionalLocationsGenSentenceValues.Add(new {Key = string.Empty, Value = StringFormatValueWrapperValue.HasValue ? StringFormatValueWrapperValue.Value : string.Empty});
		                }
		                _btnRemoveSelectedAdditionalLocationsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnRemoveSelectedAdditionalLocationsGenSentenceValues);
		                }
		                // The click makes an Ajax POST to
		                // ProcedureEdit/RemoveSelectedAdditionalLocations and blocks the form
		                // while it runs. It sends the multi-row selection of the grid whose id
		                // GetId resolves, under the argument name
		                // grdAdditionalLocationsGridSelection.
		                _btnRemoveSelectedAdditionalLocationsGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "RemoveSelectedAdditionalLocations", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {  new MVCViewArgument{Name = "grdAdditionalLocationsGridSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("grdAdditionalLocationsGrid"), MultiSelection = true}}}),
                });
                // Links the main location's Id node back to this button, but only when a main
                // location exists and its Id node is non-null and enabled. The Add Location
                // initializer writes the same NodeId, so whichever of the two runs last owns it.
                if (this.Model.DossierMainLocation.HasValue && this.Model.DossierMainLocation.Value.Id != null && this.Model.DossierMainLocation.Value.Id.IsEnabled)
                {
	                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.DossierMainLocation.Value.Id);
	                nodeIdentifier.Name = "btnRemoveSelectedAdditionalLocationsGen";
	                this.Model.DossierMainLocation.Value.Id.NodeId = nodeIdentifier;
                }
                // Applies the service action configuration for the server action this button
                // calls.
                GetServiceActionConfiguration(new string[] {"ProcedureEdit.RemoveSelectedAdditionalLocations"}, this._btnRemoveSelectedAdditionalLocationsGen);
				// Registers the button under this key so other code can find the instance.
				AddViewElementInstance("RemoveSelectedAdditionalLocationsGen", this._btnRemoveSelectedAdditionalLocationsGen);
            }
        }
        /// <summary>
        /// Builds the "Add Location" button once; it opens a location search in a modal dialog,
        /// which reports back to ProcedureEdit/AddAdditionalLocation.
        /// </summary>
        public virtual void InitializeAddLocationGenElement()
        {
            if (_btnAddLocationGen == null)
            {
                StringValueWrapper strValGenBtnAddLocationGen = new StringValueWrapper("Add Location");
                ProcedureEditControllerGenerated currentController = this;
                _btnAddLocationGen = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnAddLocationGen") { Controller = this, Id = "btnAddLocationGen", ValueNode = () => Model.DossierMainLocation.Value.Id, ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine, HelpText = strValGenBtnAddLocationGen,Title=strValGenBtnAddLocationGen,  Text = strValGenBtnAddLocationGen, IsEnabled=Model.DossierMainLocation.Value.Id.IsEnabled
                };
                if (_btnAddLocationGen.Text is StringFormatValueWrapper) {
		                List<object> btnAddLocationGenSentenceValues = new List<object>();
		                StringFormatValueWrapper btnAddLocationGenTextFormatWrapper = _btnAddLocationGen.Text as StringFormatValueWrapper;
		                foreach (var StringFormatValueWrapperValue in btnAddLocationGenTextFormatWrapper.Values) {
							        btnAddLocationGenSentenceValues.Add(new {Key = string.Empty, Value = StringFormatValueWrapperValue.HasValue ? StringFormatValueWrapperValue.Value : string.Empty});
		                }
		                _btnAddLocationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnAddLocationGenSentenceValues);
		                }
		                // The modal loads Common/LocationSelectViewInMarketplace/Search. The
		                // callback URL is built once here from Model.ModelKey.Value, so it carries
		                // the model key that exists at initialization.
		                _btnAddLocationGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger(){ ModalDialogId = "ButtonLineModal", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Common", ControllerName = "LocationSelectViewInMarketplace", ActionName = "Search", CallBackUrl= MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureEdit", "AddAdditionalLocation", false)});
                // Same guarded NodeId link as the remove button; it overwrites any link that
                // button set on the shared Id node.
                if (this.Model.DossierMainLocation.HasValue && this.Model.DossierMainLocation.Value.Id != null && this.Model.DossierMainLocation.Value.Id.IsEnabled)
                {
	                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.DossierMainLocation.Value.Id);
	                nodeIdentifier.Name = "btnAddLocationGen";
	                this.Model.DossierMainLocation.Value.Id.NodeId = nodeIdentifier;
                }
                // The configuration key names the search action the modal opens, not a
                // ProcedureEdit action.
                GetServiceActionConfiguration(new string[] {"LocationSelectViewInMarketplace.Search"}, this._btnAddLocationGen);
				AddViewElementInstance("AddLocationGen", this._btnAddLocationGen);
            }
        }
        /// <summary>
        /// Entry point of the commercial agreement section; building this row builds its cell,
        /// fieldset, table and both inner rows.
        /// </summary>
        public virtual void InitializeRowCommercialAgreementTitleElement()
        {
            if (_trRowCommercialAgreementTitle == null)
            {
                ProcedureEditControllerGenerated currentController = this;
                // Visibility is wrapped in a delegate, so
                // CurrentDossier.CommercialAgreement.IsVisible is read each time it is evaluated,
                // not once here.
                _trRowCommercialAgreementTitle = new MVCViewTableRow(null)
                {
                    Controller = this, Id = "trRowCommercialAgreementTitle", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentDossier.Value.CommercialAgreement.IsVisible), ParentElement = _tblProcedureInformationTable
                };
                // The row field is already assigned at this point, so the cell built next gets
                // this row as its ParentElement.
                _trRowCommercialAgreementTitle.Cells = new MVCViewTableCellCollection();
                InitializeRowCommercialAgreementTitleSingeCellElement();
                _trRowCommercialAgreementTitle.Cells.Add(this._trRowCommercialAgreementTitleTdSingeCell);
                AddViewElementInstance("RowCommercialAgreementTitle", this._trRowCommercialAgreementTitle);
            }
        }
        /// <summary>
        /// Builds the row's single cell and, through it, the fieldset; ParentElement is null if
        /// this runs before the title row exists.
        /// </summary>
        public virtual void InitializeRowCommercialAgreementTitleSingeCellElement()
        {
            if (_trRowCommercialAgreementTitleTdSingeCell == null)
            {
                ProcedureEditControllerGenerated currentController = this;
                _trRowCommercialAgreementTitleTdSingeCell = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "trRowCommercialAgreementTitle_tdSingeCell", ParentElement = _trRowCommercialAgreementTitle
                };
                // The collection must exist before the fieldset is added to it.
                _trRowCommercialAgreementTitleTdSingeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCommercialAgreementAreaElement();
                this._trRowCommercialAgreementTitleTdSingeCell.ChildElements.Add(this._fdsCommercialAgreementArea);
                AddViewElementInstance("RowCommercialAgreementTitleSingeCell", this._trRowCommercialAgreementTitleTdSingeCell);
            }
        }
        /// <summary>
        /// Builds the commercial agreement fieldset with its legend and inner table; the parent
        /// link comes from the cell field.
        /// </summary>
        public virtual void InitializeCommercialAgreementAreaElement()
        {
            if (_fdsCommercialAgreementArea == null)
            {
                StringValueWrapper strValGenFdsCommercialAgreementArea = new StringValueWrapper("Commercial Agreement");
                ProcedureEditControllerGenerated currentController = this;
                // SentenceCode repeats the element key, and the legend is set to the same English
                // text as a literal.
                _fdsCommercialAgreementArea = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsCommercialAgreementArea"){
                    Controller = this, Id = "fdsCommercialAgreementArea", ParentElement = _trRowCommercialAgreementTitleTdSingeCell, SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsCommercialAgreementArea"
                };
                _fdsCommercialAgreementArea.Legend = new StringValueWrapper("Commercial Agreement");
                // The field is assigned before the table is built, so the table's ParentElement
                // points to this fieldset.
                _fdsCommercialAgreementArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCommercialAgreementAreaObjectCommercialAgreementTableElement();
                this._fdsCommercialAgreementArea.ChildElements.Add(this._fdsCommercialAgreementAreaTblObjectCommercialAgreementTable);
                AddViewElementInstance("CommercialAgreementArea", this._fdsCommercialAgreementArea);
            }
        }
        /// <summary>
        /// Builds the form table and fills it in a fixed order: the agreement row, then the grid
        /// row.
        /// </summary>
        public virtual void InitializeCommercialAgreementAreaObjectCommercialAgreementTableElement()
        {
            if (_fdsCommercialAgreementAreaTblObjectCommercialAgreementTable == null)
            {
                ProcedureEditControllerGenerated currentController = this;
                _fdsCommercialAgreementAreaTblObjectCommercialAgreementTable = new MVCViewTable(null)
                {
                    Controller = this, Id = "fdsCommercialAgreementArea_tblObjectCommercialAgreementTable", CssClass = "Form", ParentElement = _fdsCommercialAgreementArea
                };
                // The collection must exist before the two rows are added.
                _fdsCommercialAgreementAreaTblObjectCommercialAgreementTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row is built and added before the next one, so the order of adds here is
                // the order the rows appear in the table.
                InitializeCommercialAgreementRowElement();
                this._fdsCommercialAgreementAreaTblObjectCommercialAgreementTable.ChildElements.Add(this._trCommercialAgreementRow);
                InitializeCommercialAgreementGridRowElement();
                this._fdsCommercialAgreementAreaTblObjectCommercialAgreementTable.ChildElements.Add(this._trCommercialAgreementGridRow);
                // The table is registered only after both rows are in place.
                AddViewElementInstance("CommercialAgreementAreaObjectCommercialAgreementTable", this._fdsCommercialAgreementAreaTblObjectCommercialAgreementTable);
            }
        }
        #endregion
    }
}
