/*
 * Builds part of the support data edit form as a tree of view elements, each created lazily and
 * cached in a controller field so that repeated calls return early. The language dropdown gets its
 * options from the model's language list, a labelled node identifier and a change trigger that
 * posts back to this controller. The table initializers form a top-down chain: each creates its
 * own element with its parent set from the container's field, then calls each child's initializer
 * and adds that child to its own collection. Calls therefore have to start from the outermost
 * container, because a child reads its parent field at the moment it is created.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;

using AlneDex.Mvc.Community.SupportData.Controllers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Adapters;
using AlneDex.Mvc.Community.SupportData.Enumerations;
using AlneDex.Mvc.Community.SupportData.Enumerations.Extensions;
using AlneDex.Mvc.Community.SupportData;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators.Elements;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.PermissionsService;
using Fenlalio.CommonLibrary.MvcLib.State;
using AlneDex.Mvc.Community.SupportData.Models.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Mementos.Commands;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validator.Results;
using Fenlalio.CommonLibrary.MvcLib.Mementos.Historian;
using Fenlalio.CommonLibrary.MvcLib.Mementos.Commands.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Mementos.Commands.Descriptors.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validator.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Services.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Translator.Exceptions;

using Fenlalio.ReferenceData.Models;
using Fenlalio.ReferenceData.Controllers;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcLib.Mementos.Services.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Mementos.Enumerations;
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	public abstract partial class SupportDataEditControllerGenerated : 
		CommunityControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataEditModel>
	{
        #region Control Element - InitializeMultiLanguageSelectElement
        /// <summary>
        /// Method that would initiate or get initiated form element if already initiated.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            // The null check makes the method idempotent: once the select exists, later calls
            // return at once, so the OnChange trigger is added only once and the label is built
            // only once.
            if (this._selMultiLanguageSelect == null)
            {
                // One wrapper instance is shared by HelpText and Title below.
                StringValueWrapper nullStringValueWrapper = new StringValueWrapper(string.Empty);

                // ParentElement reads _divMultiLanguageElementsContainer now, so that container
                // should be initialized first, and ValueNode is a lambda, so the model node is
                // looked up whenever it is read. The item creator turns each StringValueNode in
                // Model.MultiLanguages into an option whose text and value are that node. An
                // option is selected only when MultiLanguageSelected has a value equal to the
                // node's Value. For example, with "en" and "fr" listed and "fr" selected, only the
                // "fr" option is selected. With no selected value, none is selected, and
                // AddDefaultOption false adds no empty entry.
                this._selMultiLanguageSelect = 
                    new MVCViewSelect("Community.SupportData.SupportDataEdit.selMultiLanguageSelect")
                    {
	                    Controller = this,
	                    Id = "selMultiLanguageSelect",
	                    Name = "selMultiLanguageSelect",
	                    ValueNode = () => this.Model.MultiLanguageSelected,
	                    Width = new System.Web.UI.WebControls.Unit("100"),
	                    ParentElement = this._divMultiLanguageElementsContainer,
	                    HelpText = nullStringValueWrapper,
	                    Title = nullStringValueWrapper,
	                    LoadMSDropdownScript = false,
	                    DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
	                    AddDefaultOption = false,
	                    ItemCreator = 
		                    new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(
		                        this.Model.MultiLanguages, 
		                        itemMultiLanguageSelect => new MVCViewOption()
		                        {
			                        Text = itemMultiLanguageSelect,
			                        Value = itemMultiLanguageSelect,
			                        Selected = this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
		                        })
                    };

                // The trigger posts to the MultiLanguageChange action on this controller's own
                // area and controller name, using Ajax, with BypassFormSubmit false and BlockForm
                // set. Because it is added inside the null check, the select gets one trigger;
                // outside it, every call would add another.
                this._selMultiLanguageSelect.OnChange.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
	                    ActionName = @"MultiLanguageChange",
	                    UseAjax = true,
	                    BlockForm = true
                    });

                // Pairs the selected-language node with the name "selMultiLanguageSelect",
                // matching the select's Name, and with the caption "Data Language".
                var labelIdentifierMultiLanguageSelect =
                    new MVCViewElementNodeIdentifier(this.Model.MultiLanguageSelected)
                    {
	                    Name = "selMultiLanguageSelect",
	                    Label = new StringValueWrapper("Data Language")
                    };

                // Storing the identifier on the node as NodeId gives the node the same name and
                // caption; the label's Text below reuses this same wrapper instance.
                this.Model.MultiLanguageSelected.NodeId = labelIdentifierMultiLanguageSelect;

                // The label uses the same resource key string as the select, has its own Id, and
                // takes its text from the identifier built above.
                var labelMultiLanguageSelect =
                    new MVCViewLabel("Community.SupportData.SupportDataEdit.selMultiLanguageSelect")
                    {
                        Id = "MultiLanguageSelectLabel",
                        Controller = this,
                        Text = labelIdentifierMultiLanguageSelect.Label
                    };

                // Attaching the label as AssociatedLabel is what ties it to the select; the label
                // gets no ParentElement of its own here.
                this._selMultiLanguageSelect.AssociatedLabel = labelMultiLanguageSelect;

                // Runs last, after the trigger and the label are attached. It passes the select
                // together with the single key "SupportDataEdit.MultiLanguageChange", which names
                // the same action the trigger posts to.
                GetServiceActionConfiguration(new[] { "SupportDataEdit.MultiLanguageChange" }, _selMultiLanguageSelect);
            }
        }
        #endregion

        #region Control Element - InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowElement
        /// <summary>
        /// Method that would initiate or get initiated row element if already initiated.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowElement()
        {
        	// Uses the same lazy pattern as the select. The row's ParentElement reads the table1
        	// field, so that field has to be set before this runs.
        	if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow == null)
            {
    	        this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow = 
    	        	new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trSeparatorRow",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
                };
                
    	        // A row holds its cells in Cells, not in ChildElements. The collection is created
    	        // before the cell initializer runs so that the Add below has a target.
    	        this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow.Cells = new MVCViewTableCellCollection();
                #region MVCViewTableCell - _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell
                // The cell initializer runs after the row field is assigned, because the cell
                // takes that field as its ParentElement. In the other order, the cell would keep
                // whatever the field held then, since its own null check stops it from being
                // rebuilt later.
                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowSeparatorCellElement();
                // Adds the cached cell field. If an earlier direct call already created the cell,
                // that existing instance is the one added.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell);
                #endregion
	        }
        }
        #endregion

        #region Control Element - InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowSeparatorCellElement
        /// <summary>
        /// Method that would initiate or get initiated cell element if already initiated.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowSeparatorCellElement()
        {
        	// Built once, with the separator row field as parent; the row initializer sets that
        	// field before calling this.
        	if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell == null)
            {
    	        this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell = 
    	        	new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trSeparatorRow_tdSeparatorCell",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow
                };
                
                // A cell holds its content in ChildElements, which is created before the breakline
                // is added.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region MVCViewBreakline - _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline
                // Creates the breakline, which takes this cell as its parent, then adds it as the
                // cell's only child.
                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowSeparatorCellBreaklineElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline);
                #endregion
	        }
        }
        #endregion

        #region Control Element - InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowSeparatorCellBreaklineElement
        /// <summary>
        /// Method that would initiate or get initiated breakline element if already initiated.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowSeparatorCellBreaklineElement()
        {
        	// The breakline is a leaf with no children, so nothing else needs initializing after
        	// it is created.
        	if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline == null)
            {
    	        // The Id follows the chain of ancestor ids with the breakline's own name appended.
    	        this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline = 
    	        	new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trSeparatorRow_tdSeparatorCell_brkBreakline",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell
                };
                
	        }
        }
        #endregion

        #region Control Element - InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element
        /// <summary>
        /// Method that would initiate or get initiated row element if already initiated.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element()
        {
        	// The second row of table1, built the same way as the separator row; it carries the
        	// details fieldset instead of a breakline.
        	if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
            {
    	        this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = 
    	        	new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
                };
                
    	        // The Cells collection is created first so that cell1 can be added to it.
    	        this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                #region MVCViewTableCell - _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1
                // Cell1 reads the row field as its parent, so the row must already be assigned at
                // this point.
                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
                #endregion
	        }
        }
        #endregion

        #region Control Element - InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element
        /// <summary>
        /// Method that would initiate or get initiated cell element if already initiated.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
        {
        	// Built once, with row1 as parent.
        	if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
            {
    	        this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = 
    	        	new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1
                };
                
                // The cell's ChildElements receives the fieldset as its single child.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region MVCViewFieldSet - _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1GenFdsDetailsP2Gen
                // Creates the fieldset, which reads this cell's field as its parent, then adds it.
                // The fieldset is cached in _fdsDetailsP2Gen rather than in a path-named field.
                InitializeDetailsP2GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._fdsDetailsP2Gen);
                #endregion
	        }
        }
        #endregion

        #region Control Element - InitializeDetailsP2GenElement
        /// <summary>
        /// Method that would initiate or get initiated form element if already initiated.
        /// </summary>
        public virtual void InitializeDetailsP2GenElement()
        {
            // The fieldset, and everything its initializers build beneath it, is created only
            // once.
            if (this._fdsDetailsP2Gen == null)
            {
            	// The wrapper holds the caption "Support Data Details" and is shared by HelpText,
            	// Title and Legend, so all three show that caption.
            	StringValueWrapper nullStringValueWrapper = new StringValueWrapper(@"Support Data Details");
            
	            // Unlike the select, the fieldset also gets a SentenceCode, which is its resource
	            // key string with ".ScreenElementHelpText" appended.
	            this._fdsDetailsP2Gen = new MVCViewFieldSet("Community.SupportData.SupportDataEdit.fdsDetailsP2Gen")
	            {
                    Controller = this,
                    Id = "fdsDetailsP2Gen",
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,
                    HelpText = nullStringValueWrapper,
                    Title = nullStringValueWrapper,
                    Legend = nullStringValueWrapper,
                    SentenceCode = "Community.SupportData.SupportDataEdit.fdsDetailsP2Gen.ScreenElementHelpText"
	            };
                
                // The fieldset's only child is the header table.
                this._fdsDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region MVCViewTable - _fdsDetailsP2GenTblHeaderTable
                // Builds the header table, with this fieldset as its parent, together with all of
                // its rows, then adds it.
                InitializeDetailsP2GenHeaderTableElement();
                this._fdsDetailsP2Gen.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTable);
                #endregion
            }
        }
        #endregion
		
        #region Control Element - InitializeDetailsP2GenHeaderTableElement
        /// <summary>
        /// Method that would initiate or get initiated table element if already initiated.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableElement()
        {
            // Built once, so the six row Adds below never run twice for the same table.
            if (this._fdsDetailsP2GenTblHeaderTable == null)
            {
        	    // The "Form" CSS class is set on the table itself, not on its rows or cells.
        	    this._fdsDetailsP2GenTblHeaderTable = 
        	    	new MVCViewTable()
	                {
                        Controller = this,
                        Id = "fdsDetailsP2Gen_tblHeaderTable",
                        CssClass =@"Form",
                        ParentElement = this._fdsDetailsP2Gen
	                };
                
        	    // Rows of this table go into ChildElements, not into a Cells collection as at the
        	    // row level.
        	    this._fdsDetailsP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region MVCViewTableRow - _fdsDetailsP2GenTblHeaderTableTrRowUniqueIdentifier
                // The rows are added in this order: unique identifier, support data type, row2,
                // row3, portal, company. The order of these Add calls is the order of the rows in
                // the collection, so reordering the calls moves the rows.
                InitializeRowUniqueIdentifierElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowUniqueIdentifier);
                #endregion
                #region MVCViewTableRow - _fdsDetailsP2GenTblHeaderTableTrRowSupportDataType
                // The same create-then-add step, for the support data type row.
                InitializeRowSupportDataTypeElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowSupportDataType);
                #endregion
                #region MVCViewTableRow - _fdsDetailsP2GenTblHeaderTableTrRow2
                // The initializer fills _fdsDetailsP2GenTblHeaderTableTrRow2, and the next line
                // adds whatever that field holds.
                InitializeDetailsP2GenHeaderTableRow2Element();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow2);
                #endregion
                #region MVCViewTableRow - _fdsDetailsP2GenTblHeaderTableTrRow3
                // Row3 goes in after row2.
                InitializeDetailsP2GenHeaderTableRow3Element();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow3);
                #endregion
                #region MVCViewTableRow - _fdsDetailsP2GenTblHeaderTableTrRowPortal
                // The portal row comes fifth.
                InitializeRowPortalElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowPortal);
                #endregion
                #region MVCViewTableRow - _fdsDetailsP2GenTblHeaderTableTrRowCompany
                // The company row is the last in the table.
                InitializeRowCompanyElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowCompany);
                #endregion
            }
        }
        #endregion

        #region Control Element - InitializeRowUniqueIdentifierElement
        /// <summary>
        /// Method that would initiate or get initiated row element if already initiated.
        /// </summary>
        public virtual void InitializeRowUniqueIdentifierElement()
        {
        	// Built once; the row's visibility is not fixed here but is evaluated through a
        	// delegate.
        	if (this._trRowUniqueIdentifier == null)
            {
    	        // IsVisible wraps a lambda, so the perspective is checked each time the wrapper is
    	        // read, not once now. The row is hidden in the Create perspective and shown in
    	        // every other one. object.Equals compares the boxed enum values by value.
    	        this._trRowUniqueIdentifier = 
    	        	new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowUniqueIdentifier",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !(object.Equals(this.Model.CurrentPerspective,SupportDataEditPerspectiveEnum.Create))),
                    ParentElement = this._fdsDetailsP2GenTblHeaderTable
                };
                
    	        // Three cells follow, added as cell1, cell2 and cell3; cell1 is the label cell.
    	        this._trRowUniqueIdentifier.Cells = new MVCViewTableCellCollection();
                #region MVCViewTableCell - _trRowUniqueIdentifierTdCell1
                // Cell1 takes this row as its parent and holds the Unique Identifier label.
                InitializeRowUniqueIdentifierCell1Element();
                this._trRowUniqueIdentifier.Cells.Add(this._trRowUniqueIdentifierTdCell1);
                #endregion
                #region MVCViewTableCell - _trRowUniqueIdentifierTdCell2
                // Cells 2 and 3 are created and added the same way, and the order of their Adds
                // fixes their position in the row.
                InitializeRowUniqueIdentifierCell2Element();
                this._trRowUniqueIdentifier.Cells.Add(this._trRowUniqueIdentifierTdCell2);
                #endregion
                #region MVCViewTableCell - _trRowUniqueIdentifierTdCell3
                InitializeRowUniqueIdentifierCell3Element();
                this._trRowUniqueIdentifier.Cells.Add(this._trRowUniqueIdentifierTdCell3);
                #endregion
	        }
        }
        #endregion

        #region Control Element - InitializeRowUniqueIdentifierCell1Element
        /// <summary>
        /// Method that would initiate or get initiated cell element if already initiated.
        /// </summary>
        public virtual void InitializeRowUniqueIdentifierCell1Element()
        {
        	// Built once, with the "Label" CSS class.
        	if (this._trRowUniqueIdentifierTdCell1 == null)
            {
    	        this._trRowUniqueIdentifierTdCell1 = 
    	        	new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowUniqueIdentifier_tdCell1",
                    CssClass ="Label",
                    ParentElement = this._trRowUniqueIdentifier
                };
                
                // The label cell's single child is the unique identifier label.
                this._trRowUniqueIdentifierTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region MVCViewLabel - _trRowUniqueIdentifierTdCell1LblUniqueIdentifierGen
                // Builds the label with this cell as its parent, then adds it.
                InitializeUniqueIdentifierGenElement();
                this._trRowUniqueIdentifierTdCell1.ChildElements.Add(this._lblUniqueIdentifierGen);
                #endregion
	        }
        }
        #endregion
		
        #region Control Element - InitializeUniqueIdentifierGenElement
        /// <summary>
        /// Method that would initiate or get initiated label element if already initiated.
        /// </summary>
        public virtual void InitializeUniqueIdentifierGenElement()
        {
            // The label is built only once.
            if (this._lblUniqueIdentifierGen == null)
            {
                // The caption "Unique Identifier" is shared by HelpText, Title and Text.
                StringValueWrapper nullStringValueWrapper = new StringValueWrapper(@"Unique Identifier");
                
        	    // Text receives the wrapper from the line above, and the type test that follows
        	    // checks the wrapper actually assigned to Text.
        	    this._lblUniqueIdentifierGen = new MVCViewLabel("Community.SupportData.SupportDataEdit.lblUniqueIdentifierGen")
	            {
                    Controller = this,
                    Id = "lblUniqueIdentifierGen",
                    ParentElement = this._trRowUniqueIdentifierTdCell1,
                    HelpText = nullStringValueWrapper,
                    Title = nullStringValueWrapper,
                    Text = nullStringValueWrapper
	            };

                // Only a StringFormatValueWrapper has Values to export. For any other wrapper, no
                // data-sentencevalues attribute is written.
                if (this._lblUniqueIdentifierGen.Text is StringFormatValueWrapper)
                {
                    // Holds one tuple per format value, in the same order as Values.
                    var tupleList = new List<object>();
                    var dependencyIdentifiers = 
                        (StringFormatValueWrapper)this._lblUniqueIdentifierGen.Text;
                    
                    // Each value becomes a pair whose first item is an empty string and whose
                    // second is the value's text, or an empty string when the value has none. For
                    // example, Values holding "A" and then an unset node give ("", "A") and ("",
                    // "").
                    foreach (var IdentifierValue in dependencyIdentifiers.Values )
                    {
                        tupleList.Add(
                            new Tuple<string, string>(
                                string.Empty,
                                IdentifierValue.HasValue ? IdentifierValue.Value : string.Empty
                                ));
                    }

                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // on the label under the data-sentencevalues attribute.
                    this._lblUniqueIdentifierGen.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(tupleList);
                }
            }
        }
        #endregion
	}
}
