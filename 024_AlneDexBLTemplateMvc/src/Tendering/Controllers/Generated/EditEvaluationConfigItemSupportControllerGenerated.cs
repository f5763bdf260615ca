/*
 * Builds the element tree of a small edit form for an evaluation configuration item and handles
 * its Create and CreateEvaluationItem actions, as an abstract MVC support controller.
 * InitializeElements calls InitializeMainFormElement, which recurses through the fieldset, table,
 * rows, cells, labels, the name text box, the lot and division selects and the button div. Each
 * initializer builds its element only while its field is null and links it to its parent. The
 * finished form goes into ViewData, and CleanElements nulls every field so the next build starts
 * fresh. Both actions check credits and a before-action meta action, then defer to virtual
 * Internal methods that derived controllers override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Web.Mvc;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonBusiness.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.CommonLibrary.Enums;

using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// EditEvaluationConfigItemSupportControllerGenerated
    /// </summary>
    public abstract class EditEvaluationConfigItemSupportControllerGenerated: BusinessLineSupportControllerBase<EvaluationConfigEditModel>
    {
        #region Constants
        /// <summary>
        /// Returned by AreaName, and through that property it is also the area of the Create
        /// button's postback trigger.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Returned by ControllerName, and also passed directly to CreditViewAction in both
        /// actions. A derived class that overrides ControllerName therefore changes the postback
        /// target but not the controller name used when crediting the view action.
        /// </summary>
        private const string CONTROLLER_NAME = "EditEvaluationConfigItemSupport";
        /// <summary>
        /// Every View call in this class renders this page through ViewName. That includes the
        /// re-renders after failed validation, a failed credit check or a failed before-action meta
        /// action.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/EvaluationConfigEdit/EditEvaluationConfigItemSupportView.aspx";
        #endregion

        #region Constructor

        #endregion

        #region Properties
        /// <summary>
        /// ReleaseName
        /// </summary>
        public override String ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// AreaName
        /// </summary>
        public override String AreaName { get { return AREA_NAME; } }

        /// <summary>
        /// ControllerName
        /// </summary>
        public override String ControllerName { get { return CONTROLLER_NAME; } }

        /// <summary>
        /// ViewName
        /// </summary>
        public override String ViewName  { get { return VIEW_NAME; } }

        /// <summary>
        /// ScreenCode
        /// </summary>
        public override String ScreenCode { get { return @"BusinessLine.Tendering.EditEvaluationConfigItem"; } }

        /// <summary>
        /// Cached per controller instance; it stays null until BreadCrumbAvailabledScreenCodes is
        /// first called.
        /// </summary>
        private List<string> availableScreenCodes = null;

        /// <summary>
        /// BreadCrumbAvailabledScreenCodes
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built once and holds one screen code, the EvaluationConfigEdit screen.
            // Later calls return the same list object, so a caller that adds to it changes what
            // every later call on this instance returns.
            if ( availableScreenCodes == null )
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add(@"BusinessLine.Tendering.EvaluationConfigEdit");
            }
            
            return availableScreenCodes;
        }
        #endregion
        #region Elements
        #region Declarations
                /// <summary>
        /// MainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// MainFieldSetP2Gen
        /// </summary>
        protected MVCViewFieldSet _fdsMainFieldSetP2Gen;

        /// <summary>
        /// MainFieldSetP2Gen Container Table
        /// </summary>
        protected MVCViewTable _fdsMainFieldSetP2GenTblContainerTable;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 1
        /// </summary>
        protected MVCViewTableRow _fdsMainFieldSetP2GenTblContainerTableTrRow1;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 1 Cell 1
        /// </summary>
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1;

        /// <summary>
        /// NameGen
        /// </summary>
        protected MVCViewLabel _lblNameGen;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 1 Cell 2
        /// </summary>
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2;

        /// <summary>
        /// evalItemInEditionName
        /// </summary>
        protected MVCViewTextBox _txtEvalItemInEditionName;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 1 Cell 3
        /// </summary>
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell3;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 2
        /// </summary>
        protected MVCViewTableRow _fdsMainFieldSetP2GenTblContainerTableTrRow2;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 2 Cell 1
        /// </summary>
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1;

        /// <summary>
        /// LotGen
        /// </summary>
        protected MVCViewLabel _lblLotGen;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 2 Cell 2
        /// </summary>
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2;

        /// <summary>
        /// selectLot
        /// </summary>
        protected MVCViewSelect _selSelectLot;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 2 Cell 3
        /// </summary>
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell3;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 3
        /// </summary>
        protected MVCViewTableRow _fdsMainFieldSetP2GenTblContainerTableTrRow3;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 3 Cell 1
        /// </summary>
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1;

        /// <summary>
        /// DivisionGen
        /// </summary>
        protected MVCViewLabel _lblDivisionGen;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 3 Cell 2
        /// </summary>
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2;

        /// <summary>
        /// selectDivision
        /// </summary>
        protected MVCViewSelect _selSelectDivision;

        /// <summary>
        /// MainFieldSetP2Gen Container Table Row 3 Cell 3
        /// </summary>
        protected MVCViewTableCell _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell3;

        /// <summary>
        /// MainForm divDivButtons
        /// </summary>
        protected MVCViewDiv _frmMainFormDivDivButtons;

        /// <summary>
        /// btnCreate
        /// </summary>
        protected MVCViewButton _btnCreateGen;

        #endregion
        #region Initialization
        /// <summary>
        /// Method called to initialize the MainForm element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The guard builds the form only once per element lifetime. A second
            // InitializeElements call leaves the existing tree and its ViewData entry untouched
            // until CleanElements resets the field.
            if ( _frmMainForm == null )
            {
                // The field is assigned before any child initializer runs because the fieldset and
                // the button div read _frmMainForm as their ParentElement. Initializing a child on
                // its own first would leave its parent null.
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = @"frmMainForm";
                // The collection must exist before the Add calls below, since each child is
                // appended right after it is initialized.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Children are appended in this order, fieldset first and button div second, and
                // the form holds them in that order.
                InitializeMainFieldSetP2GenElement();
                _frmMainForm.ChildElements.Add( _fdsMainFieldSetP2Gen );
                
                InitializeMainFormDivButtonsElement();
                _frmMainForm.ChildElements.Add( _frmMainFormDivDivButtons );
                                // Publishes the form to the view data under the key frmMainForm.
                                // The entry is written only inside the null guard, so it is
                                // refreshed only when the tree is rebuilt after CleanElements.
                                ViewData[ @"frmMainForm" ] = _frmMainForm;
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenElement()
        {
            if ( _fdsMainFieldSetP2Gen == null )
            {
                // One wrapper instance is shared by the help text, title and legend, so all three
                // carry the same text.
                StringValueWrapper sentenceElement = new StringValueWrapper(@"Config Evaluation Item");
                // The constructor argument is the screen code followed by the element id. The
                // SentenceCode below uses the same prefix, and the labels, text box, selects and
                // button follow this pattern.
                _fdsMainFieldSetP2Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.EditEvaluationConfigItem.fdsMainFieldSetP2Gen");
                _fdsMainFieldSetP2Gen.Controller = this;
                _fdsMainFieldSetP2Gen.Id = @"fdsMainFieldSetP2Gen";
                // _frmMainForm is non-null here only when this runs through
                // InitializeMainFormElement, which assigns the form before calling this method.
                _fdsMainFieldSetP2Gen.ParentElement = _frmMainForm;
                _fdsMainFieldSetP2Gen.HelpText = sentenceElement;
                _fdsMainFieldSetP2Gen.Title = sentenceElement;
                _fdsMainFieldSetP2Gen.Legend = sentenceElement;
                _fdsMainFieldSetP2Gen.SentenceCode = @"BusinessLine.Tendering.EditEvaluationConfigItem.fdsMainFieldSetP2Gen.ScreenElementHelpText";
                _fdsMainFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The container table is built and attached as the fieldset's only child.
                InitializeMainFieldSetP2GenContainerTableElement();
                _fdsMainFieldSetP2Gen.ChildElements.Add( _fdsMainFieldSetP2GenTblContainerTable );
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableElement()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTable == null )
            {
                _fdsMainFieldSetP2GenTblContainerTable = new MVCViewTable();
                _fdsMainFieldSetP2GenTblContainerTable.Controller = this;
                // Ids join the parent id and a local name with underscores. For example,
                // fdsMainFieldSetP2Gen plus tblContainerTable, then trRow1, then tdCell2, gives
                // fdsMainFieldSetP2Gen_tblContainerTable_trRow1_tdCell2 for the cell holding the
                // name field.
                _fdsMainFieldSetP2GenTblContainerTable.Id = @"fdsMainFieldSetP2Gen_tblContainerTable";
                _fdsMainFieldSetP2GenTblContainerTable.CssClass = @"Form";
                _fdsMainFieldSetP2GenTblContainerTable.ParentElement = _fdsMainFieldSetP2Gen;
                _fdsMainFieldSetP2GenTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Rows are added in order 1 to 3: name, lot, division. Each row initializer builds
                // its own three cells before the row is appended here.
                InitializeMainFieldSetP2GenContainerTableRow1Element();
                _fdsMainFieldSetP2GenTblContainerTable.ChildElements.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow1 );
                
                InitializeMainFieldSetP2GenContainerTableRow2Element();
                _fdsMainFieldSetP2GenTblContainerTable.ChildElements.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow2 );
                
                InitializeMainFieldSetP2GenContainerTableRow3Element();
                _fdsMainFieldSetP2GenTblContainerTable.ChildElements.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow3 );
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 1 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow1Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow1 == null )
            {
                // Rows keep their cells in a Cells collection rather than ChildElements. Every row
                // in this form has three cells with the classes Label, Field and Validation, in
                // that order.
                _fdsMainFieldSetP2GenTblContainerTableTrRow1 = new MVCViewTableRow();
                _fdsMainFieldSetP2GenTblContainerTableTrRow1.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow1.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow1";
                _fdsMainFieldSetP2GenTblContainerTableTrRow1.ParentElement = _fdsMainFieldSetP2GenTblContainerTable;
                _fdsMainFieldSetP2GenTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                // Cell 1 is initialized before cell 2. This matters because the text box built for
                // cell 2 sets its AssociatedLabel from _lblNameGen, which cell 1 creates.
                InitializeMainFieldSetP2GenContainerTableRow1Cell1Element();
                _fdsMainFieldSetP2GenTblContainerTableTrRow1.Cells.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1 );
                
                InitializeMainFieldSetP2GenContainerTableRow1Cell2Element();
                _fdsMainFieldSetP2GenTblContainerTableTrRow1.Cells.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2 );
                
                InitializeMainFieldSetP2GenContainerTableRow1Cell3Element();
                _fdsMainFieldSetP2GenTblContainerTableTrRow1.Cells.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell3 );
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 1 Cell 1 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow1Cell1Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1 == null )
            {
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow1_tdCell1";
                // The first column of every row uses the Label class and holds the caption for the
                // field in the second column.
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1.CssClass = @"Label";
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow1;
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeNameGenElement();
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1.ChildElements.Add( _lblNameGen );
            }
        }

        /// <summary>
        /// Method called to initialize the NameGen element.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if ( _lblNameGen == null )
            {
                StringValueWrapper sentenceElement = new StringValueWrapper(@"Name");
                _lblNameGen = new MVCViewLabel(@"BusinessLine.Tendering.EditEvaluationConfigItem.lblNameGen");
                _lblNameGen.Controller = this;
                _lblNameGen.Id = @"lblNameGen";
                _lblNameGen.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1;
                _lblNameGen.HelpText = sentenceElement;
                _lblNameGen.Title = sentenceElement;
                // Must equal the text box Id set in InitializeEvalItemInEditionNameElement.
                // Changing one without the other breaks the link between this label and its field.
                _lblNameGen.AssociatedElementId = @"txtEvalItemInEditionName";
                _lblNameGen.Text = sentenceElement;
                // Runs only when the text just assigned is a StringFormatValueWrapper. Each format
                // value becomes an object with an empty SentenceCode and the value, or an empty
                // string when the value is absent. The list is stored as JSON in
                // data-sentencevalues; for the values "A" and none, it holds two entries, Value
                // "A" and Value empty.
                if (_lblNameGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper val = _lblNameGen.Text as StringFormatValueWrapper;
                    foreach (var i in val.Values)
                        values.Add(new
                        {
                            SentenceCode = string.Empty,
                            Value = i.HasValue ? i.Value : string.Empty
                        });
                    _lblNameGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( values );
                }
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 1 Cell 2 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow1Cell2Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2 == null )
            {
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2 = new MVCViewTableCell();
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow1_tdCell2";
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2.CssClass = @"Field";
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow1;
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeEvalItemInEditionNameElement();
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2.ChildElements.Add( _txtEvalItemInEditionName );
            }
        }

        /// <summary>
        /// Method called to initialize the EvalItemInEditionName element.
        /// </summary>
        public virtual void InitializeEvalItemInEditionNameElement()
        {
            if ( _txtEvalItemInEditionName == null )
            {
                // The field's own help text and title are empty; its visible caption comes from
                // the label in the first cell.
                StringValueWrapper sentenceElement = new StringValueWrapper(@"");
                _txtEvalItemInEditionName = new MVCViewTextBox(@"BusinessLine.Tendering.EditEvaluationConfigItem.txtEvalItemInEditionName");
                _txtEvalItemInEditionName.Controller = this;
                _txtEvalItemInEditionName.Id = @"txtEvalItemInEditionName";
                // The name is the key under which the posted value appears in the FormCollection
                // handed to CreateEvaluationItem.
                _txtEvalItemInEditionName.Name = @"txtEvalItemInEditionName";
                // ValueNode is a delegate, so the node is looked up from the current Model each
                // time it is invoked. Value, by contrast, is read once when the element is built.
                _txtEvalItemInEditionName.ValueNode = () => Model.EvalItemInEdition.Value.Name;
                _txtEvalItemInEditionName.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2;
                _txtEvalItemInEditionName.HelpText = sentenceElement;
                _txtEvalItemInEditionName.Title = sentenceElement;
                // Captured once at build time; a later change to the model is not shown here until
                // the tree is rebuilt after CleanElements.
                _txtEvalItemInEditionName.Value = Model.EvalItemInEdition.Value.Name;
                // Limits input to 200 characters at the element level.
                _txtEvalItemInEditionName.MaxLength = 200;
                // When called through the row initializer, _lblNameGen has already been built
                // here, since cell 1 is initialized before cell 2.
                _txtEvalItemInEditionName.AssociatedLabel = _lblNameGen;
                // A node id is attached only when the edited item is present and its Name node
                // exists and is enabled. Otherwise the node keeps whatever NodeId it already had.
                if (Model.EvalItemInEdition.HasValue && Model.EvalItemInEdition.Value.Name != null && Model.EvalItemInEdition.Value.Name.IsEnabled)
                {
                    // The identifier records on the model node the element name, the label text
                    // and the label's sentence code, the same values the label element carries.
                    var TreeNodeIdTxtEvalItemInEditionName = new MVCViewElementNodeIdentifier(Model.EvalItemInEdition.Value.Name);
                    TreeNodeIdTxtEvalItemInEditionName.Name = "txtEvalItemInEditionName";
                    TreeNodeIdTxtEvalItemInEditionName.Label = new StringValueWrapper(@"Name");
                    TreeNodeIdTxtEvalItemInEditionName.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.EditEvaluationConfigItem.lblNameGen");
                    Model.EvalItemInEdition.Value.Name.NodeId = TreeNodeIdTxtEvalItemInEditionName;
                }
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 1 Cell 3 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow1Cell3Element()
        {
            // The validation cell gets no child collection and no children here, unlike the label
            // and field cells.
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell3 == null )
            {
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell3 = new MVCViewTableCell();
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell3.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell3.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow1_tdCell3";
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell3.CssClass = @"Validation";
                _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell3.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow1;
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 2 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow2Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow2 == null )
            {
                _fdsMainFieldSetP2GenTblContainerTableTrRow2 = new MVCViewTableRow();
                _fdsMainFieldSetP2GenTblContainerTableTrRow2.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow2.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow2";
                // Evaluated through a delegate, so the row's visibility follows the model whenever
                // it is read. With no lots, or no Lots value at all, the whole lot row is hidden;
                // with one or more lots it is shown.
                _fdsMainFieldSetP2GenTblContainerTableTrRow2.IsVisible = new DelegateValueWrapper<Boolean?>( () => 
                            Model.Lots.HasValue && Model.Lots.Value.Count() >= 1
                        ); 
                _fdsMainFieldSetP2GenTblContainerTableTrRow2.ParentElement = _fdsMainFieldSetP2GenTblContainerTable;
                _fdsMainFieldSetP2GenTblContainerTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                InitializeMainFieldSetP2GenContainerTableRow2Cell1Element();
                _fdsMainFieldSetP2GenTblContainerTableTrRow2.Cells.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1 );
                
                InitializeMainFieldSetP2GenContainerTableRow2Cell2Element();
                _fdsMainFieldSetP2GenTblContainerTableTrRow2.Cells.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2 );
                
                InitializeMainFieldSetP2GenContainerTableRow2Cell3Element();
                _fdsMainFieldSetP2GenTblContainerTableTrRow2.Cells.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell3 );
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 2 Cell 1 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow2Cell1Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1 == null )
            {
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1 = new MVCViewTableCell();
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow2_tdCell1";
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1.CssClass = @"Label";
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow2;
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeLotGenElement();
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1.ChildElements.Add( _lblLotGen );
            }
        }

        /// <summary>
        /// Method called to initialize the LotGen element.
        /// </summary>
        public virtual void InitializeLotGenElement()
        {
            if ( _lblLotGen == null )
            {
                // The label caption is Lot; as with the other labels, a single wrapper feeds the
                // help text, title and text.
                StringValueWrapper sentenceElement = new StringValueWrapper(@"Lot");
                _lblLotGen = new MVCViewLabel(@"BusinessLine.Tendering.EditEvaluationConfigItem.lblLotGen");
                _lblLotGen.Controller = this;
                _lblLotGen.Id = @"lblLotGen";
                _lblLotGen.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1;
                _lblLotGen.HelpText = sentenceElement;
                _lblLotGen.Title = sentenceElement;
                // Must match the select's Id, selSelectLot, set in InitializeSelectLotElement.
                _lblLotGen.AssociatedElementId = @"selSelectLot";
                _lblLotGen.Text = sentenceElement;
                if (_lblLotGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper val = _lblLotGen.Text as StringFormatValueWrapper;
                    foreach (var i in val.Values)
                        values.Add(new
                        {
                            SentenceCode = string.Empty,
                            Value = i.HasValue ? i.Value : string.Empty
                        });
                    _lblLotGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( values );
                }
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 2 Cell 2 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow2Cell2Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2 == null )
            {
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2 = new MVCViewTableCell();
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow2_tdCell2";
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2.CssClass = @"Field";
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow2;
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeSelectLotElement();
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2.ChildElements.Add( _selSelectLot );
            }
        }

        /// <summary>
        /// Method called to initialize the SelectLot element.
        /// </summary>
        public virtual void InitializeSelectLotElement()
        {
            if ( _selSelectLot == null )
            {
                StringValueWrapper sentenceElement = new StringValueWrapper(@"");
                _selSelectLot = new MVCViewSelect(@"BusinessLine.Tendering.EditEvaluationConfigItem.selSelectLot");
                _selSelectLot.Controller = this;
                _selSelectLot.Id = @"selSelectLot";
                _selSelectLot.Name = @"selSelectLot";
                // Binds the select to the edited item's LotIdentifier node, looked up through the
                // delegate when it is invoked.
                _selSelectLot.ValueNode = () => Model.EvalItemInEdition.Value.LotIdentifier;
                // Unlike the row's visibility, this flag is computed once when the select is
                // built, using the same condition. If lots appear later, the select stays disabled
                // until the tree is rebuilt.
                _selSelectLot.IsEnabled = Model.Lots.HasValue && Model.Lots.Value.Count() >= 1;
                _selSelectLot.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2;
                _selSelectLot.HelpText = sentenceElement;
                _selSelectLot.Title = sentenceElement;
                _selSelectLot.LoadMSDropdownScript = false;
                _selSelectLot.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
                // Options come from Model.Lots, one per lot node, with the lot Identifier as both
                // the shown text and the submitted value. An option is selected only when the
                // edited item's LotIdentifier has a value equal to that lot's identifier. For lots
                // L1 and L2 with LotIdentifier L2, only the L2 option is selected.
                _selSelectLot.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LotModelValueNode,LotModel>(
                            Model.Lots,
                            new MVCViewOptionValueNodeCreator<LotModelValueNode, LotModel>( item => new MVCViewOption()
                            {
                               Text = item.Value.Identifier,
                               Value = item.Value.Identifier,
                               Selected = Model.EvalItemInEdition.Value.LotIdentifier.HasValue && Model.EvalItemInEdition.Value.LotIdentifier.Value.Equals( item.Value.Identifier.Value )
                            })
                        );
                // _lblLotGen is already built, because cell 1 of row 2 is initialized before cell
                // 2.
                _selSelectLot.AssociatedLabel = _lblLotGen;
                // As for the name field, the node id is attached only when the edited item is
                // present and the LotIdentifier node exists and is enabled.
                if (Model.EvalItemInEdition.HasValue && Model.EvalItemInEdition.Value.LotIdentifier != null && Model.EvalItemInEdition.Value.LotIdentifier.IsEnabled)
                {
                    var TreeNodeIdSelSelectLot = new MVCViewElementNodeIdentifier(Model.EvalItemInEdition.Value.LotIdentifier);
                    TreeNodeIdSelSelectLot.Name = "selSelectLot";
                    TreeNodeIdSelSelectLot.Label = new StringValueWrapper(@"Lot");
                    TreeNodeIdSelSelectLot.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.EditEvaluationConfigItem.lblLotGen");
                    Model.EvalItemInEdition.Value.LotIdentifier.NodeId = TreeNodeIdSelSelectLot;
                }
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 2 Cell 3 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow2Cell3Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell3 == null )
            {
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell3 = new MVCViewTableCell();
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell3.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell3.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow2_tdCell3";
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell3.CssClass = @"Validation";
                _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell3.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow2;
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 3 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow3Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow3 == null )
            {
                // Unlike row 2, no IsVisible delegate is set on row 3, so the division row's
                // visibility does not depend on the model here.
                _fdsMainFieldSetP2GenTblContainerTableTrRow3 = new MVCViewTableRow();
                _fdsMainFieldSetP2GenTblContainerTableTrRow3.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow3.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow3";
                _fdsMainFieldSetP2GenTblContainerTableTrRow3.ParentElement = _fdsMainFieldSetP2GenTblContainerTable;
                _fdsMainFieldSetP2GenTblContainerTableTrRow3.Cells = new MVCViewTableCellCollection();
                
                InitializeMainFieldSetP2GenContainerTableRow3Cell1Element();
                _fdsMainFieldSetP2GenTblContainerTableTrRow3.Cells.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1 );
                
                InitializeMainFieldSetP2GenContainerTableRow3Cell2Element();
                _fdsMainFieldSetP2GenTblContainerTableTrRow3.Cells.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2 );
                
                InitializeMainFieldSetP2GenContainerTableRow3Cell3Element();
                _fdsMainFieldSetP2GenTblContainerTableTrRow3.Cells.Add( _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell3 );
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 3 Cell 1 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow3Cell1Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1 == null )
            {
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1 = new MVCViewTableCell();
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow3_tdCell1";
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1.CssClass = @"Label";
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow3;
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeDivisionGenElement();
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1.ChildElements.Add( _lblDivisionGen );
            }
        }

        /// <summary>
        /// Method called to initialize the DivisionGen element.
        /// </summary>
        public virtual void InitializeDivisionGenElement()
        {
            if ( _lblDivisionGen == null )
            {
                StringValueWrapper sentenceElement = new StringValueWrapper(@"Division");
                _lblDivisionGen = new MVCViewLabel(@"BusinessLine.Tendering.EditEvaluationConfigItem.lblDivisionGen");
                _lblDivisionGen.Controller = this;
                _lblDivisionGen.Id = @"lblDivisionGen";
                _lblDivisionGen.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1;
                _lblDivisionGen.HelpText = sentenceElement;
                _lblDivisionGen.Title = sentenceElement;
                // Must match the Id of the division select, selSelectDivision.
                _lblDivisionGen.AssociatedElementId = @"selSelectDivision";
                _lblDivisionGen.Text = sentenceElement;
                if (_lblDivisionGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper val = _lblDivisionGen.Text as StringFormatValueWrapper;
                    foreach (var i in val.Values)
                        values.Add(new
                        {
                            SentenceCode = string.Empty,
                            Value = i.HasValue ? i.Value : string.Empty
                        });
                    _lblDivisionGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( values );
                }
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 3 Cell 2 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow3Cell2Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2 == null )
            {
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2 = new MVCViewTableCell();
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow3_tdCell2";
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2.CssClass = @"Field";
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow3;
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeSelectDivisionElement();
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2.ChildElements.Add( _selSelectDivision );
            }
        }

        /// <summary>
        /// Method called to initialize the SelectDivision element.
        /// </summary>
        public virtual void InitializeSelectDivisionElement()
        {
            if ( _selSelectDivision == null )
            {
                StringValueWrapper sentenceElement = new StringValueWrapper(@"");
                _selSelectDivision = new MVCViewSelect(@"BusinessLine.Tendering.EditEvaluationConfigItem.selSelectDivision");
                _selSelectDivision.Controller = this;
                _selSelectDivision.Id = @"selSelectDivision";
                _selSelectDivision.Name = @"selSelectDivision";
                // Binds the select to the edited item's DivisionIdentifier node through a
                // delegate, as with the lot select.
                _selSelectDivision.ValueNode = () => Model.EvalItemInEdition.Value.DivisionIdentifier;
                // No IsEnabled is set on this select, unlike the lot select, which is disabled
                // when there are no lots.
                _selSelectDivision.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2;
                _selSelectDivision.HelpText = sentenceElement;
                _selSelectDivision.Title = sentenceElement;
                _selSelectDivision.LoadMSDropdownScript = false;
                _selSelectDivision.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
                // Options come from Model.DivisionInformations. Here the Label is the shown text
                // and the Identifier is the submitted value, so a division labelled North with
                // identifier 7 shows North and posts 7. Selection follows the same equality test
                // against DivisionIdentifier as the lot select.
                _selSelectDivision.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<DataSheetDivisionInformationModelValueNode,DataSheetDivisionInformationModel>(
                            Model.DivisionInformations,
                            new MVCViewOptionValueNodeCreator<DataSheetDivisionInformationModelValueNode, DataSheetDivisionInformationModel>( item => new MVCViewOption()
                            {
                               Text = item.Value.Label,
                               Value = item.Value.Identifier,
                               Selected = Model.EvalItemInEdition.Value.DivisionIdentifier.HasValue && Model.EvalItemInEdition.Value.DivisionIdentifier.Value.Equals( item.Value.Identifier.Value )
                            })
                        );
                _selSelectDivision.AssociatedLabel = _lblDivisionGen;
                // The node id is set only when the edited item is present and the
                // DivisionIdentifier node exists and is enabled.
                if (Model.EvalItemInEdition.HasValue && Model.EvalItemInEdition.Value.DivisionIdentifier != null && Model.EvalItemInEdition.Value.DivisionIdentifier.IsEnabled)
                {
                    var TreeNodeIdSelSelectDivision = new MVCViewElementNodeIdentifier(Model.EvalItemInEdition.Value.DivisionIdentifier);
                    TreeNodeIdSelSelectDivision.Name = "selSelectDivision";
                    TreeNodeIdSelSelectDivision.Label = new StringValueWrapper(@"Division");
                    TreeNodeIdSelSelectDivision.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.EditEvaluationConfigItem.lblDivisionGen");
                    Model.EvalItemInEdition.Value.DivisionIdentifier.NodeId = TreeNodeIdSelSelectDivision;
                }
            }
        }

        /// <summary>
        /// Method called to initialize the MainFieldSetP2Gen ContainerTable Row 3 Cell 3 element.
        /// </summary>
        public virtual void InitializeMainFieldSetP2GenContainerTableRow3Cell3Element()
        {
            if ( _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell3 == null )
            {
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell3 = new MVCViewTableCell();
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell3.Controller = this;
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell3.Id = @"fdsMainFieldSetP2Gen_tblContainerTable_trRow3_tdCell3";
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell3.CssClass = @"Validation";
                _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell3.ParentElement = _fdsMainFieldSetP2GenTblContainerTableTrRow3;
            }
        }

        /// <summary>
        /// Method called to initialize the MainForm DivDivButtons element.
        /// </summary>
        public virtual void InitializeMainFormDivButtonsElement()
        {
            if ( _frmMainFormDivDivButtons == null )
            {
                _frmMainFormDivDivButtons = new MVCViewDiv();
                _frmMainFormDivDivButtons.Controller = this;
                _frmMainFormDivDivButtons.Id = @"frmMainForm_divDivButtons";
                // The button line div holds the single Create button and is the form's second
                // child, after the fieldset.
                _frmMainFormDivDivButtons.CssClass = @"FenlalioButtonLine";
                _frmMainFormDivDivButtons.ParentElement = _frmMainForm;
                _frmMainFormDivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeCreateGenElement();
                _frmMainFormDivDivButtons.ChildElements.Add( _btnCreateGen );
            }
        }

        /// <summary>
        /// Method called to initialize the Create element.
        /// </summary>
        public virtual void InitializeCreateGenElement()
        {
            if ( _btnCreateGen == null )
            {
                // Unlike the input elements, the button has a non-empty caption shared by its help
                // text, title and text.
                StringValueWrapper sentenceElement = new StringValueWrapper(@"Create");
                _btnCreateGen = new MVCViewButton(@"BusinessLine.Tendering.EditEvaluationConfigItem.btnCreateGen");
                _btnCreateGen.Controller = this;
                _btnCreateGen.Id = @"btnCreateGen";
                _btnCreateGen.ParentElement = _frmMainFormDivDivButtons;
                _btnCreateGen.HelpText = sentenceElement;
                _btnCreateGen.Title = sentenceElement;
                _btnCreateGen.Text = sentenceElement;
                if (_btnCreateGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper val = _btnCreateGen.Text as StringFormatValueWrapper;
                    foreach (var i in val.Values)
                        values.Add(new
                        {
                            SentenceCode = string.Empty,
                            Value = i.HasValue ? i.Value : string.Empty
                        });
                    _btnCreateGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute( values );
                }
                // A click posts to CreateEvaluationItem on this area and controller, using the
                // AreaName and ControllerName properties. UseAjax and BlockForm are set, and
                // BypassFormSubmit is false, so the form fields are submitted and arrive as
                // frmData.
                _btnCreateGen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"CreateEvaluationItem", UseAjax = true, BlockForm = true });
                // The action key passed here is the same string that CreateEvaluationItem checks
                // with HasCreditsToPerformAction.
                GetServiceActionConfiguration( new String[] { @"EditEvaluationConfigItemSupport.CreateEvaluationItem" }, _btnCreateGen );
            }
        }

        /// <summary>
        /// Initializes all the ViewElements associated with the view
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized before this view's form. OnAfterInitializeElements
            // runs last, so it sees the complete tree.
            base.InitializeElements();
            
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Method called to clean the view elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulls every element field so the lazy guards let the next InitializeElements build a
            // fresh tree from current model values, such as the name Value and the lot select's
            // IsEnabled captured at build time. An element added to the tree must also be added
            // here, or it is reused across rebuilds.
            _frmMainForm = null;
                        _fdsMainFieldSetP2Gen = null;
                        _fdsMainFieldSetP2GenTblContainerTable = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow1 = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell1 = null;
                        _lblNameGen = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell2 = null;
                        _txtEvalItemInEditionName = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow1TdCell3 = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow2 = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell1 = null;
                        _lblLotGen = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell2 = null;
                        _selSelectLot = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow2TdCell3 = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow3 = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell1 = null;
                        _lblDivisionGen = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell2 = null;
                        _selSelectDivision = null;
                        _fdsMainFieldSetP2GenTblContainerTableTrRow3TdCell3 = null;
                        _frmMainFormDivDivButtons = null;
                        _btnCreateGen = null;
                    }
        #endregion
        #endregion
        #region ModelDefaultValues
        /// <summary>
        /// Sets the Model's default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
                                }
        #endregion

        #region ModelAttributes
        /// <summary>
        /// Initializes the Model Attribute.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Gives the model fresh, empty containers. Of these, only Lots and
            // FilteredQuestionsList also have InitializeChildNodes called on them.
            Model.Lots.Value = new NodeBase<LotModelValueNode>();
            Model.Lots.Value.InitializeChildNodes();
            Model.CurrentEval.Value = new EvaluationConfigModel();
            Model.CurrentEvalItem.Value = new EvaluationConfigItemModel();
            Model.FoundEvaluationSystems.Value = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
            Model.WeightingModels.Value = new NodeBase<WeightingModelSearchQueryResultSetModelValueNode>();
            Model.FilteredQuestionsList.Value = new NodeBase<QuestionHelperModelValueNode>();
            Model.FilteredQuestionsList.Value.InitializeChildNodes();
        }
        #endregion

        #region FormProcessing

        /// <summary>
        /// Creates EvaluationItem action
        /// </summary>
        public ActionResult CreateEvaluationItem( FormCollection frmData )
        {
            // With model storage disabled and no model yet, a model is created with
            // InitializeModel(false) before the form data is applied.
            if ( !ModelStorageEnabled && Model == null )
                InitializeModel(false);
            
            // Applies the posted fields to the model's value nodes before any validation, so the
            // checks below see the submitted values.
            UpdateValueNodes( frmData );
                        MainFormUpdateReferenceDataVersionNorm();
            
            // Node validation runs only when the model is still marked valid after the update.
            if ( Model.IsValid )
            {
                // The context collects the nodes to check and is disposed when the block ends.
                using ( NodeValidationContext nodeValidationContext = new NodeValidationContext() )
                {
                    // These four nodes are validated for this action, three of them on
                    // TieBreakingRuleInEdition, which this form does not show. Derived classes add
                    // more through AddValidationNodesForCreateEvaluationItem.
                    nodeValidationContext.AddNode( Model.EvalItemInEdition.Value.Name );
                    nodeValidationContext.AddNode( Model.TieBreakingRuleInEdition.Value.RuleType );
                    nodeValidationContext.AddNode( Model.TieBreakingRuleInEdition.Value.CriterionId );
                    nodeValidationContext.AddNode( Model.TieBreakingRuleInEdition.Value.Description );
                    AddValidationNodesForCreateEvaluationItem();
                    // validationResult is true when validation has failed. If Model.Validate()
                    // returns true, this is false and the node loop below runs; if it returns
                    // false, the loop is skipped.
                    bool validationResult = !Model.Validate();
                    if ( !validationResult )
                    {
                        // Every collected node is validated, not just up to the first failure, so
                        // all their messages are gathered. For example, if Name fails with a
                        // message and Description passes, validationResult becomes true and
                        // IsValid is set false.
                        foreach ( INode node in nodeValidationContext.Nodes )
                        {
                            bool nodeValidationResult = node.Validate();
                            // A node that fails but has null ValidationMessages does not mark the
                            // form invalid and adds no messages.
                            if ( !nodeValidationResult && node.ValidationMessages != null )
                            {
                                validationResult = true;
                                Model.AddValidationMessages( node.ValidationMessages );
                            }
                        }
                        // IsValid is assigned only on the path where the model-level check passed.
                        Model.IsValid = !validationResult;
                    }
                }
            }

            // Checked again because the validation block above may have cleared IsValid.
            if ( Model.IsValid )
            {
                // EmptyResult remains the answer for Ajax requests when a check below fails, since
                // only non-Ajax requests get a re-rendered view.
                ActionResult result = new EmptyResult();
                // Credits are checked under the key
                // EditEvaluationConfigItemSupport.CreateEvaluationItem, the same key configured on
                // the Create button.
                if ( HasCreditsToPerformAction( @"EditEvaluationConfigItemSupport.CreateEvaluationItem" ) )
                {
                    if ( ExecuteBeforeActionMetaAction( @"CreateEvaluationItem" ) )
                    {
                        // The after-action meta action runs once the internal result exists. The
                        // view action is credited only when IsActionSuccesful reports success; the
                        // code logged is ScreenCode followed by the action key.
                        result = CreateEvaluationItemInternal( frmData );
                        ExecuteAfterActionMetaAction( @"CreateEvaluationItem" );
                        if ( IsActionSuccesful() )
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + @".EditEvaluationConfigItemSupport.CreateEvaluationItem", CONTROLLER_NAME,  @"BusinessLine"  );
                    }
                    else
                    {
                        // When the before-action meta action refuses, the internal method and the
                        // after-action step are both skipped and a failure message is added.
                        AddExecuteBeforeActionFailedMessage( @"CreateEvaluationItem" );
                        if ( !Request.IsAjaxRequest() )
                        {
                            InitializeElements();
                            result = this.View( ViewName, Model );
                        }
                    }
                }
                else
                {
                    // Without enough credits, nothing else runs; a message is added, and only a
                    // non-Ajax request gets the page back.
                    AddCreditsInsufficientMessage();
                    if ( !Request.IsAjaxRequest() )
                    {
                        InitializeElements();
                        result = this.View( ViewName, Model );
                    }
                }
                return result;
            }
            else if ( Request.IsAjaxRequest() )
            {
                // An invalid model on an Ajax request gets an empty result.
                return new EmptyResult();
            }
            else
            {
                // A normal post with an invalid model re-renders the page with the model, which
                // now holds any node messages added above.
                InitializeElements();
                return View( ViewName, Model );
            }
        }

        /// <summary>
        /// Internal call of CreateEvaluationItem action
        /// Meta action is called on child class
        /// </summary>
        protected virtual ActionResult CreateEvaluationItemInternal( FormCollection frmData )
        {
            // The default re-renders the form with the posted model. Overrides replace what the
            // action does after every check has passed.
            InitializeElements();
            return View( ViewName, Model );
        }
			    
        /// <summary>
        /// Method called to add Custom node if exists for validation of CreateEvaluationItem
        /// </summary>
        protected virtual void AddValidationNodesForCreateEvaluationItem()
        { }        
        
        
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
                    }
        
        
                private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion
                #region Actions

        /// <summary>
        /// Create action
        /// </summary>
        [AcceptVerbs( HttpVerbs.Get )]
        public ActionResult Create()
        {
            // Without a model, the action closes the modal instead of rendering the form or
            // checking credits.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Follows the same credit and meta-action gating as CreateEvaluationItem, under the
            // key EditEvaluationConfigItemSupport.Create.
            if (HasCreditsToPerformAction(@"EditEvaluationConfigItemSupport.Create"))
            {
                if (ExecuteBeforeActionMetaAction(@"Create"))
                {
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction(@"Create");
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".EditEvaluationConfigItemSupport.Create", CONTROLLER_NAME, @"BusinessLine");
                }
                else
                {
                    // On a refused before-action meta action, a non-Ajax request re-renders the
                    // view, while an Ajax request keeps the EmptyResult.
                    AddExecuteBeforeActionFailedMessage(@"Create");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = this.View(ViewName, Model);
                }
            }

            // result is whatever the internal method returned, the re-rendered view, or the
            // initial EmptyResult for Ajax requests that failed a check.
            return result;
        }

        /// <summary>
        /// Internal call to Create action
        /// Meta action is called on this or child class
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            // Unlike CreateEvaluationItemInternal, this also calls InitializeViewActions after the
            // elements are built.
            InitializeElements();
            InitializeViewActions();
            return View( ViewName, Model );
        }
        #endregion
        #region Others
        /// <summary>
        /// This controller is support controller
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                // Marks this controller as a support controller for its callers.
                return true;
            }
        }

        /// <summary>
        /// Returns value node by it's path
        /// </summary>
        public override INode GetModelAttributeByPath( String modelAttributePath, bool searchInsideIncludes = true )
        {
            Object result = null;
            // Only three paths are recognised. Any other path, or a known path while
            // EvalItemInEdition has no value, leaves result null.
            switch ( modelAttributePath )
            {
                                case "Model_EvalItemInEdition_Name":
                    if ( Model.EvalItemInEdition.HasValue )                        
                    {
                        result = Model.EvalItemInEdition.Value.Name;
                    }
                    break;
                                case "Model_EvalItemInEdition_LotIdentifier":
                    if ( Model.EvalItemInEdition.HasValue )                        
                    {
                        result = Model.EvalItemInEdition.Value.LotIdentifier;
                    }
                    break;
                                case "Model_EvalItemInEdition_DivisionIdentifier":
                    if ( Model.EvalItemInEdition.HasValue )                        
                    {
                        result = Model.EvalItemInEdition.Value.DivisionIdentifier;
                    }
                    break;
                            }
            
            // A value that was found but is not an INode also yields null.
            return  result is INode ? result as INode : null;
        }
        #endregion
    }
}
