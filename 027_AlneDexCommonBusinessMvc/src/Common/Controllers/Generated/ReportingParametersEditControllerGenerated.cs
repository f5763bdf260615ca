/*
 * Builds a report-parameters screen as an abstract MVC controller. It lays out a tree of view
 * elements, fills its model from a common service and posts the entered values back through Print.
 * Index stores its report arguments, builds or loads the model, then checks credits and the
 * before-action hook. IndexInternal then calls InitModel, whose InitModelInternal calls the
 * service and copies the response in FillModel. InitializeElements walks null-guarded Initialize
 * methods from the main form down to each label, cell and button. The parameter inputs are
 * generated per item of Model.ReportingParameters, and CleanElements resets the cached element
 * fields.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ServiceModel;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Compression;
using global::AlneDex.CommonBusiness.Services.Contracts;
using global::AlneDex.CommonBusiness.Services.Contracts.Common;
using global::Fenlalio.CommonLibrary.Common;
using global::Fenlalio.CommonLibrary.Helpers;
using global::Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using global::Fenlalio.CommonLibrary.MvcBase.Communication.Models;
using global::Fenlalio.CommonLibrary.MvcBase.Converters;
using global::Fenlalio.CommonLibrary.MvcBase.Exceptions;
using global::Fenlalio.CommonLibrary.MvcBase.Helpers;
using global::Fenlalio.CommonLibrary.MvcBase.Registers;
using global::Fenlalio.CommonLibrary.MvcLib.ActionResults;
using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
using global::Fenlalio.CommonLibrary.MvcLib.DependencyInjection;
using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
using global::Fenlalio.CommonLibrary.MvcLib.Filters;
using global::Fenlalio.CommonLibrary.MvcLib.ModelBuilderFactories;
using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using global::Fenlalio.CommonLibrary.MvcLib.ViewModels;
using global::Fenlalio.CommonLibrary.OAL.Filtering;
using global::Fenlalio.CommonLibrary.Services.Contracts.EEA;
using global::Fenlalio.CommonLibrary.Services.Contracts.Party;
using global::Fenlalio.CommonLibrary.Services.Contracts.Security;
using global::Fenlalio.CommonLibrary.Services.Contracts.Services;
using global::Fenlalio.CommonLibrary.Services.Contracts.Services.Selection;
using global::Fenlalio.CommonLibrary.Services.Contracts.SmartTag;
using global::Fenlalio.CommonLibrary.Services.Contracts.TreeModel;
using global::Fenlalio.CommonLibrary.Services.Contracts.Versioning;
using global::Fenlalio.CommonLibrary.Services.Contracts.Layout;
using global::Fenlalio.CommonLibrary.Services.Contracts.Common.Definitions;
using global::Fenlalio.ReferenceData.Mvc.Models;
using global::Fenlalio.ReferenceData.Services.Contracts;
using global::Fenlalio.CommonLibrary.SOA.ModelHelper;
using global::AlneDex.CommonBusiness.Mvc.Common.Controllers;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    /// <summary>
    /// Being abstract, this controller is used through a derived class, which can override the
    /// virtual Initialize, Internal and Fill methods. The type argument makes
    /// ReportingParametersEditModel the Model type that every method below reads and writes.
    /// </summary>
    public abstract class ReportingParametersEditControllerGenerated : CommonBusinessControllerBase<ReportingParametersEditModel>
    {
        #region Fields
        /// <summary>
        /// These constants feed the AreaName, ControllerName and ViewName overrides. AreaName and
        /// ControllerName are also copied into the download button's postback trigger, so changing
        /// them changes where Print is posted.
        /// </summary>
        private const string AREA_NAME = "Common";
        private const string CONTROLLER_NAME = "ReportingParametersEdit";
        private const string VIEW_NAME = "ReportingParametersEdit";
        /// <summary>
        /// The perspective handed to the model constructor. CreateModel passes it as it is, while
        /// Index substitutes Search when it holds no value.
        /// </summary>
        private ReportingParametersEditPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// This field maps the Element with id 'frmMainForm'. 
        /// </summary>                
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// This field maps the Element with id 'frmMainForm_tblMainTable'. 
        /// </summary>       
        protected MVCViewTable _frmMainFormTblMainTable;
        
        /// <summary>
        /// This field maps the Element with id 'frmMainForm_tblMainTable_trFormRow'. 
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrFormRow;
        
        /// <summary>
        /// This field maps the Element with id 'frmMainForm_tblMainTable_trFormRow_tdCell1'. 
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1;
        
        /// <summary>
        /// This field maps the Element with id 'fdsFormFieldSetP2Gen'. 
        /// </summary>
        protected MVCViewFieldSet _fdsFormFieldSetP2Gen;
        
        /// <summary>
        /// This field maps the Element with id 'fdsFormFieldSetP2Gen_tblFormTable'. 
        /// </summary>
        protected MVCViewTable _fdsFormFieldSetP2GenTblFormTable;
        
        /// <summary>
        /// This field maps the Element with id 'trFormRow0'. 
        /// </summary>
        protected MVCViewTableRow _trFormRow0;
        
        /// <summary>
        /// This field maps the Element with id 'trFormRow0_tdCell01'. 
        /// </summary>
        protected MVCViewTableCell _trFormRow0TdCell01;

        /// <summary>
        /// This field maps the Element with id 'lblHelpTextGen'. 
        /// </summary>
        protected MVCViewLabel _lblHelpTextGen;

        /// <summary>
        /// This field maps the Element with id 'trFormRow0_tdCell0'. 
        /// </summary>
        protected MVCViewTableCell _trFormRow0TdCell0;

        /// <summary>
        /// This field maps the Element with id 'lblReportGen'. 
        /// </summary>
        protected MVCViewLabel _lblReportGen;

        /// <summary>
        /// This field maps the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1'. 
        /// </summary>
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrFormRow1;

        /// <summary>
        /// This field maps the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1'. 
        /// </summary>
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1;        

        /// <summary>
        /// This field maps the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1_dnvFolderNameLabel'. 
        /// </summary>
        protected MVCViewDiv _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1DnvFolderNameLabel;     

        /// <summary>
        /// This field maps the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trR1'. 
        /// </summary>
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrR1;

        /// <summary>
        /// This field maps the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell1'. 
        /// </summary>
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrR1TdCell1;

        /// <summary>
        /// This field maps the Element with id 'lblExportTypeGen'. 
        /// </summary>
        protected MVCViewLabel _lblExportTypeGen;

        /// <summary>
        /// This field maps the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell2'. 
        /// </summary>
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrR1TdCell2;        

        /// <summary>
        /// This field maps the Element with id 'selSelectP2Gen'. 
        /// </summary>
   
        protected MVCViewSelect _selSelectP2Gen;

        /// <summary>
        /// This field maps the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell3'. 
        /// </summary>
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrR1TdCell3;

        /// <summary>
        /// This field maps the Element with id 'frmMainForm_tblMainTable_trButtonRow'. 
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrButtonRow;
        
        /// <summary>
        /// This field maps the Element with id 'frmMainForm_tblMainTable_trButtonRow_tdCell2'. 
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrButtonRowTdCell2;

        /// <summary>
        /// This field maps the Element with id 'frmMainForm_tblMainTable_trButtonRow_tdCell2_divDiv1'. 
        /// </summary>
        protected MVCViewDiv _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1;
        
        /// <summary>
        /// This field maps the Element with id 'btnDownloadGen'. 
        /// </summary>
        protected MVCViewButton _btnDownloadGen;
        /// <summary>
        /// These three fields hold the reportPath, reportLabel and reportDescription arguments
        /// exactly as Index received them, including null when an argument is absent. The public
        /// properties below read and overwrite the same fields.
        /// </summary>
        private string _indexReportPath;        
        private string _indexReportLabel;        
        private string _indexReportDescription;        
        /// <summary>
        /// BreadCrumbAvailabledScreenCodes creates this list on first use, and it then lives as
        /// long as the controller instance, so entries a caller adds persist across later calls.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion

        
        /// <summary>
        /// The same "CommonBusiness" text is passed as the release argument to CreditViewAction in
        /// Index and Print.
        /// </summary>
        public override string ReleaseName { get { return "CommonBusiness"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }
                
        public override string ViewName { get { return VIEW_NAME; } }
        
        /// <summary>
        /// ScreenCode prefixes the credit keys; the Print key, for example, becomes
        /// "CommonBusiness.Common.ReportingParametersEdit.ReportingParametersEdit.Print". It is
        /// also passed to GetScreenLabelSentenceValue for the page name. The element sentence codes
        /// below repeat this prefix as literals, so changing ScreenCode leaves them unchanged.
        /// </summary>
        public override string ScreenCode { get { return "CommonBusiness.Common.ReportingParametersEdit"; } }

        public string IndexReportPath { get { return _indexReportPath; } set { _indexReportPath = value; } } 
        
        public string IndexReportLabel { get { return _indexReportLabel; } set { _indexReportLabel = value; } } 
        
        public string IndexReportDescription { get { return _indexReportDescription; } set { _indexReportDescription = value; } }

        /// <summary>
        /// Returns an empty list on the first call and the same instance on every later call.
        /// Nothing in this class adds entries, so the list stays empty unless a caller or subclass
        /// fills the returned instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();                
            }
            return availableScreenCodes;
        }
        
        #region Methods
        /// <summary>
        /// Returning true turns off the base access validation for this controller. Index and Print
        /// still perform their own credit check and before-action meta action.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// This method initializes the Element with id 'frmMainForm'
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Every Initialize method follows this guard: it builds its element only while the
            // field is null, so repeated calls reuse the same instance. Only CleanElements setting
            // the field back to null makes a later call rebuild it.
            if(_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                
                #region ChildElements of frmMainForm        
                // Each child initializer must run before its field is added, or a null would be
                // added. The order of these Add calls is the order in which the children are
                // stored.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                InitializeMainFormMainTableElement();                
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);             
                #endregion ChildElements of frmMainForm
                
                // The form is stored in ViewData under its id, in addition to the registration by
                // short name at the end of this block.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires a trigger bound to the download button's
                // id, which is resolved through GetId. This routes Enter to the Download button
                // and its postback to Print.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnDownloadGen")));
     
                // AddViewElementInstance registers the element under a short name without the
                // generated id prefixes. Every element in the tree is registered this way once,
                // inside its null guard.
                AddViewElementInstance("MainForm", _frmMainForm);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'frmMainForm_tblMainTable'
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            // ParentElement is read from _frmMainForm when the table is created, so
            // InitializeMainFormElement must assign the form first. Called on its own, this method
            // would create the table with a null parent and keep it because of the guard. The same
            // parent-first order holds for every initializer below.
            if(_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                
                #region ChildElements of frmMainForm_tblMainTable        
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                // The main table holds two rows in this order: the form row carrying the fieldset,
                // then the button row with the Download button.
                InitializeMainFormMainTableFormRowElement();                
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRow);             
                InitializeMainFormMainTableButtonRowElement();                
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrButtonRow);             
                #endregion ChildElements of frmMainForm_tblMainTable
                
                AddViewElementInstance("MainFormMainTable", _frmMainFormTblMainTable);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'frmMainForm_tblMainTable_trFormRow'
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowElement()
        {
            if(_frmMainFormTblMainTableTrFormRow == null)
            {
                _frmMainFormTblMainTableTrFormRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow",
                    ParentElement = _frmMainFormTblMainTable
                };
                
                // Rows keep their cells in a Cells collection rather than in ChildElements. The
                // collection is created before the cell initializer runs so that the cell can be
                // added.
                _frmMainFormTblMainTableTrFormRow.Cells = new MVCViewTableCellCollection();
                #region Cells of frmMainForm_tblMainTable_trFormRow
                InitializeMainFormMainTableFormRowCell1Element();        
                _frmMainFormTblMainTableTrFormRow.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1);
                #endregion Cells of frmMainForm_tblMainTable_trFormRow
                           
                AddViewElementInstance("MainFormMainTableFormRow", _frmMainFormTblMainTableTrFormRow);
            }
        }
        
        /// <summary>
        /// This method initializes the Element with id 'frmMainForm_tblMainTable_trFormRow_tdCell1'
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1Element()
        {
            if(_frmMainFormTblMainTableTrFormRowTdCell1 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFormRow_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrFormRow
                };
                
                #region ChildElements of frmMainForm_tblMainTable_trFormRow_tdCell1        
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                // The fieldset is the only child of this cell, and it holds every input of the
                // screen.
                InitializeFormFieldSetP2GenElement();                
                _frmMainFormTblMainTableTrFormRowTdCell1.ChildElements.Add(_fdsFormFieldSetP2Gen);             
                #endregion ChildElements of frmMainForm_tblMainTable_trFormRow_tdCell1
                
                AddViewElementInstance("MainFormMainTableFormRowCell1", _frmMainFormTblMainTableTrFormRowTdCell1);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'fdsFormFieldSetP2Gen'
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenElement()
        {
            if(_fdsFormFieldSetP2Gen == null)
            {
                // One wrapper instance serves as help text, title and legend, so all three show
                // "Download Report". The constructor argument and SentenceCode are the sentence
                // codes attached to the fieldset and to its help text.
                var nodeTitleHelpTextFdsFormFieldSetP2Gen = new StringValueWrapper("Download Report");
                _fdsFormFieldSetP2Gen = new MVCViewFieldSet("CommonBusiness.Common.ReportingParametersEdit.fdsFormFieldSetP2Gen")
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen",
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1,
					HelpText = nodeTitleHelpTextFdsFormFieldSetP2Gen,
					Title = nodeTitleHelpTextFdsFormFieldSetP2Gen,
					Legend = nodeTitleHelpTextFdsFormFieldSetP2Gen,
					SentenceCode = "CommonBusiness.Common.ReportingParametersEdit.fdsFormFieldSetP2Gen.ScreenElementHelpText"
                };
                
                #region ChildElements of fdsFormFieldSetP2Gen        
                _fdsFormFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                InitializeFormFieldSetP2GenFormTableElement();                
                _fdsFormFieldSetP2Gen.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTable);             
                #endregion ChildElements of fdsFormFieldSetP2Gen
                
                AddViewElementInstance("FormFieldSetP2Gen", _fdsFormFieldSetP2Gen);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'fdsFormFieldSetP2Gen_tblFormTable'
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableElement()
        {
            if(_fdsFormFieldSetP2GenTblFormTable == null)
            {
                // CssClass "Form" sets this inner table apart from the outer "FormContainer"
                // table.
                _fdsFormFieldSetP2GenTblFormTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable",
                    CssClass = "Form",
                    ParentElement = _fdsFormFieldSetP2Gen
                };
                
                #region ChildElements of fdsFormFieldSetP2Gen_tblFormTable        
                _fdsFormFieldSetP2GenTblFormTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                // The fieldset table stacks three rows in order: the help text and report
                // description row, the row of generated parameter inputs, and the export type row.
                InitializeFormRow0Element();                
                _fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_trFormRow0);                
                InitializeFormFieldSetP2GenFormTableFormRow1Element();                
                _fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow1);                
                InitializeFormFieldSetP2GenFormTableR1Element();                
                _fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrR1);             
                #endregion ChildElements of fdsFormFieldSetP2Gen_tblFormTable
                
                AddViewElementInstance("FormFieldSetP2GenFormTable", _fdsFormFieldSetP2GenTblFormTable);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'trFormRow0'
        /// </summary>
        public virtual void InitializeFormRow0Element()
        {
            if(_trFormRow0 == null)
            {
                _trFormRow0 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trFormRow0",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTable
                };
                
                // trFormRow0 holds two cells: first the "Label" cell with the help text label,
                // then the cell with the report description.
                _trFormRow0.Cells = new MVCViewTableCellCollection();
                #region Cells of trFormRow0
                InitializeFormRow0Cell01Element();        
                // The Add for cell 01 and the initializer for cell 0 share this line, so the
                // stored order stays cell 01 first, then cell 0.
                _trFormRow0.Cells.Add(_trFormRow0TdCell01);                InitializeFormRow0Cell0Element();        
                _trFormRow0.Cells.Add(_trFormRow0TdCell0);
                #endregion Cells of trFormRow0
                           
                AddViewElementInstance("FormRow0", _trFormRow0);
            }
        }
        
        /// <summary>
        /// This method initializes the Element with id 'trFormRow0_tdCell01'
        /// </summary>
        public virtual void InitializeFormRow0Cell01Element()
        {
            if(_trFormRow0TdCell01 == null)
            {
                _trFormRow0TdCell01 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRow0_tdCell01",
                    CssClass = "Label",
                    ParentElement = _trFormRow0
                };
                
                #region ChildElements of trFormRow0_tdCell01        
                _trFormRow0TdCell01.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                InitializeHelpTextGenElement();                
                _trFormRow0TdCell01.ChildElements.Add(_lblHelpTextGen);             
                #endregion ChildElements of trFormRow0_tdCell01
                
                AddViewElementInstance("FormRow0Cell01", _trFormRow0TdCell01);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'lblHelpTextGen'
        /// </summary>
        public virtual void InitializeHelpTextGenElement()
        {
            if(_lblHelpTextGen == null)
            {
                // The same "HelpText: " wrapper is assigned to the label's help text, title and
                // text.
                var nodeTitleHelpTextLblHelpTextGen = new StringValueWrapper("HelpText: ");
                _lblHelpTextGen = new MVCViewLabel("CommonBusiness.Common.ReportingParametersEdit.lblHelpTextGen")
                {
                    Controller = this,
                    Id = "lblHelpTextGen",
                    ParentElement = _trFormRow0TdCell01,
					HelpText = nodeTitleHelpTextLblHelpTextGen,
					Title = nodeTitleHelpTextLblHelpTextGen,
					Text = nodeTitleHelpTextLblHelpTextGen
                };
            // Only a format wrapper carries arguments. Each argument becomes an entry with an
            // empty type and its value, or an empty string when the value is missing, and the list
            // is serialized into the data-sentencevalues attribute. For example, one argument "A"
            // and one missing argument give two entries, the second with an empty value. Plain
            // text leaves the attribute unset. The block sits inside the null guard, so it runs
            // once per build.
            if (_lblHelpTextGen.Text is StringFormatValueWrapper)
            {
                var lstArgsStringValue = new List<dynamic>();
                foreach (var stringArgValue in (_lblHelpTextGen.Text as StringFormatValueWrapper).Values)
                {
                    lstArgsStringValue.Add(new { type = string.Empty, value = (stringArgValue.HasValue ? stringArgValue.Value : string.Empty) }    );
                }
                _lblHelpTextGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstArgsStringValue);
            }             
                AddViewElementInstance("HelpTextGen", _lblHelpTextGen);
            }
        }
        
        /// <summary>
        /// This method initializes the Element with id 'trFormRow0_tdCell0'
        /// </summary>
        public virtual void InitializeFormRow0Cell0Element()
        {
            if(_trFormRow0TdCell0 == null)
            {
                _trFormRow0TdCell0 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRow0_tdCell0",
                    ParentElement = _trFormRow0
                };
                
                #region ChildElements of trFormRow0_tdCell0        
                _trFormRow0TdCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                InitializeReportGenElement();                
                _trFormRow0TdCell0.ChildElements.Add(_lblReportGen);             
                #endregion ChildElements of trFormRow0_tdCell0
                
                AddViewElementInstance("FormRow0Cell0", _trFormRow0TdCell0);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'lblReportGen'
        /// </summary>
        public virtual void InitializeReportGenElement()
        {
            if(_lblReportGen == null)
            {
                _lblReportGen = new MVCViewLabel()
                {
                    Controller = this,
                    Id = "lblReportGen",
                    ParentElement = _trFormRow0TdCell0
                };
                // This label has no sentence code of its own. Its text is the model's
                // ReportDescription node when that node has a value, and null otherwise. Because
                // the text is read from Model here, the model must be filled before elements are
                // initialized, which IndexInternal ensures by calling InitModel first.
                _lblReportGen.Text = (Model.ReportDescription.HasValue ? Model.ReportDescription : null);
            if (_lblReportGen.Text is StringFormatValueWrapper)
            {
                var lstArgsStringValue = new List<dynamic>();
                foreach (var stringArgValue in (_lblReportGen.Text as StringFormatValueWrapper).Values)
                {
                    lstArgsStringValue.Add(new { type = string.Empty, value = (stringArgValue.HasValue ? stringArgValue.Value : string.Empty) }    );
                }
                _lblReportGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstArgsStringValue);
            }             
                AddViewElementInstance("ReportGen", _lblReportGen);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1'
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Element()
        {
            if(_fdsFormFieldSetP2GenTblFormTableTrFormRow1 == null)
            {
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTable
                };
                
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1.Cells = new MVCViewTableCellCollection();
                #region Cells of fdsFormFieldSetP2Gen_tblFormTable_trFormRow1
                InitializeFormFieldSetP2GenFormTableFormRow1Cell1Element();        
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1);
                #endregion Cells of fdsFormFieldSetP2Gen_tblFormTable_trFormRow1
                           
                AddViewElementInstance("FormFieldSetP2GenFormTableFormRow1", _fdsFormFieldSetP2GenTblFormTableTrFormRow1);
            }
        }
        
        /// <summary>
        /// This method initializes the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1'
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Cell1Element()
        {
            if(_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 == null)
            {
                // A span of 3 lets this single cell cover the width of the three-cell export row
                // below, giving the generated parameter inputs the full table width.
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1,
                    ColumnSpan = new IntValueWrapper(3)
                };
                
                #region ChildElements of fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1        
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                InitializeFormFieldSetP2GenFormTableFormRow1Cell1FolderNameLabelElement();                
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1DnvFolderNameLabel);             
                // ColumnSpan is assigned again after the child is added, with the same value of 3
                // as in the initializer.
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
                
                #endregion ChildElements of fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1
                
                AddViewElementInstance("FormFieldSetP2GenFormTableFormRow1Cell1", _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1_dnvFolderNameLabel'
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Cell1FolderNameLabelElement()
        {
            #region DynamicElement Generation for dnvFolderNameLabel
            // The creator is a local variable, so each build of the div creates a new creator and
            // new child elements.
            MVCViewElementDynamicCreator<ReportParameterModelValueNode> ReportingParametersDynamicReportParameterModelCreator = null;

            if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1DnvFolderNameLabel == null)
            {
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1DnvFolderNameLabel = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1_dnvFolderNameLabel",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1
                };
                
                #region ChildElements of fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1_dnvFolderNameLabel        
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1DnvFolderNameLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                
                // The parameter collection is read once, when the div is built. Changes to
                // Model.ReportingParameters afterwards appear only after CleanElements and a new
                // build.
                var dynamics_ReportingParameters = Model.ReportingParameters;
                if (ReportingParametersDynamicReportParameterModelCreator == null)
                {
                    ReportingParametersDynamicReportParameterModelCreator = new MVCViewElementDynamicCreator<ReportParameterModelValueNode>((item, index) =>
                    {
                        // For each parameter, the factory picks the input element from the
                        // parameter's Type. The id is "FolderNameLabel" followed by the item
                        // index, so the item at index 2 gets "FolderNameLabel2". The element's
                        // value and label come from the parameter's Value and Prompt.
                        ViewElementBase dynAux_ = ViewElementBaseFactory.CreateElementBasedOnType(item.Value.Type);
                        dynAux_.Id = "FolderNameLabel" + index;
                        dynAux_.Value = item.Value.Value;
                        dynAux_.Label = item.Value.Prompt;
                        // The node identifier takes the element id as its name and the parameter's
                        // Name as its label. It is stored back on the parameter node, which links
                        // that model node to the generated element with the same id.
                        MVCViewElementNodeIdentifier dynNodeId_ = new MVCViewElementNodeIdentifier(item.Value);
                        dynNodeId_.Name = dynAux_.Id;
                        dynNodeId_.Label = new StringValueWrapper((string)item.Value.Name);
                        item.Value.NodeId = dynNodeId_;
                        
                        // The validator is built from the IsRequired flag and the Prompt, and it
                        // is attached to the parameter's value node, not to the element.
                        item.Value.Value.Validator = ViewElementValidatorFactory.GetNodeValidator(item.Value.IsRequired, null, item.Value.Prompt);                            
                        
                        IMVCViewElementCreator<MVCViewOption> dynPermittedValues_ = null;
                        // Options are built only when the parameter has at least one permitted
                        // value. With none, dynPermittedValues_ stays null and GetElement receives
                        // no option creator.
                        if (item.Value.PermittedValues != null && item.Value.PermittedValues.ChildNodesCount > 0)
                        {
                            var dynamics_item_value_permittedValues = item.Value.PermittedValues;
                            dynPermittedValues_ = new MVCViewOptionValueNodeCollectionCreator<ParameterModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.ParameterModel>(dynamics_item_value_permittedValues,
                                new MVCViewOptionValueNodeCreator<ParameterModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.ParameterModel>(itemChild =>
                                {
                                    return new MVCViewOption()
                                    {
                                        Text = itemChild.Value.Name,
                                        Value = itemChild.Value.Value,
                                        Selected = (item.Value.IsMultiSelection.Value.GetValueOrDefault(false) ? (item.Value.Value.HasValue && item.Value.Value.Value.Split(',').Contains(itemChild.Value.Value.Value)) : (item.Value.Value.HasValue && item.Value.Value.Value.Equals(itemChild.Value.Value.Value)))
                                    };
                                }));
                        }

                        // GetElement receives the owning div's context key, a getter for the
                        // parameter's value node, the multi-selection, required and option
                        // settings, and the parameter's event data. Event and EventLevel are
                        // turned into text only when they have a value and are passed as null
                        // otherwise. EventTarget and the three assembly fields are passed as their
                        // raw values.
                        MVCViewElement dynAuxChild_ = dynAux_.GetElement(this,"MainFormMetaUserEventRaiser", _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1DnvFolderNameLabel.ContextKey, () => 
                        {
                            return item.Value.Value;
                        }, "_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1DnvFolderNameLabel", item.Value.IsMultiSelection, null, item.Value.IsRequired, dynPermittedValues_, item.Value.Event.HasValue ? item.Value.Event.ToString() : null, item.Value.EventLevel.HasValue ? item.Value.EventLevel.ToString() : null, item.Value.EventTarget.Value, item.Value.AssemblyLocation.Value, item.Value.AssemblyClass.Value, item.Value.AssemblyMethod.Value, "MainFormRefreshDynamicViewFolderNameLabel");
                        
                        
                        return dynAuxChild_;
                    });
                }
                // The value-node creator applies the per-item lambda to each node of the parameter
                // collection. All resulting elements are then appended to the div in a single
                // AddRange.
                var dynamics_temp_ReportingParameters = new MVCViewViewElementDynamicValueNodeCreator<ReportParameterModelValueNode, ReportParameterModel>(dynamics_ReportingParameters, 
                    ReportingParametersDynamicReportParameterModelCreator);
                _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1DnvFolderNameLabel.ChildElements.AddRange(dynamics_temp_ReportingParameters.CreateElements());             
                #endregion ChildElements of fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1_dnvFolderNameLabel
                
            
                AddViewElementInstance("FormFieldSetP2GenFormTableFormRow1Cell1FolderNameLabel", _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1DnvFolderNameLabel);
            }
            #endregion DynamicElement Generation for dnvFolderNameLabel
        }
        
        /// <summary>
        /// This method initializes the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trR1'
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableR1Element()
        {
            if(_fdsFormFieldSetP2GenTblFormTableTrR1 == null)
            {
                // Visibility is a delegate, so ShowExportTypes is read each time the wrapper is
                // evaluated, not when the row is created. The row therefore follows the flag that
                // FillModel copies from the service response.
                _fdsFormFieldSetP2GenTblFormTableTrR1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trR1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {  return Model.ShowExportTypes.Value.Value; }),
                                        ParentElement = _fdsFormFieldSetP2GenTblFormTable
                };
                
                // The export row has three cells in order: the "Label" cell with the caption, the
                // "Field" cell with the select, and the "Validation" cell.
                _fdsFormFieldSetP2GenTblFormTableTrR1.Cells = new MVCViewTableCellCollection();
                #region Cells of fdsFormFieldSetP2Gen_tblFormTable_trR1
                InitializeFormFieldSetP2GenFormTableR1Cell1Element();        
                _fdsFormFieldSetP2GenTblFormTableTrR1.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrR1TdCell1);                InitializeFormFieldSetP2GenFormTableR1Cell2Element();        
                _fdsFormFieldSetP2GenTblFormTableTrR1.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrR1TdCell2);                InitializeFormFieldSetP2GenFormTableR1Cell3Element();        
                _fdsFormFieldSetP2GenTblFormTableTrR1.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrR1TdCell3);
                #endregion Cells of fdsFormFieldSetP2Gen_tblFormTable_trR1
                           
                AddViewElementInstance("FormFieldSetP2GenFormTableR1", _fdsFormFieldSetP2GenTblFormTableTrR1);
            }
        }
        
        /// <summary>
        /// This method initializes the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell1'
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableR1Cell1Element()
        {
            if(_fdsFormFieldSetP2GenTblFormTableTrR1TdCell1 == null)
            {
                _fdsFormFieldSetP2GenTblFormTableTrR1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrR1
                };
                
                #region ChildElements of fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell1        
                _fdsFormFieldSetP2GenTblFormTableTrR1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                InitializeExportTypeGenElement();                
                _fdsFormFieldSetP2GenTblFormTableTrR1TdCell1.ChildElements.Add(_lblExportTypeGen);             
                #endregion ChildElements of fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell1
                
                AddViewElementInstance("FormFieldSetP2GenFormTableR1Cell1", _fdsFormFieldSetP2GenTblFormTableTrR1TdCell1);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'lblExportTypeGen'
        /// </summary>
        public virtual void InitializeExportTypeGenElement()
        {
            if(_lblExportTypeGen == null)
            {
                // The same "Export Type" wrapper is used as the label's help text, title and text.
                var nodeTitleHelpTextLblExportTypeGen = new StringValueWrapper("Export Type");
                _lblExportTypeGen = new MVCViewLabel("CommonBusiness.Common.ReportingParametersEdit.lblExportTypeGen")
                {
                    Controller = this,
                    Id = "lblExportTypeGen",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrR1TdCell1,
					HelpText = nodeTitleHelpTextLblExportTypeGen,
					Title = nodeTitleHelpTextLblExportTypeGen,
					Text = nodeTitleHelpTextLblExportTypeGen
                };
            if (_lblExportTypeGen.Text is StringFormatValueWrapper)
            {
                var lstArgsStringValue = new List<dynamic>();
                foreach (var stringArgValue in (_lblExportTypeGen.Text as StringFormatValueWrapper).Values)
                {
                    lstArgsStringValue.Add(new { type = string.Empty, value = (stringArgValue.HasValue ? stringArgValue.Value : string.Empty) }    );
                }
                _lblExportTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstArgsStringValue);
            }             
                AddViewElementInstance("ExportTypeGen", _lblExportTypeGen);
            }
        }
        
        /// <summary>
        /// This method initializes the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell2'
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableR1Cell2Element()
        {
            if(_fdsFormFieldSetP2GenTblFormTableTrR1TdCell2 == null)
            {
                _fdsFormFieldSetP2GenTblFormTableTrR1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrR1
                };
                
                #region ChildElements of fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell2        
                _fdsFormFieldSetP2GenTblFormTableTrR1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                InitializeSelectP2GenElement();                
                _fdsFormFieldSetP2GenTblFormTableTrR1TdCell2.ChildElements.Add(_selSelectP2Gen);             
                #endregion ChildElements of fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell2
                
                AddViewElementInstance("FormFieldSetP2GenFormTableR1Cell2", _fdsFormFieldSetP2GenTblFormTableTrR1TdCell2);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'selSelectP2Gen'
        /// </summary>
        public virtual void InitializeSelectP2GenElement()
        {
            if(_selSelectP2Gen == null)
            {
                // The select gets an empty title and help text; the caption comes from the Export
                // Type label in the cell before it.
                var nodeTitleHelpTextSelSelectP2Gen = new StringValueWrapper("");
                _selSelectP2Gen = new MVCViewSelect("CommonBusiness.Common.ReportingParametersEdit.selSelectP2Gen")
                {
                    Controller = this,
                    Id = "selSelectP2Gen",
                    Name = @"selSelectP2Gen",
                    ValueNode = () => { return Model.SelectedExportType; },
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrR1TdCell2,
                    HelpText = nodeTitleHelpTextSelSelectP2Gen, 
                    Title = nodeTitleHelpTextSelSelectP2Gen, 
                    LoadMSDropdownScript=false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Top
                    
                };

                // Each value in Model.ListExportType becomes one option whose text and value are
                // both its ToString result. Its sentence code is that text appended to
                // "CommonBusiness.Common.ExportTypes.". An option is selected only when it equals
                // the selected export type, so with no selected value no option is marked.
                var dynamics_Model_ListExportType = Model.ListExportType;
                _selSelectP2Gen.ItemCreator =
                        new MVCViewOptionPrimitiveValueNodeCollectionCreator<ExportTypesValueNode, ExportTypesDataContract?>(
                            dynamics_Model_ListExportType,
                            new MVCViewOptionCreator<ExportTypesValueNode>(itemSelect =>
                                {
                                    return new MVCViewOption("CommonBusiness.Common.ExportTypes." + itemSelect.Value.ToString())
                                    {
                                        Text = new StringValueWrapper(itemSelect.Value.ToString()),
                                        Value = new StringValueWrapper(itemSelect.Value.ToString()),
                                        Selected = Model.SelectedExportType.HasValue && Model.SelectedExportType.Value.Equals(itemSelect.Value)
                                    };
                                }
                                            )
                        );

                // The ExportTypes screen code is registered only if it is not already included,
                // and it matches the prefix of the option sentence codes above.
                IncludedScreenCodes.AddIfNew("CommonBusiness.Common.ExportTypes");
                // The node identifier is set only when the selected export type node exists and is
                // enabled. Its name equals the select's Name "selSelectP2Gen", which ties the
                // model node to that field.
                if (!object.ReferenceEquals(Model.SelectedExportType, null) && Model.SelectedExportType.IsEnabled)
                {
                    MVCViewElementNodeIdentifier dynNodeId_ = new MVCViewElementNodeIdentifier(Model.SelectedExportType);
                    dynNodeId_.Name = @"selSelectP2Gen";
                    Model.SelectedExportType.NodeId = dynNodeId_;
                }                
                AddViewElementInstance("SelectP2Gen", _selSelectP2Gen);
            }
        }
                
        /// <summary>
        /// This method initializes the Element with id 'fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell3'
        /// </summary>
        public virtual void InitializeFormFieldSetP2GenFormTableR1Cell3Element()
        {
            if(_fdsFormFieldSetP2GenTblFormTableTrR1TdCell3 == null)
            {
                // The validation cell is created without child elements.
                _fdsFormFieldSetP2GenTblFormTableTrR1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsFormFieldSetP2Gen_tblFormTable_trR1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsFormFieldSetP2GenTblFormTableTrR1
                };
                
                AddViewElementInstance("FormFieldSetP2GenFormTableR1Cell3", _fdsFormFieldSetP2GenTblFormTableTrR1TdCell3);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'frmMainForm_tblMainTable_trButtonRow'
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonRowElement()
        {
            if(_frmMainFormTblMainTableTrButtonRow == null)
            {
                _frmMainFormTblMainTableTrButtonRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trButtonRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {  return Model.ShowExportTypes.Value.Value; }),
                                        ParentElement = _frmMainFormTblMainTable
                };
                
                _frmMainFormTblMainTableTrButtonRow.Cells = new MVCViewTableCellCollection();
                #region Cells of frmMainForm_tblMainTable_trButtonRow
                InitializeMainFormMainTableButtonRowCell2Element();        
                _frmMainFormTblMainTableTrButtonRow.Cells.Add(_frmMainFormTblMainTableTrButtonRowTdCell2);
                #endregion Cells of frmMainForm_tblMainTable_trButtonRow
                           
                AddViewElementInstance("MainFormMainTableButtonRow", _frmMainFormTblMainTableTrButtonRow);
            }
        }
        
        /// <summary>
        /// This method initializes the Element with id 'frmMainForm_tblMainTable_trButtonRow_tdCell2'
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonRowCell2Element()
        {
            if(_frmMainFormTblMainTableTrButtonRowTdCell2 == null)
            {
                _frmMainFormTblMainTableTrButtonRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trButtonRow_tdCell2",
                    ParentElement = _frmMainFormTblMainTableTrButtonRow
                };
                
                #region ChildElements of frmMainForm_tblMainTable_trButtonRow_tdCell2        
                _frmMainFormTblMainTableTrButtonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                InitializeMainFormMainTableButtonRowCell2Div1Element();                
                _frmMainFormTblMainTableTrButtonRowTdCell2.ChildElements.Add(_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1);             
                #endregion ChildElements of frmMainForm_tblMainTable_trButtonRow_tdCell2
                
                AddViewElementInstance("MainFormMainTableButtonRowCell2", _frmMainFormTblMainTableTrButtonRowTdCell2);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'frmMainForm_tblMainTable_trButtonRow_tdCell2_divDiv1'
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonRowCell2Div1Element()
        {
            if(_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 == null)
            {
                // The div is the only child of the button cell and holds the Download button.
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trButtonRow_tdCell2_divDiv1",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2
                };
                
                #region ChildElements of frmMainForm_tblMainTable_trButtonRow_tdCell2_divDiv1        
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements = new MVCViewElementCollection<MVCViewElement>();        
                InitializeDownloadGenElement();                
                _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(_btnDownloadGen);             
                #endregion ChildElements of frmMainForm_tblMainTable_trButtonRow_tdCell2_divDiv1
                
                AddViewElementInstance("MainFormMainTableButtonRowCell2Div1", _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1);
            }
        }

        /// <summary>
        /// This method initializes the Element with id 'btnDownloadGen'
        /// </summary>
        public virtual void InitializeDownloadGenElement()
        {
            if(_btnDownloadGen == null)
            {
                // One "Download" wrapper serves as the button's help text, title and text.
                var nodeTitleHelpTextBtnDownloadGen = new StringValueWrapper("Download");
                _btnDownloadGen = new MVCViewButton("CommonBusiness.Common.ReportingParametersEdit.btnDownloadGen")
                {
                    CssClass = "btn btn-sm btn-main",
                    Controller = this,
                    Id = "btnDownloadGen",
                    ParentElement = _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1,
					HelpText = nodeTitleHelpTextBtnDownloadGen,
					Title = nodeTitleHelpTextBtnDownloadGen,
					Text = nodeTitleHelpTextBtnDownloadGen,
                    
                };
            // This argument serialization follows the labels' pattern, except that each entry
            // lists value before type.
            if (_btnDownloadGen.Text is StringFormatValueWrapper)
            {
                var lstArgsStringValue = new List<dynamic>();
                foreach (var stringArgValue in (_btnDownloadGen.Text as StringFormatValueWrapper).Values)
                {
                    lstArgsStringValue.Add(new { value = (stringArgValue.HasValue ? stringArgValue.Value : string.Empty), type = string.Empty }    );
                }
                _btnDownloadGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstArgsStringValue);
            }    
                // A click posts to the Print action of this same area and controller through Ajax.
                // BypassFormSubmit false keeps the form data in the post, which Print receives as
                // its FormCollection. BlockForm is set while the request runs.
                _btnDownloadGen.OnClick.Add(
                    new MVCViewElementPostBackTrigger() { 
                        AreaName = AreaName, 
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Print", 
                        UseAjax = true,
                        BlockForm = true
                    });
                 
                // The service action configuration for "ReportingParametersEdit.Print" is applied
                // to the button; Print checks credits for the same key.
                GetServiceActionConfiguration(new string[] { "ReportingParametersEdit.Print" }, _btnDownloadGen);
                
                AddViewElementInstance("DownloadGen", _btnDownloadGen);
            }
        }

        /// <summary>
        /// Initialize the view elements of the Controller instance based on the current ContextKey.    
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then the whole tree is built from its root. The
            // after-initialize hook runs last, so it sees every element created above.
            base.InitializeElements();
            
            InitializeMainFormElement();
            
            OnAfterInitializeElements();
        }
                
		/// <summary>
		/// Each of the three perspective placeholder methods reads the current perspective and
		/// returns null. No placeholder value, help text or tooltip is supplied unless a subclass
		/// overrides them.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> retVal = null;

			var currentContextKey = Model.CurrentPerspective;

			return retVal;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> retVal = null;

			var currentContextKey = Model.CurrentPerspective;

			return retVal;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> retVal = null;

			var currentContextKey = Model.CurrentPerspective;

			return retVal;
		}
		
		//
		// Purpose: Clean the elements of the Controller. Has to be updated if any
		//          elements are added to the Controller with the '_' prefix.
		//
		protected virtual void CleanElements()
		{			
			// Setting every element field to null resets all the null guards, so the next
			// InitializeElements rebuilds the whole tree, including the parameter inputs, from the
			// current model. The breadcrumb list and the Index argument fields are left as they
			// are.
			_frmMainForm = null;			
			_frmMainFormTblMainTable = null;			
			_frmMainFormTblMainTableTrFormRow = null;			
			_frmMainFormTblMainTableTrFormRowTdCell1 = null;			
			_fdsFormFieldSetP2Gen = null;			
			_fdsFormFieldSetP2GenTblFormTable = null;			
			_trFormRow0 = null;			
			_trFormRow0TdCell01 = null;
			_lblHelpTextGen = null;			
			_trFormRow0TdCell0 = null;
			_lblReportGen = null;			
			_fdsFormFieldSetP2GenTblFormTableTrFormRow1 = null;			
			_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 = null;			
			_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1DnvFolderNameLabel = null;			
			_fdsFormFieldSetP2GenTblFormTableTrR1 = null;
			_fdsFormFieldSetP2GenTblFormTableTrR1TdCell1 = null;
			_lblExportTypeGen = null;			
			_fdsFormFieldSetP2GenTblFormTableTrR1TdCell2 = null;			
			_selSelectP2Gen = null;			
			_fdsFormFieldSetP2GenTblFormTableTrR1TdCell3 = null;			
			_frmMainFormTblMainTableTrButtonRow = null;			
			_frmMainFormTblMainTableTrButtonRowTdCell2 = null;			
			_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 = null;			
			_btnDownloadGen = null;			
		}

        /// <summary>
        /// Both overrides are empty. Index still calls them in its model setup sequence, so an
        /// override there runs at that fixed point.
        /// </summary>
        protected override void SetModelDefaultValues()
        {}

		protected override void InitializeModelAttributes()
		{
		}

        #endregion
        
        #region Actions

        /// <summary>
        /// Method that retrieves the Print view.
        /// </summary>
        public ActionResult Print(FormCollection frmData)
        {
            // When model storage is off and no model exists yet, the model is initialized before
            // the posted values are applied to it.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted form values are written into the model's value nodes before any check runs,
            // so the parameter values and export type entered on screen are in the model when
            // PrintInternal runs. The reference-data method called next has an empty body.
            UpdateValueNodes(frmData);
		
		                MainFormUpdateReferenceDataVersionNorm();
		            		

            // EmptyResult is the default. An Ajax request gets it back when the credit check or
            // the before-action hook fails, because only non-Ajax requests rebuild the view in
            // those branches. The Download trigger posts with Ajax.
            ActionResult actionResult = new EmptyResult();
			// CheckAccessFeature framework method was disabled for the Report Parameters controller, because it is configured by the setting DisableAccessValidation()

             if (HasCreditsToPerformAction("ReportingParametersEdit.Print"))
             {
                // Order matters: the before hook can veto the action, and PrintInternal produces
                // the result. The after hook then runs whatever PrintInternal returned, and
                // credits are recorded only when IsActionSuccesful reports success.
                if (ExecuteBeforeActionMetaAction("Print"))
                {
                    actionResult = PrintInternal(frmData);
                    ExecuteAfterActionMetaAction("Print");
                    if (IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode plus ".ReportingParametersEdit.Print",
                        // giving
                        // "CommonBusiness.Common.ReportingParametersEdit.ReportingParametersEdit.Print".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReportingParametersEdit.Print", "ReportingParametersEdit", "CommonBusiness");
                    }
                    
                }
                else
                {
                    // When the before hook refuses, a failure message is added. Only a non-Ajax
                    // request then gets the full view rebuilt with the current model.
                    AddExecuteBeforeActionFailedMessage("Print");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }    
            }
            else
            {
                 // Without enough credits, PrintInternal and both hooks are skipped. Only the
                 // message is added, plus the rebuilt view for a non-Ajax request.
                 AddCreditsInsufficientMessage();
		
                 if(!Request.IsAjaxRequest())
                 {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                 }
            }
            return actionResult;
        }

        /// <summary>
        /// Method that processes the page's Elements translation and is populated by the Translator.
        /// Needs to be customly overriden by any custom behavior required.
        /// </summary>
        protected virtual ActionResult PrintInternal(FormCollection frmData)
        {
            // The default Print rebuilds the element tree and returns the same view as Index,
            // using the model updated from the posted form.
            InitializeElements();
            return View(ViewName, Model);
        }

        #endregion



        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			
			        }


        /// <summary>
        /// The body is empty, so the call from Print has no effect.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }

		private void MainFormExtensibleAttributesUpdate()
        {
            
        }

        /// <summary>
        /// Method that creates the Model instance for the Controller.
        /// </summary>
        protected override ReportingParametersEditModel CreateModel()
        {
			// The model starts with the Index init action, which GetHyperLink and
			// FillInitModelRequestMessage test. Unlike Index, this passes the perspective without
			// a Search default, so it can be null.
			return new ReportingParametersEditModel(
					global::AlneDex.CommonBusiness.Mvc.Common.Models.ReportingParametersEditInitActionEnum.Index,
					_currentPerspective 
				);
        }
      
        /// <summary>
        /// Index method for the Controller ReportingParametersEdit.
        /// This method is called by the MVC framework when building the Controller instance.
        /// </summary>            
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string reportPath, string reportLabel, string reportDescription)
        {
			// The arguments are stored before every other step, so they are kept even when the
			// credit check or the before hook later fails.
			_indexReportPath = reportPath;
			_indexReportLabel = reportLabel;
			_indexReportDescription = reportDescription;

            // With model storage enabled, Index creates the model itself and runs fixed setup
            // steps. First come the before-instantiation hook and construction with the
            // perspective defaulting to Search. Then come the after-instantiation hook,
            // attributes, bound arguments, defaults and the current context URL. With storage off,
            // this block is skipped entirely.
            if (ModelStorageEnabled)
            {
                    BeforeModelInstanciation();
				
					Model = new ReportingParametersEditModel(
							global::AlneDex.CommonBusiness.Mvc.Common.Models.ReportingParametersEditInitActionEnum.Index,
							_currentPerspective.HasValue ? _currentPerspective.Value : ReportingParametersEditPerspectiveEnum.Search
						);
				
                    AfterModelInstanciation();
					
					InitializeModelAttributes();
					
                    // ProcessIndexBoundArguments runs after InitializeModelAttributes and before
                    // SetModelDefaultValues, so defaults set in the latter can overwrite values
                    // taken from the arguments.
                    ProcessIndexBoundArguments();
                    SetModelDefaultValues();
                                        UpdateCurrentContextUrl();
                                }

            ActionResult actionResult = new EmptyResult();
			// CheckAccessFeature framework method was disabled for the Report Parameters controller, because it is configured by the setting DisableAccessValidation()

             if (HasCreditsToPerformAction("ReportingParametersEdit.Index"))
             {
                // The same credit, hook and success sequence as in Print, with the key
                // "CommonBusiness.Common.ReportingParametersEdit.ReportingParametersEdit.Index".
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReportingParametersEdit.Index", "ReportingParametersEdit", "CommonBusiness");
                    }
                    
                }
                else
                {
                    // When the before hook refuses, a failure message is added, and only a
                    // non-Ajax request gets the view rebuilt.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }    
            }
            else
            {
                 // Without enough credits, IndexInternal never runs, so InitModel and the service
                 // call are skipped. A non-Ajax request still gets the view built from the current
                 // model.
                 AddCreditsInsufficientMessage();
		
                 if(!Request.IsAjaxRequest())
                 {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                 }
            }
            return actionResult;
        }

        /// <summary>
        /// This method contains technical instructions to be executed after the index handler, and prior to showing the view.
        /// In case no before/after those rules are necessary, the InitializeElements method can be used in their place.
        /// This method can be overriden to provide additional instructions, according to your own business logic.
        /// </summary>  
        protected virtual ActionResult IndexInternal()
        {
           // Overrides should not call base.IndexInternal() to avoid after actions from executing twice

            InitModel();

            if (IsRequestBeingRedirected == true)
            {
                // If the request is being redirected, the controller should return an
                // empty result to avoid double rendering of the page.
                return new EmptyResult();
            }

            // AvoidInitializingElements skips both the element tree and the view actions. The view
            // is still returned, with whatever elements already exist.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// This method processes the arguments (request parameters and form parameters)
        /// received from the Index handler of the controller. In this method, you should 
        /// assign values to your model, that will be available when you call the action.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            
        }

        /// <summary>
        /// This method generates Url link associated with the page.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {            
            StringBuilder url = new StringBuilder();
			url.Append("Common/ReportingParametersEdit/Index");
			// For the Search perspective, the link is
			// "Common/ReportingParametersEdit/Index?Perspective=Search". It does not include the
			// report path, label or description, so following it calls Index with those arguments
			// null.
			url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
            return url.ToString();
        }
        
        /// <summary>
        /// Returns the HyperLink that refers to the page.
        /// </summary>
        protected override string GetHyperLink()
        {
            string retVal = null;
            // Only a model created with the Index init action yields a link. Without a model, or
            // with any other init action, the result is null.
            if (Model != null && (Model.InitAction == ReportingParametersEditInitActionEnum.Index))
            {
                retVal = GetIndexHyperLink();
            }
            
                        
            return retVal;
        }
        
        /// <summary>
        /// Method to get the PageId that matches this Controller (currently configured in Information Model).
        /// </summary>
        protected override string GetPageId() 
        {
            string retVal = null;
            if (Model != null)
            {
			// A model in the Search perspective, or no model at all, gives the page id "66000097".
			// A model in any other perspective gives null.
			if (Model.CurrentPerspective == ReportingParametersEditPerspectiveEnum.Search)
			{
				{
					retVal = "66000097";
				} 
			}
			}
						else
			{
				retVal = "66000097";
			}
            
            return retVal;
        }

        /// <summary>
        /// Method to get the PackageId that matches this Controller (currently configured in Information Model).
        /// </summary>
        protected override string GetPackageId()
        {
            string retVal = null;
            if (Model != null)
            {
			// Only a model in the Search perspective yields a package id: "common." followed by
			// the page id, which gives "common.66000097". No model, or any other perspective,
			// gives null.
			if (Model.CurrentPerspective == ReportingParametersEditPerspectiveEnum.Search)
			{
				{
					var pageId = "66000097"; 
					retVal = String.Concat("common.", pageId);
				} 
			}
			}

            return retVal;
        }

        /// <summary>
        /// This method makes the request to the Controller Info service,
        /// and processes the response into the Model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // AvoidCallingInitTransaction skips the service call, FillModel and the page name
            // update, leaving the model as it is.
            if (!AvoidCallingInitTransaction)
            {
                    
			    global::AlneDex.CommonBusiness.Services.Contracts.Common.InitReportingParametersEditModelResponseMessage resp = null;
                
                // The service client is created and disposed within this using block, so each
                // client serves one call. The request carries the current user context and is
                // completed by FillInitModelRequestMessage before it is sent.
                using (global::AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient serviceClient = new global::AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
                {
					
						global::AlneDex.CommonBusiness.Services.Contracts.Common.InitReportingParametersEditModelRequestMessage reqServ =
							new global::AlneDex.CommonBusiness.Services.Contracts.Common.InitReportingParametersEditModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(reqServ);
					resp = serviceClient.InitReportingParametersEditModel(reqServ);
                }
           
				// FillModel runs after the client is disposed and works only on the response
				// object. The page name is then set from the screen label sentence for ScreenCode.
				FillModel(resp);
        	
				Model.CurrentPageName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ReportingParametersEdit"));
            }
        }
        
        /// <summary>
        /// This method populates the Model based upon the service Response Message.
        /// </summary>
        protected virtual void FillModel(global::AlneDex.CommonBusiness.Services.Contracts.Common.InitReportingParametersEditModelResponseMessage resp)
        {
            // Each response field is copied only when present, and OriginalValue is set to the
            // copied value as its baseline. Absent fields keep what the model already holds. For
            // example, a response without ShowExportTypes leaves Model.ShowExportTypes unchanged,
            // and the visibility delegates read that value.
            if (resp.ReportPath != null)
            {
                Model.ReportPath.Value = resp.ReportPath;
                Model.ReportPath.OriginalValue = Model.ReportPath.Value;
            }
            if (resp.ReportLabel != null)
            {
                Model.ReportLabel.Value = resp.ReportLabel;
                Model.ReportLabel.OriginalValue = Model.ReportLabel.Value;
            }
            if (resp.ReportDescription != null)
            {
                Model.ReportDescription.Value = resp.ReportDescription;
                Model.ReportDescription.OriginalValue = Model.ReportDescription.Value;
            }
            if (resp.ShowExportTypes.HasValue)
            {
                Model.ShowExportTypes.Value = resp.ShowExportTypes;
                Model.ShowExportTypes.OriginalValue = Model.ShowExportTypes.Value;
            }
            if (resp.SelectedExportType.HasValue)
            {
                Model.SelectedExportType.Value = resp.SelectedExportType;
                Model.SelectedExportType.OriginalValue = Model.SelectedExportType.Value;
            }
            // A list is transformed into the model only when it has at least one entry; a null or
            // empty response list leaves the existing model list in place. Transform receives the
            // current model value together with the response list.
            if (resp.ListExportType != null  && resp.ListExportType.Count > 0)
            {
                Model.ListExportType.Value = global::AlneDex.CommonBusiness.Mvc.Common.Models.CommonModelsAdapter.Transform(Model.ListExportType.Value, resp.ListExportType);
                Model.ListExportType.OriginalValue = Model.ListExportType.Value;
            }
            if (resp.ReportingParameters != null  && resp.ReportingParameters.Count > 0)
            {
                Model.ReportingParameters.Value = global::AlneDex.CommonBusiness.Mvc.Common.Models.CommonModelsAdapter.Transform(Model.ReportingParameters.Value, resp.ReportingParameters);
                Model.ReportingParameters.OriginalValue = Model.ReportingParameters.Value;
            }
            // The after-fill hook runs once every field above has been handled.
            OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(global::AlneDex.CommonBusiness.Services.Contracts.Common.InitReportingParametersEditModelRequestMessage req)
        {
            // Only the Index init action sets ControllerInitActionName, to the enum name "Index";
            // for any other action the request leaves it unset.
            if (Model.InitAction == ReportingParametersEditInitActionEnum.Index)
            {
                req.ControllerInitActionName = global::AlneDex.CommonBusiness.Mvc.Common.Models.ReportingParametersEditInitActionEnum.Index.ToString();
            }
			
        }

    }
}
