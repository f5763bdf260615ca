#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Companies.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using AlneDex.Mvc.Community.Companies.Models;

    /// <summary>
    /// Controller class providing generated forms view for <see cref="AlneDex.Mvc.Community.Companies.Controllers.Support.ConfigureCustomFieldQuestionSupportController"> ConfigureCustomFieldQuestionSupport</see>
    /// </summary>
    public abstract class ConfigureCustomFieldQuestionSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
    {
        private const string AREA_NAME = "Companies";
        private const string CONTROLLER_NAME = "ConfigureCustomFieldQuestionSupport";
        private const string VIEW_NAME = "~/Areas/Companies/Views/CompanyRegistryConfigEdit/ConfigureCustomFieldQuestionSupportView.aspx";

        #region Markup Element Members
        /// <summary>
        /// A MVCViewForm controller element bound to "frmFormSection" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmFormSection;

        /// <summary>
        /// A MVCViewFieldSet controller element bound to "fdsConfigureQuestionFieldSet" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsConfigureQuestionFieldSet;

        /// <summary>
        /// A MVCViewTable controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsConfigureQuestionFieldSetTblMainTable;

        /// <summary>
        /// A MVCViewTableRow controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestion" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestion_tdCell1" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell1;

        /// <summary>
        /// A MVCViewLabel controller element bound to "lblQuestionLabel" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblQuestionLabel;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestion_tdCell2" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell2;

        /// <summary>
        /// A MVCViewTextBox controller element bound to "txtQuestionTextBox" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtQuestionTextBox;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestion_tdCell3" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell3;

        /// <summary>
        /// A MVCViewTableRow controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionMandatory" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionMandatory_tdCell1" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell1;

        /// <summary>
        /// A MVCViewLabel controller element bound to "lblQuestionMandatoryLabel" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblQuestionMandatoryLabel;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionMandatory_tdCell2" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell2;

        /// <summary>
        /// A MVCViewRadioButtonGroup controller element bound to "rdbgQuestionMandatoryValue" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgQuestionMandatoryValue;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionMandatory_tdCell3" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell3;

        /// <summary>
        /// A MVCViewTableRow controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionRequiresEvidence" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionRequiresEvidence_tdCell1" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell1;

        /// <summary>
        /// A MVCViewLabel controller element bound to "lblQuestionRequiresEvidenceLabel" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblQuestionRequiresEvidenceLabel;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionRequiresEvidence_tdCell2" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell2;

        /// <summary>
        /// A MVCViewRadioButtonGroup controller element bound to "rdbgQuestionRequiresEvidenceValue" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgQuestionRequiresEvidenceValue;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionRequiresEvidence_tdCell3" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell3;

        /// <summary>
        /// A MVCViewTableRow controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionOnlyOneLine" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionOnlyOneLine_tdCell1" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell1;

        /// <summary>
        /// A MVCViewLabel controller element bound to "lblQuestionOnlyOneLineLabel" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblQuestionOnlyOneLineLabel;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionOnlyOneLine_tdCell2" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell2;

        /// <summary>
        /// A MVCViewRadioButtonGroup controller element bound to "rdbgQuestionOnlyOneLineValue" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgQuestionOnlyOneLineValue;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionOnlyOneLine_tdCell3" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell3;

        /// <summary>
        /// A MVCViewTableRow controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowMaxSize" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowMaxSize_tdCell1" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell1;

        /// <summary>
        /// A MVCViewLabel controller element bound to "lblQuestionMaxSizeLabel" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblQuestionMaxSizeLabel;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowMaxSize_tdCell2" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell2;

        /// <summary>
        /// A MvcViewNumericBox controller element bound to "nbxQuestionMaxSizeValue" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxQuestionMaxSizeValue;

        /// <summary>
        /// A MVCViewTableCell controller element bound to "fdsConfigureQuestionFieldSet_tblMainTable_trRowMaxSize_tdCell3" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell3;

        /// <summary>
        /// A MVCViewDiv controller element bound to "divOptionsContainer" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divOptionsContainer;

        /// <summary>
        /// A MVCViewGrid controller element bound to "grdOptionsGrid" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdOptionsGrid;

        /// <summary>
        /// A MVCViewDiv controller element bound to "divOptionsButtonsDiv" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divOptionsButtonsDiv;

        /// <summary>
        /// A MVCViewButton controller element bound to "btnAddCustomFieldOptionButton" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddCustomFieldOptionButton;

        /// <summary>
        /// A MVCViewButton controller element bound to "btnRemoveCustomFieldOptionButton" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveCustomFieldOptionButton;

        /// <summary>
        /// A MVCViewDiv controller element bound to "divActionsDIv" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divActionsDIv;

        /// <summary>
        /// A MVCViewButton controller element bound to "btnConfirmQuestionConfiguration" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmQuestionConfiguration;

        /// <summary>
        /// A MVCViewButton controller element bound to "btnCancelQuestionConfiguration" markup element
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelQuestionConfiguration;
        #endregion

        #region View action parameters
        /// <summary>
        /// Action parameter for action 'Index'.
        /// </summary>
        private long? _indexFieldGroupId;

        /// <summary>
        /// Action parameter for action 'Index'.
        /// </summary>
        private string _indexFieldName;

        /// <summary>
        /// Action parameter for action 'Index'.
        /// </summary>
        private int? _indexDataType;

        /// <summary>
        /// Action parameter for action 'Index'.
        /// </summary>
        private bool? _indexIsMandatory;

        /// <summary>
        /// Action parameter for action 'Index'.
        /// </summary>
        private bool? _indexIsEditable;

        /// <summary>
        /// Action parameter for action 'Index'.
        /// </summary>
        private bool? _indexAvailableToBuyer;

        /// <summary>
        /// Action parameter for action 'Index'.
        /// </summary>
        private bool? _indexAvailableToSupplier;
        #endregion

        private List<string> availableScreenCodes;

        /// <inheritdoc />
        public override string ReleaseName { get { return "Community"; } }

        /// <inheritdoc />
        public override string AreaName { get { return AREA_NAME; } }

        /// <inheritdoc />
        public override string ControllerName { get { return CONTROLLER_NAME; } }

        /// <inheritdoc />
        public override string ViewName { get { return VIEW_NAME; } }

        /// <inheritdoc />
        public override string ScreenCode { get { return "Community.Companies.ConfigureCustomFieldQuestion"; } }

        #region Action parameters
        /// <summary>
        /// Gets or sets the property 'fieldGroupId', a value for an action parameter for action 'Index' .
        /// </summary>
        public long? IndexFieldGroupId
        {
            get { return _indexFieldGroupId; }
            set { _indexFieldGroupId = value; }
        }

        /// <summary>
        /// Gets or sets the property 'fieldName', a value for an action parameter for action 'Index' .
        /// </summary>
        public string IndexFieldName
        {
            get { return _indexFieldName; }
            set { _indexFieldName = value; }
        }

        /// <summary>
        /// Gets or sets the property 'dataType', a value for an action parameter for action 'Index' .
        /// </summary>
        public int? IndexDataType
        {
            get { return _indexDataType; }
            set { _indexDataType = value; }
        }

        /// <summary>
        /// Gets or sets the property 'isMandatory', a value for an action parameter for action 'Index' .
        /// </summary>
        public bool? IndexIsMandatory
        {
            get { return _indexIsMandatory; }
            set { _indexIsMandatory = value; }
        }

        /// <summary>
        /// Gets or sets the property 'isEditable', a value for an action parameter for action 'Index' .
        /// </summary>
        public bool? IndexIsEditable
        {
            get { return _indexIsEditable; }
            set { _indexIsEditable = value; }
        }

        /// <summary>
        /// Gets or sets the property 'availableToBuyer', a value for an action parameter for action 'Index' .
        /// </summary>
        public bool? IndexAvailableToBuyer
        {
            get { return _indexAvailableToBuyer; }
            set { _indexAvailableToBuyer = value; }
        }

        /// <summary>
        /// Gets or sets the property 'availableToSupplier', a value for an action parameter for action 'Index' .
        /// </summary>
        public bool? IndexAvailableToSupplier
        {
            get { return _indexAvailableToSupplier; }
            set { _indexAvailableToSupplier = value; }
        }

        #endregion

        /// <summary>
        /// Returns all available screenCodes that this controllers accepts as the previuos bread crumb item
        /// Note that order in this list is important: first screenCode in this list that is found in the breadcrumb screen history will be used
        /// </summary>
        /// <returns>the screenCodes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigEdit");
            }
            				return availableScreenCodes;

        }

        /// <inheritdoc />
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #region Element creation
        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeFormSectionElement()
        {
            if (_frmFormSection == null)
            {
                _frmFormSection = new MVCViewForm(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "frmFormSection",
                };

                _frmFormSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeConfigureQuestionFieldSetElement();
                _frmFormSection.ChildElements.Add(_fdsConfigureQuestionFieldSet);
                
                InitializeActionsDIvElement();
                _frmFormSection.ChildElements.Add(_divActionsDIv);

                ViewData["frmFormSection"] = _frmFormSection;
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetElement()
        {
            if (_fdsConfigureQuestionFieldSet == null)
            {
                StringValueWrapper fdsConfigureQuestionFieldSetHelpText = new StringValueWrapper("Question Configuration");

                _fdsConfigureQuestionFieldSet = new MVCViewFieldSet("Community.Companies.ConfigureCustomFieldQuestion.fdsConfigureQuestionFieldSet")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet",
                    ParentElement = _frmFormSection,
                    HelpText = fdsConfigureQuestionFieldSetHelpText,
                    Title = fdsConfigureQuestionFieldSetHelpText,
                    Legend = fdsConfigureQuestionFieldSetHelpText,
                    SentenceCode = "Community.Companies.ConfigureCustomFieldQuestion.fdsConfigureQuestionFieldSet.ScreenElementHelpText"
                };

                _fdsConfigureQuestionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeConfigureQuestionFieldSetMainTableElement();
                _fdsConfigureQuestionFieldSet.ChildElements.Add(_fdsConfigureQuestionFieldSetTblMainTable);
                
                InitializeOptionsContainerElement();
                _fdsConfigureQuestionFieldSet.ChildElements.Add(_divOptionsContainer);
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableElement()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTable == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTable = new MVCViewTable(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable",
                    CssClass = "Form",
                    ParentElement = _fdsConfigureQuestionFieldSet
                };

                _fdsConfigureQuestionFieldSetTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionElement();
                _fdsConfigureQuestionFieldSetTblMainTable.ChildElements.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionMandatoryElement();
                _fdsConfigureQuestionFieldSetTblMainTable.ChildElements.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionRequiresEvidenceElement();
                _fdsConfigureQuestionFieldSetTblMainTable.ChildElements.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionOnlyOneLineElement();
                _fdsConfigureQuestionFieldSetTblMainTable.ChildElements.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine);
                
                InitializeConfigureQuestionFieldSetMainTableRowMaxSizeElement();
                _fdsConfigureQuestionFieldSetTblMainTable.ChildElements.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize);
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionElement()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion = new MVCViewTableRow(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestion",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTable
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion.Cells = new MVCViewTableCellCollection();
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionCell1Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell1);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionCell2Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell2);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionCell3Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell3);
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionCell1Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell1 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell1 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestion_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeQuestionLabelElement();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell1.ChildElements.Add(_lblQuestionLabel);
            }
        }

        /// <summary>
        /// Creates new instance for 'QuestionLabel'.
        /// Content Metadata: <br />
        /// ShortDescription:'Question:'<br/>
        /// HelpText:'Question:'<br/>
        /// </summary>
        public virtual void InitializeQuestionLabelElement()
        {
            if (_lblQuestionLabel == null)
            {
                StringValueWrapper lblQuestionLabelHelpText = new StringValueWrapper("Question: ");

                _lblQuestionLabel = new MVCViewLabel("Community.Companies.ConfigureCustomFieldQuestion.lblQuestionLabel")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "lblQuestionLabel",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell1,
                    HelpText = lblQuestionLabelHelpText,
                    Title = lblQuestionLabelHelpText,
                    Text = lblQuestionLabelHelpText
                };

                // Sentence values serialization to html
                if (_lblQuestionLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesConfiguration = new List<object>();
                    StringFormatValueWrapper wrapper = _lblQuestionLabel.Text as StringFormatValueWrapper;
                    
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValuesConfiguration.Add(new
                        {
                            OriginalValue = string.Empty,
                            Value = value.HasValue ? value.Value.ToString() : string.Empty
                        });
                    }
                    
                    _lblQuestionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionCell2Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell2 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell2 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestion_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQuestionTextBoxElement();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell2.ChildElements.Add(_txtQuestionTextBox);
            }
        }

        /// <summary>
        /// Creates new instance for 'QuestionTextBox'.
        /// Content Metadata: <br />
        /// ShortDescription:'null'<br/>
        /// HelpText:'null'<br/>
        /// </summary>
        public virtual void InitializeQuestionTextBoxElement()
        {
            if (_txtQuestionTextBox == null)
            {
                StringValueWrapper txtQuestionTextBoxHelpText = new StringValueWrapper("");

                _txtQuestionTextBox = new MVCViewTextBox("Community.Companies.ConfigureCustomFieldQuestion.txtQuestionTextBox")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "txtQuestionTextBox",
                    Name = "txtQuestionTextBox",
                    ValueNode = () => Model.FieldInEdition.Value.Question,
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell2,
                    HelpText = txtQuestionTextBoxHelpText,
                    Title = txtQuestionTextBoxHelpText,
                    Value = Model.FieldInEdition.Value.Question,
                    MaxLength = 255
                };

                if (Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.Question != null && Model.FieldInEdition.Value.Question.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.Question);
                    id.Name = "txtQuestionTextBox";
                    Model.FieldInEdition.Value.Question.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionCell3Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell3 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell3 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestion_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion
                };

            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionMandatoryElement()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory = new MVCViewTableRow(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionMandatory",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTable
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory.Cells = new MVCViewTableCellCollection();
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionMandatoryCell1Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell1);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionMandatoryCell2Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell2);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionMandatoryCell3Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell3);
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionMandatoryCell1Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell1 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell1 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionMandatory_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeQuestionMandatoryLabelElement();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell1.ChildElements.Add(_lblQuestionMandatoryLabel);
            }
        }

        /// <summary>
        /// Creates new instance for 'QuestionMandatoryLabel'.
        /// Content Metadata: <br />
        /// ShortDescription:'Is a mandatory question? '<br/>
        /// HelpText:'Is a mandatory question? '<br/>
        /// </summary>
        public virtual void InitializeQuestionMandatoryLabelElement()
        {
            if (_lblQuestionMandatoryLabel == null)
            {
                StringValueWrapper lblQuestionMandatoryLabelHelpText = new StringValueWrapper("Is a mandatory question? ");

                _lblQuestionMandatoryLabel = new MVCViewLabel("Community.Companies.ConfigureCustomFieldQuestion.lblQuestionMandatoryLabel")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "lblQuestionMandatoryLabel",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell1,
                    HelpText = lblQuestionMandatoryLabelHelpText,
                    Title = lblQuestionMandatoryLabelHelpText,
                    Text = lblQuestionMandatoryLabelHelpText
                };

                // Sentence values serialization to html
                if (_lblQuestionMandatoryLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesConfiguration = new List<object>();
                    StringFormatValueWrapper wrapper = _lblQuestionMandatoryLabel.Text as StringFormatValueWrapper;
                    
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValuesConfiguration.Add(new
                        {
                            OriginalValue = string.Empty,
                            Value = value.HasValue ? value.Value.ToString() : string.Empty
                        });
                    }
                    
                    _lblQuestionMandatoryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionMandatoryCell2Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell2 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell2 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionMandatory_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQuestionMandatoryValueElement();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell2.ChildElements.Add(_rdbgQuestionMandatoryValue);
            }
        }

        /// <summary>
        /// Creates new instance for 'QuestionMandatoryValue'.
        /// Content Metadata: <br />
        /// ShortDescription:'null'<br/>
        /// HelpText:'null'<br/>
        /// </summary>
        public virtual void InitializeQuestionMandatoryValueElement()
        {
            if (_rdbgQuestionMandatoryValue == null)
            {
                StringValueWrapper rdbgQuestionMandatoryValueHelpText = new StringValueWrapper("");

                _rdbgQuestionMandatoryValue = new MVCViewRadioButtonGroup("Community.Companies.ConfigureCustomFieldQuestion.rdbgQuestionMandatoryValueFalseText")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "rdbgQuestionMandatoryValue",
                    Name = "rdbgQuestionMandatoryValue",
                    ValueNode = () => Model.FieldInEdition.Value.IsMandatory,
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell2,
                    HelpText = rdbgQuestionMandatoryValueHelpText,
                    Title = rdbgQuestionMandatoryValueHelpText
                };
                _rdbgQuestionMandatoryValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgQuestionMandatoryValue, Model.FieldInEdition.Value.IsMandatory, new StringValueWrapper("Yes"), new StringValueWrapper("No"),  "Community.Companies.ConfigureCustomFieldQuestion.rdbgQuestionMandatoryValueTrueText", "Community.Companies.ConfigureCustomFieldQuestion.rdbgQuestionMandatoryValueFalseText"); 

                if (Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.IsMandatory != null && Model.FieldInEdition.Value.IsMandatory.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.IsMandatory);
                    id.Name = "rdbgQuestionMandatoryValue";
                    Model.FieldInEdition.Value.IsMandatory.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionMandatoryCell3Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell3 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell3 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionMandatory_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory
                };

            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionRequiresEvidenceElement()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence = new MVCViewTableRow(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionRequiresEvidence",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTable
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence.Cells = new MVCViewTableCellCollection();
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionRequiresEvidenceCell1Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell1);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionRequiresEvidenceCell2Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell2);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionRequiresEvidenceCell3Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell3);
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionRequiresEvidenceCell1Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell1 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell1 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionRequiresEvidence_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeQuestionRequiresEvidenceLabelElement();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell1.ChildElements.Add(_lblQuestionRequiresEvidenceLabel);
            }
        }

        /// <summary>
        /// Creates new instance for 'QuestionRequiresEvidenceLabel'.
        /// Content Metadata: <br />
        /// ShortDescription:'Requires Evidence? '<br/>
        /// HelpText:'Requires Evidence? '<br/>
        /// </summary>
        public virtual void InitializeQuestionRequiresEvidenceLabelElement()
        {
            if (_lblQuestionRequiresEvidenceLabel == null)
            {
                StringValueWrapper lblQuestionRequiresEvidenceLabelHelpText = new StringValueWrapper("Requires Evidence? ");

                _lblQuestionRequiresEvidenceLabel = new MVCViewLabel("Community.Companies.ConfigureCustomFieldQuestion.lblQuestionRequiresEvidenceLabel")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "lblQuestionRequiresEvidenceLabel",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell1,
                    HelpText = lblQuestionRequiresEvidenceLabelHelpText,
                    Title = lblQuestionRequiresEvidenceLabelHelpText,
                    Text = lblQuestionRequiresEvidenceLabelHelpText
                };

                // Sentence values serialization to html
                if (_lblQuestionRequiresEvidenceLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesConfiguration = new List<object>();
                    StringFormatValueWrapper wrapper = _lblQuestionRequiresEvidenceLabel.Text as StringFormatValueWrapper;
                    
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValuesConfiguration.Add(new
                        {
                            OriginalValue = string.Empty,
                            Value = value.HasValue ? value.Value.ToString() : string.Empty
                        });
                    }
                    
                    _lblQuestionRequiresEvidenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionRequiresEvidenceCell2Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell2 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell2 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionRequiresEvidence_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQuestionRequiresEvidenceValueElement();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell2.ChildElements.Add(_rdbgQuestionRequiresEvidenceValue);
            }
        }

        /// <summary>
        /// Creates new instance for 'QuestionRequiresEvidenceValue'.
        /// Content Metadata: <br />
        /// ShortDescription:'null'<br/>
        /// HelpText:'null'<br/>
        /// </summary>
        public virtual void InitializeQuestionRequiresEvidenceValueElement()
        {
            if (_rdbgQuestionRequiresEvidenceValue == null)
            {
                StringValueWrapper rdbgQuestionRequiresEvidenceValueHelpText = new StringValueWrapper("");

                _rdbgQuestionRequiresEvidenceValue = new MVCViewRadioButtonGroup("Community.Companies.ConfigureCustomFieldQuestion.rdbgQuestionRequiresEvidenceValueFalseText")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "rdbgQuestionRequiresEvidenceValue",
                    Name = "rdbgQuestionRequiresEvidenceValue",
                    ValueNode = () => Model.FieldInEdition.Value.RequiresEvidence,
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell2,
                    HelpText = rdbgQuestionRequiresEvidenceValueHelpText,
                    Title = rdbgQuestionRequiresEvidenceValueHelpText
                };
                _rdbgQuestionRequiresEvidenceValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgQuestionRequiresEvidenceValue, Model.FieldInEdition.Value.RequiresEvidence, new StringValueWrapper("Yes"), new StringValueWrapper("No"),  "Community.Companies.ConfigureCustomFieldQuestion.rdbgQuestionRequiresEvidenceValueTrueText", "Community.Companies.ConfigureCustomFieldQuestion.rdbgQuestionRequiresEvidenceValueFalseText"); 

                if (Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.RequiresEvidence != null && Model.FieldInEdition.Value.RequiresEvidence.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.RequiresEvidence);
                    id.Name = "rdbgQuestionRequiresEvidenceValue";
                    Model.FieldInEdition.Value.RequiresEvidence.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionRequiresEvidenceCell3Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell3 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell3 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionRequiresEvidence_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence
                };

            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionOnlyOneLineElement()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine = new MVCViewTableRow(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionOnlyOneLine",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.FieldInEdition.Value.DataType.Value, CompanyRegistryFieldDataTypeDataContract.Text)),
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTable
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine.Cells = new MVCViewTableCellCollection();
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionOnlyOneLineCell1Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell1);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionOnlyOneLineCell2Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell2);
                
                InitializeConfigureQuestionFieldSetMainTableRowQuestionOnlyOneLineCell3Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell3);
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionOnlyOneLineCell1Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell1 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell1 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionOnlyOneLine_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeQuestionOnlyOneLineLabelElement();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell1.ChildElements.Add(_lblQuestionOnlyOneLineLabel);
            }
        }

        /// <summary>
        /// Creates new instance for 'QuestionOnlyOneLineLabel'.
        /// Content Metadata: <br />
        /// ShortDescription:'One line question? '<br/>
        /// HelpText:'One line question? '<br/>
        /// </summary>
        public virtual void InitializeQuestionOnlyOneLineLabelElement()
        {
            if (_lblQuestionOnlyOneLineLabel == null)
            {
                StringValueWrapper lblQuestionOnlyOneLineLabelHelpText = new StringValueWrapper("One line question? ");

                _lblQuestionOnlyOneLineLabel = new MVCViewLabel("Community.Companies.ConfigureCustomFieldQuestion.lblQuestionOnlyOneLineLabel")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "lblQuestionOnlyOneLineLabel",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell1,
                    HelpText = lblQuestionOnlyOneLineLabelHelpText,
                    Title = lblQuestionOnlyOneLineLabelHelpText,
                    Text = lblQuestionOnlyOneLineLabelHelpText
                };

                // Sentence values serialization to html
                if (_lblQuestionOnlyOneLineLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesConfiguration = new List<object>();
                    StringFormatValueWrapper wrapper = _lblQuestionOnlyOneLineLabel.Text as StringFormatValueWrapper;
                    
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValuesConfiguration.Add(new
                        {
                            OriginalValue = string.Empty,
                            Value = value.HasValue ? value.Value.ToString() : string.Empty
                        });
                    }
                    
                    _lblQuestionOnlyOneLineLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionOnlyOneLineCell2Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell2 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell2 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionOnlyOneLine_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQuestionOnlyOneLineValueElement();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell2.ChildElements.Add(_rdbgQuestionOnlyOneLineValue);
            }
        }

        /// <summary>
        /// Creates new instance for 'QuestionOnlyOneLineValue'.
        /// Content Metadata: <br />
        /// ShortDescription:'null'<br/>
        /// HelpText:'null'<br/>
        /// </summary>
        public virtual void InitializeQuestionOnlyOneLineValueElement()
        {
            if (_rdbgQuestionOnlyOneLineValue == null)
            {
                StringValueWrapper rdbgQuestionOnlyOneLineValueHelpText = new StringValueWrapper("");

                _rdbgQuestionOnlyOneLineValue = new MVCViewRadioButtonGroup("Community.Companies.ConfigureCustomFieldQuestion.rdbgQuestionOnlyOneLineValueFalseText")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "rdbgQuestionOnlyOneLineValue",
                    Name = "rdbgQuestionOnlyOneLineValue",
                    ValueNode = () => Model.FieldInEdition.Value.OneLineQuestion,
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell2,
                    HelpText = rdbgQuestionOnlyOneLineValueHelpText,
                    Title = rdbgQuestionOnlyOneLineValueHelpText
                };
                _rdbgQuestionOnlyOneLineValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgQuestionOnlyOneLineValue, Model.FieldInEdition.Value.OneLineQuestion, new StringValueWrapper("Yes"), new StringValueWrapper("No"),  "Community.Companies.ConfigureCustomFieldQuestion.rdbgQuestionOnlyOneLineValueTrueText", "Community.Companies.ConfigureCustomFieldQuestion.rdbgQuestionOnlyOneLineValueFalseText"); 

                if (Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.OneLineQuestion != null && Model.FieldInEdition.Value.OneLineQuestion.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.OneLineQuestion);
                    id.Name = "rdbgQuestionOnlyOneLineValue";
                    Model.FieldInEdition.Value.OneLineQuestion.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowQuestionOnlyOneLineCell3Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell3 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell3 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowQuestionOnlyOneLine_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine
                };

            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowMaxSizeElement()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize = new MVCViewTableRow(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowMaxSize",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.FieldInEdition.Value.DataType.Value, CompanyRegistryFieldDataTypeDataContract.Text) && !object.Equals(Model.FieldInEdition.Value.DataType.Value, CompanyRegistryFieldDataTypeDataContract.Dropdown)),
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTable
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize.Cells = new MVCViewTableCellCollection();
                
                InitializeConfigureQuestionFieldSetMainTableRowMaxSizeCell1Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell1);
                
                InitializeConfigureQuestionFieldSetMainTableRowMaxSizeCell2Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell2);
                
                InitializeConfigureQuestionFieldSetMainTableRowMaxSizeCell3Element();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize.Cells.Add(_fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell3);
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowMaxSizeCell1Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell1 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell1 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowMaxSize_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeQuestionMaxSizeLabelElement();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell1.ChildElements.Add(_lblQuestionMaxSizeLabel);
            }
        }

        /// <summary>
        /// Creates new instance for 'QuestionMaxSizeLabel'.
        /// Content Metadata: <br />
        /// ShortDescription:'Maximun size of characters: '<br/>
        /// HelpText:'Maximun size of characters: '<br/>
        /// </summary>
        public virtual void InitializeQuestionMaxSizeLabelElement()
        {
            if (_lblQuestionMaxSizeLabel == null)
            {
                StringValueWrapper lblQuestionMaxSizeLabelHelpText = new StringValueWrapper("Maximun size of characters: ");

                _lblQuestionMaxSizeLabel = new MVCViewLabel("Community.Companies.ConfigureCustomFieldQuestion.lblQuestionMaxSizeLabel")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "lblQuestionMaxSizeLabel",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell1,
                    HelpText = lblQuestionMaxSizeLabelHelpText,
                    Title = lblQuestionMaxSizeLabelHelpText,
                    Text = lblQuestionMaxSizeLabelHelpText
                };

                // Sentence values serialization to html
                if (_lblQuestionMaxSizeLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesConfiguration = new List<object>();
                    StringFormatValueWrapper wrapper = _lblQuestionMaxSizeLabel.Text as StringFormatValueWrapper;
                    
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValuesConfiguration.Add(new
                        {
                            OriginalValue = string.Empty,
                            Value = value.HasValue ? value.Value.ToString() : string.Empty
                        });
                    }
                    
                    _lblQuestionMaxSizeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowMaxSizeCell2Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell2 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell2 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowMaxSize_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize
                };

                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQuestionMaxSizeValueElement();
                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell2.ChildElements.Add(_nbxQuestionMaxSizeValue);
            }
        }

        /// <summary>
        /// Creates new instance for 'QuestionMaxSizeValue'.
        /// Content Metadata: <br />
        /// ShortDescription:'null'<br/>
        /// HelpText:'null'<br/>
        /// </summary>
        public virtual void InitializeQuestionMaxSizeValueElement()
        {
            if (_nbxQuestionMaxSizeValue == null)
            {
                StringValueWrapper nbxQuestionMaxSizeValueHelpText = new StringValueWrapper("");

                _nbxQuestionMaxSizeValue = new MvcViewNumericBox("Community.Companies.ConfigureCustomFieldQuestion.nbxQuestionMaxSizeValue")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "nbxQuestionMaxSizeValue",
                    Name = "nbxQuestionMaxSizeValue",
                    ValueNode = () => Model.FieldInEdition.Value.NumberOfCharacters,
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell2,
                    HelpText = nbxQuestionMaxSizeValueHelpText,
                    Title = nbxQuestionMaxSizeValueHelpText
                };
                _nbxQuestionMaxSizeValue.MaskType = NumberDataMask.NumberIntegerGrouped;
                _nbxQuestionMaxSizeValue.Value = Model.FieldInEdition.Value.NumberOfCharacters;
                if (Model.FieldInEdition.Value.NumberOfCharacters != null && Model.FieldInEdition.Value.NumberOfCharacters.MinValue != null && Model.FieldInEdition.Value.NumberOfCharacters.MinValue.HasValue)
                {
                    _nbxQuestionMaxSizeValue.MinValue = Model.FieldInEdition.Value.NumberOfCharacters.MinValue;
                }
                if (Model.FieldInEdition.Value.NumberOfCharacters != null && Model.FieldInEdition.Value.NumberOfCharacters.MaxValue != null && Model.FieldInEdition.Value.NumberOfCharacters.MaxValue.HasValue)
                {
                    _nbxQuestionMaxSizeValue.MaxValue = Model.FieldInEdition.Value.NumberOfCharacters.MaxValue;
                }

                if (Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.NumberOfCharacters != null && Model.FieldInEdition.Value.NumberOfCharacters.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.NumberOfCharacters);
                    id.Name = "nbxQuestionMaxSizeValue";
                    Model.FieldInEdition.Value.NumberOfCharacters.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeConfigureQuestionFieldSetMainTableRowMaxSizeCell3Element()
        {
            if (_fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell3 == null)
            {
                _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell3 = new MVCViewTableCell(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "fdsConfigureQuestionFieldSet_tblMainTable_trRowMaxSize_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize
                };

            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeOptionsContainerElement()
        {
            if (_divOptionsContainer == null)
            {
                _divOptionsContainer = new MVCViewDiv(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "divOptionsContainer",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.FieldInEdition.Value.DataType.Value, CompanyRegistryFieldDataTypeDataContract.Dropdown)),
                    ParentElement = _fdsConfigureQuestionFieldSet
                };

                _divOptionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeOptionsGridElement();
                _divOptionsContainer.ChildElements.Add(_grdOptionsGrid);
                
                InitializeOptionsButtonsDivElement();
                _divOptionsContainer.ChildElements.Add(_divOptionsButtonsDiv);
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeOptionsGridElement()
        {
            if (_grdOptionsGrid == null)
            {
                StringValueWrapper grdOptionsGridHelpText = new StringValueWrapper("");

                _grdOptionsGrid = new MVCViewGrid("Community.Companies.ConfigureCustomFieldQuestion.grdOptionsGrid")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "grdOptionsGrid",
                    ValueNode = () => Model.FieldInEdition.Value.Options,
                    ParentElement = _divOptionsContainer,
                    HelpText = grdOptionsGridHelpText,
                    Title = grdOptionsGridHelpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn(@"checkHeaderColumn")
                {
                    Id = "grdOptionsGrid_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
                };
                _grdOptionsGrid.HeaderColumns.Add(checkHeaderColumn);
                MVCViewGridHeaderColumn optionNameColumnHeaderColumn = new MVCViewGridHeaderColumn(@"Community.Companies.ConfigureCustomFieldQuestion.tdOptionNameColumnHeader@")
                {
                    Id = "grdOptionsGrid_thOptionNameColumnHeader",
                    Text = new StringValueWrapper(@"Label"),
                    DisplayOrderBy = false
                };
                _grdOptionsGrid.HeaderColumns.Add(optionNameColumnHeaderColumn);
                MVCViewGridHeaderColumn optionEditColumnHeaderColumn = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdOptionsGrid_thOptionEdit",
                    Text = new StringValueWrapper(@""),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")
                };
                _grdOptionsGrid.HeaderColumns.Add(optionEditColumnHeaderColumn);
                MVCViewGridRowCreator<CompanyRegistryFieldOptionModelValueNode> grdOptionsGridRowsCreator = new MVCViewGridRowCreator<CompanyRegistryFieldOptionModelValueNode>((rowIdxOptionsGrid, item) =>
                {
                  MVCViewGridRow row = new MVCViewGridRow(_grdOptionsGrid, rowIdxOptionsGrid, null)
                  {
                      Controller = this,
                      IsVisible = _grdOptionsGrid.IsVisible
                  };  MVCViewGridColumn checkColumn = new MVCViewGridColumn(row, null)
                  {
                      Id = "grdOptionsGrid_tdCheck",
                      HeaderId = "grdOptionsGrid_thCheck",
                      CssClass = "GridSelectionCell"
                  };
                  row.Columns.Add(checkColumn);
                  MVCViewCheckBox chkCheck = new MVCViewCheckBox(null)
                  {
                      Id = string.Format("grdOptionsGrid_chkCheck_{0}", rowIdxOptionsGrid),
                      IsVisible = BooleanValueWrapper.TRUE,
                      Name = "grdOptionsGrid_chkCheck",
                      IsChecked = Model.SelectedLines.HasValue && Model.SelectedLines.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
                      Controller = this
                  };    checkColumn.Elements.Add(chkCheck);
                  MVCViewHidden hdfRowValue = new MVCViewHidden(null)
                  {
                      Id = string.Format("grdOptionsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxOptionsGrid),
                      Name = "grdOptionsGrid_hdfRowValue",
                      Value = item.Value.Id,
                      Controller = this
                  };    checkColumn.Elements.Add(hdfRowValue);
                  MVCViewGridColumn optionNameColumn = new MVCViewGridColumn(row, null)
                  {
                      Id = "grdOptionsGridtd_thOptionNameColumnHeader",
                      HeaderId = "grdOptionsGrid_thOptionNameColumnHeader"
                  };
                  row.Columns.Add(optionNameColumn);
                  MVCViewSpan value = InitializeOptionNameColumnValueElement(optionNameColumn, item, rowIdxOptionsGrid);
                  optionNameColumn.Elements.Add(value);
                  MVCViewGridColumn optionEditColumn = new MVCViewGridColumn(row, null)
                  {
                      Id = "grdOptionsGridtd_thOptionEdit",
                      HeaderId = "grdOptionsGrid_thOptionEdit",
                      Width = new Unit("10%")
                  };
                  row.Columns.Add(optionEditColumn);
                  MVCViewLink lineEdit1P3Gen = InitializeLineEdit1P3GenElement(optionEditColumn, item, rowIdxOptionsGrid);
                  optionEditColumn.Elements.Add(lineEdit1P3Gen);
                  return row;
                });    _grdOptionsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModelValueNode,AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel>(Model.FieldInEdition.Value.Options, grdOptionsGridRowsCreator);
                if (Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.Options != null && Model.FieldInEdition.Value.Options.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.Options);
                    id.Name = "grdOptionsGrid";
                    Model.FieldInEdition.Value.Options.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual MVCViewSpan InitializeOptionNameColumnValueElement(MVCViewElement optionNameColumnHeaderColumn, CompanyRegistryFieldOptionModelValueNode item, int rowIdxOptionsGrid)
        {
            MVCViewSpan spnOptionNameColumnValue = new MVCViewSpan(null)
            {
                // Always require explicit controller
                Controller = this,
                ValueNode = () => item.Value.Value,
                Id = string.Format("spnOptionNameColumnValue_{0}", rowIdxOptionsGrid),
                ParentElement = optionNameColumnHeaderColumn,
                Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null
            };
            
            // Sentence values serialization to html
            if (spnOptionNameColumnValue.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValuesConfiguration = new List<object>();
                StringFormatValueWrapper wrapper = spnOptionNameColumnValue.Text as StringFormatValueWrapper;
                
                foreach (var value in wrapper.Values)
                {
                    sentenceValuesConfiguration.Add(new
                    {
                        OriginalValue = string.Empty,
                        Value = value.HasValue ? value.Value.ToString() : string.Empty
                    });
                }
                
                spnOptionNameColumnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
            }
            
            if (item.HasValue && item.Value.Value != null && item.Value.Value.IsEnabled)
            {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.Value);
                id.Name = string.Format("spnOptionNameColumnValue_{0}",rowIdxOptionsGrid);
                item.Value.Value.NodeId = id;
            }
            return spnOptionNameColumnValue;
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual MVCViewLink InitializeLineEdit1P3GenElement(MVCViewElement optionEditColumn, CompanyRegistryFieldOptionModelValueNode item, int rowIdxOptionsGrid)
        {
            StringValueWrapper lineEdit1P3GenHelpText = new StringValueWrapper("Edit / View");

            MVCViewLink lnkLineEdit1P3Gen = new MVCViewLink("Community.Companies.ConfigureCustomFieldQuestion.lnkLineEdit1P3Gen@")
            {
                // Always require explicit controller
                Controller = this,
                Id = string.Format("lnkLineEdit1P3Gen_{0}", rowIdxOptionsGrid),
                ParentElement = optionEditColumn,
                HelpText = lineEdit1P3GenHelpText,
                Title = lineEdit1P3GenHelpText,
                Text = lineEdit1P3GenHelpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
            
            // Sentence values serialization to html
            if (lnkLineEdit1P3Gen.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValuesConfiguration = new List<object>();
                StringFormatValueWrapper wrapper = lnkLineEdit1P3Gen.Text as StringFormatValueWrapper;
                
                foreach (var value in wrapper.Values)
                {
                    sentenceValuesConfiguration.Add(new
                    {
                        OriginalValue = string.Empty,
                        Value = value.HasValue ? value.Value.ToString() : string.Empty
                    });
                }
                
                lnkLineEdit1P3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
            }
            
            lnkLineEdit1P3Gen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger(
                modalDialogId: "EditOptionSupportModal", 
                height: 300, 
                width: 400, 
                scrollBar: false, 
                escClose: false, 
                modalClose: true, 
                showTitle: true, 
                loader: null, 
                iframeScrollBar: true
            , areaName: AREA_NAME, 
                controllerName: "CompanyRegistryConfigOptionEditSupport", 
                actionName: "Update", 
                arguments: new MVCViewArgumentCollection(new MVCViewArgument[]
                { new MVCViewArgument
                {
                    Name = "questionId",
                    Value = item.Value.Id
                }}
                )));
            return lnkLineEdit1P3Gen;
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeOptionsButtonsDivElement()
        {
            if (_divOptionsButtonsDiv == null)
            {
                _divOptionsButtonsDiv = new MVCViewDiv(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "divOptionsButtonsDiv",
                    ParentElement = _divOptionsContainer
                };

                _divOptionsButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeAddCustomFieldOptionButtonElement();
                _divOptionsButtonsDiv.ChildElements.Add(_btnAddCustomFieldOptionButton);
                
                InitializeRemoveCustomFieldOptionButtonElement();
                _divOptionsButtonsDiv.ChildElements.Add(_btnRemoveCustomFieldOptionButton);
            }
        }

        /// <summary>
        /// Creates new instance for 'AddCustomFieldOptionButton'.
        /// Content Metadata: <br />
        /// ShortDescription:'Add new'<br/>
        /// HelpText:'Add new'<br/>
        /// Prompt:'Add new'<br/>
        /// </summary>
        public virtual void InitializeAddCustomFieldOptionButtonElement()
        {
            if (_btnAddCustomFieldOptionButton == null)
            {
                StringValueWrapper btnAddCustomFieldOptionButtonHelpText = new StringValueWrapper("Add new");

                _btnAddCustomFieldOptionButton = new MVCViewButton("Community.Companies.ConfigureCustomFieldQuestion.btnAddCustomFieldOptionButton")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "btnAddCustomFieldOptionButton",
                    CssClass = "pull-right btn btn-secondary btn-sm",
                    ParentElement = _divOptionsButtonsDiv,
                    HelpText = btnAddCustomFieldOptionButtonHelpText,
                    Title = btnAddCustomFieldOptionButtonHelpText,
                    Text = btnAddCustomFieldOptionButtonHelpText
                };

                // Sentence values serialization to html
                if (_btnAddCustomFieldOptionButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesConfiguration = new List<object>();
                    StringFormatValueWrapper wrapper = _btnAddCustomFieldOptionButton.Text as StringFormatValueWrapper;
                    
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValuesConfiguration.Add(new
                        {
                            OriginalValue = string.Empty,
                            Value = value.HasValue ? value.Value.ToString() : string.Empty
                        });
                    }
                    
                    _btnAddCustomFieldOptionButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
                }

                _btnAddCustomFieldOptionButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger(
                    modalDialogId: "CompanyRegistryConfigOptionEditSupportModal", 
                    height: 300, 
                    width: 400, 
                    scrollBar: false, 
                    escClose: false, 
                    modalClose: true, 
                    showTitle: true, 
                    loader: null, 
                    iframeScrollBar: true
                    , areaName: AREA_NAME, 
                    controllerName: "CompanyRegistryConfigOptionEditSupport", 
                    actionName: "Create"));
            }
        }

        /// <summary>
        /// Creates new instance for 'RemoveCustomFieldOptionButton'.
        /// Content Metadata: <br />
        /// ShortDescription:'Remove Selected'<br/>
        /// HelpText:'Remove Selected'<br/>
        /// Prompt:'Remove Selected'<br/>
        /// </summary>
        public virtual void InitializeRemoveCustomFieldOptionButtonElement()
        {
            if (_btnRemoveCustomFieldOptionButton == null)
            {
                StringValueWrapper btnRemoveCustomFieldOptionButtonHelpText = new StringValueWrapper("Remove Selected");

                _btnRemoveCustomFieldOptionButton = new MVCViewButton("Community.Companies.ConfigureCustomFieldQuestion.btnRemoveCustomFieldOptionButton")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "btnRemoveCustomFieldOptionButton",
                    CssClass = "pull-right btn btn-secondary btn-sm",
                    ParentElement = _divOptionsButtonsDiv,
                    HelpText = btnRemoveCustomFieldOptionButtonHelpText,
                    Title = btnRemoveCustomFieldOptionButtonHelpText,
                    Text = btnRemoveCustomFieldOptionButtonHelpText
                };

                // Sentence values serialization to html
                if (_btnRemoveCustomFieldOptionButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesConfiguration = new List<object>();
                    StringFormatValueWrapper wrapper = _btnRemoveCustomFieldOptionButton.Text as StringFormatValueWrapper;
                    
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValuesConfiguration.Add(new
                        {
                            OriginalValue = string.Empty,
                            Value = value.HasValue ? value.Value.ToString() : string.Empty
                        });
                    }
                    
                    _btnRemoveCustomFieldOptionButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
                }

                _btnRemoveCustomFieldOptionButton.OnClick.Add(new MVCViewElementCallActionTrigger(
                   areaName: AREA_NAME, 
                   controllerName: CONTROLLER_NAME, 
                   actionName: "RemoveSelectedCustomFieldOptions", 
                   useAjax: true, 
                   blockForm: true, 
                   confirmMessage: null, 
                   method: HttpVerbs.Post, 
                   httpMethod: null, 
                   contentMethod: null, 
                   loader: null, 
                   arguments: new MVCViewArgumentCollection(new MVCViewArgument[]
                   {
                       new MVCViewArgument(){
                           Name = "grdOptionsGridSelection",
                           Value = new MVCViewSelectionArgumentValue(){GridId = GetId("grdOptionsGrid"), MultiSelection = true}
                       }
                   }))
               );
                GetServiceActionConfiguration(new string[] { "ConfigureCustomFieldQuestionSupport.RemoveSelectedCustomFieldOptions"}, _btnRemoveCustomFieldOptionButton);
            }
        }

        /// <summary>
        /// Initializer method that will create the controller element instances and tree nodes bound to view markup elements.
        /// This should not be called directly by the programer.
        /// </summary>
        public virtual void InitializeActionsDIvElement()
        {
            if (_divActionsDIv == null)
            {
                _divActionsDIv = new MVCViewDiv(null)
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "divActionsDIv",
                    CssClass = "FullWidth",
                    ParentElement = _frmFormSection
                };

                _divActionsDIv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeConfirmQuestionConfigurationElement();
                _divActionsDIv.ChildElements.Add(_btnConfirmQuestionConfiguration);
                
                InitializeCancelQuestionConfigurationElement();
                _divActionsDIv.ChildElements.Add(_btnCancelQuestionConfiguration);
            }
        }

        /// <summary>
        /// Creates new instance for 'ConfirmQuestionConfiguration'.
        /// Content Metadata: <br />
        /// ShortDescription:'Confirm'<br/>
        /// HelpText:'Confirm'<br/>
        /// Prompt:'Confirm'<br/>
        /// </summary>
        public virtual void InitializeConfirmQuestionConfigurationElement()
        {
            if (_btnConfirmQuestionConfiguration == null)
            {
                StringValueWrapper btnConfirmQuestionConfigurationHelpText = new StringValueWrapper("Confirm");

                _btnConfirmQuestionConfiguration = new MVCViewButton("Community.Companies.ConfigureCustomFieldQuestion.btnConfirmQuestionConfiguration")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "btnConfirmQuestionConfiguration",
                    CssClass = "ElementRightAlign FenlalioButton",
                    ParentElement = _divActionsDIv,
                    HelpText = btnConfirmQuestionConfigurationHelpText,
                    Title = btnConfirmQuestionConfigurationHelpText,
                    Text = btnConfirmQuestionConfigurationHelpText
                };

                // Sentence values serialization to html
                if (_btnConfirmQuestionConfiguration.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesConfiguration = new List<object>();
                    StringFormatValueWrapper wrapper = _btnConfirmQuestionConfiguration.Text as StringFormatValueWrapper;
                    
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValuesConfiguration.Add(new
                        {
                            OriginalValue = string.Empty,
                            Value = value.HasValue ? value.Value.ToString() : string.Empty
                        });
                    }
                    
                    _btnConfirmQuestionConfiguration.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
                }
                _btnConfirmQuestionConfiguration.OnClick.Add( new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ConfirmConfiguration", UseAjax = true, BlockForm = true});
                GetServiceActionConfiguration(new string[] { "ConfigureCustomFieldQuestionSupport.ConfirmConfiguration"}, _btnConfirmQuestionConfiguration);
            }
        }

        /// <summary>
        /// Creates new instance for 'CancelQuestionConfiguration'.
        /// Content Metadata: <br />
        /// ShortDescription:'Cancel'<br/>
        /// HelpText:'Cancel'<br/>
        /// Prompt:'Cancel'<br/>
        /// </summary>
        public virtual void InitializeCancelQuestionConfigurationElement()
        {
            if (_btnCancelQuestionConfiguration == null)
            {
                StringValueWrapper btnCancelQuestionConfigurationHelpText = new StringValueWrapper("Cancel");

                _btnCancelQuestionConfiguration = new MVCViewButton("Community.Companies.ConfigureCustomFieldQuestion.btnCancelQuestionConfiguration")
                {
                    // Always require explicit controller
                    Controller = this,
                    Id = "btnCancelQuestionConfiguration",
                    CssClass = "ElementRightAlign FenlalioButton",
                    ParentElement = _divActionsDIv,
                    HelpText = btnCancelQuestionConfigurationHelpText,
                    Title = btnCancelQuestionConfigurationHelpText,
                    Text = btnCancelQuestionConfigurationHelpText
                };

                // Sentence values serialization to html
                if (_btnCancelQuestionConfiguration.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesConfiguration = new List<object>();
                    StringFormatValueWrapper wrapper = _btnCancelQuestionConfiguration.Text as StringFormatValueWrapper;
                    
                    foreach (var value in wrapper.Values)
                    {
                        sentenceValuesConfiguration.Add(new
                        {
                            OriginalValue = string.Empty,
                            Value = value.HasValue ? value.Value.ToString() : string.Empty
                        });
                    }
                    
                    _btnCancelQuestionConfiguration.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesConfiguration);
                }

                _btnCancelQuestionConfiguration.OnClick.Add(new MVCViewElementCallActionTrigger(
                   areaName: AREA_NAME, 
                   controllerName: CONTROLLER_NAME, 
                   actionName: "CancelConfiguration", 
                   useAjax: true, 
                   blockForm: true, 
                   confirmMessage: null, 
                   method: HttpVerbs.Get)
               );
                GetServiceActionConfiguration(new string[] { "ConfigureCustomFieldQuestionSupport.CancelConfiguration"}, _btnCancelQuestionConfiguration);
            }
        }

        #endregion
        /// <inheritdoc />
        public override void InitializeElements()
        {
            base.InitializeElements();
            
            InitializeFormSectionElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Clean method that will nullify all element initializers.  
        /// This should not be called to initialize the controller in any way - it is here for the programer's convinience only.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmFormSection = null;

            _fdsConfigureQuestionFieldSet = null;

            _fdsConfigureQuestionFieldSetTblMainTable = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestion = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell1 = null;

            _lblQuestionLabel = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell2 = null;

            _txtQuestionTextBox = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionTdCell3 = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatory = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell1 = null;

            _lblQuestionMandatoryLabel = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell2 = null;

            _rdbgQuestionMandatoryValue = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionMandatoryTdCell3 = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidence = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell1 = null;

            _lblQuestionRequiresEvidenceLabel = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell2 = null;

            _rdbgQuestionRequiresEvidenceValue = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionRequiresEvidenceTdCell3 = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLine = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell1 = null;

            _lblQuestionOnlyOneLineLabel = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell2 = null;

            _rdbgQuestionOnlyOneLineValue = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowQuestionOnlyOneLineTdCell3 = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSize = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell1 = null;

            _lblQuestionMaxSizeLabel = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell2 = null;

            _nbxQuestionMaxSizeValue = null;

            _fdsConfigureQuestionFieldSetTblMainTableTrRowMaxSizeTdCell3 = null;

            _divOptionsContainer = null;

            _grdOptionsGrid = null;

            _divOptionsButtonsDiv = null;

            _btnAddCustomFieldOptionButton = null;

            _btnRemoveCustomFieldOptionButton = null;

            _divActionsDIv = null;

            _btnConfirmQuestionConfiguration = null;

            _btnCancelQuestionConfiguration = null;
        }

        /// <inheritdoc />
        protected override void SetModelDefaultValues()
        {
        }

        /// <inheritdoc />
        protected override void InitializeModelAttributes()
        {
            Model.Config.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigModel();
            Model.SelectedLines.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedLines.Value.InitializeChildNodes();
            Model.CompanyRegistryFieldOptionInEdition.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel();
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            if(!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach(var allowedLanguage in CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(allowedLanguage));
                }
            }
        }

        /// <summary>
        /// Returns a view result only sending changes to the field markup elements - treenode values that are 
        /// rendered in the view with 'changesOnly' parameter - the field that the control is in.
        /// This method implements the entire method body of the method '<see cref="AlneDex.Mvc.Community.Companies.Controllers.Generated.ConfigureCustomFieldQuestionSupportControllerGenerated.ConfirmConfiguration()">ConfirmConfiguration(frmData)</see>' - 'Confirm Configuration'
        /// For description see <see cref="ConfirmConfiguration()"/>
        /// </summary>
        /// <param name="frmData"> A FormCollection of the posted FORM data</param>
        /// <returns>ActionResult suitable for execution needed to perform this service - a partial view with changes only</returns>
        public ActionResult ConfirmConfiguration(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            UpdateValueNodes(frmData);

            // Update FormSection ReferenceDataVersionNorm (MVCViewReferenceDataEditorElement) 
            FormSectionUpdateReferenceDataVersionNorm();


            // The field holds all the validation information - so, if its valid the subordinates should be valid too.
            if(Model.IsValid)
            {
                using (var ctx = new NodeValidationContext())
                {
                    ctx.AddNode(Model.FieldInEdition.Value.Question);
                    AddValidationNodesForConfirmConfiguration();

                    bool hasErrors = !Model.Validate(null);
                    if(!hasErrors)
                    {
                        foreach(var node in ctx.Nodes)
                        {
                            if(!node.Validate(null) && node.ValidationMessages != null)
                            {
                                hasErrors = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        Model.IsValid = !hasErrors;
                    }
                }
            }

            // If field is valid, the subordinate nodes should also be valid.
            ActionResult result = new EmptyResult();
            if(Model.IsValid)
            {
                if(!HasCreditsToPerformAction("ConfigureCustomFieldQuestionSupport.ConfirmConfiguration"))
                {
                    AddCreditsInsufficientMessage();
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                    return result;
                }
                
                if(ExecuteBeforeActionMetaAction("ConfirmConfiguration"))
                {
                    result = ConfirmConfigurationInternal(frmData);

                    ExecuteAfterActionMetaAction("ConfirmConfiguration");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConfigureCustomFieldQuestionSupport.ConfirmConfiguration",CONTROLLER_NAME, "Community");
                    }
                    return result;
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmConfiguration");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                    return result;
                }
            }
            else
            {
            	if(Request.IsAjaxRequest())
	            {
    	        	return new EmptyResult();
        		}
           		InitializeElements();
				return View(ViewName, Model);
            }
        }


        /// <summary>
        /// Business logic for 'Confirm Configuration'.
        /// By default returns a view result of the specified control - reloads all controls. To be overriden
        /// by developer to implement actual business logic!
        /// </summary>
        /// <param name="frmData">A complete form collection of the source view (the view that initiated this action).</param>
        /// <returns>ActionResult suitable for execution needed to perform this service.</returns>
        protected virtual ActionResult ConfirmConfigurationInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }


        /// <summary>
        /// The controller method is passed to a NodeValidationContext. The nodes added through this method are then validated against the Model.
        /// Override in the partial class to add your own validation.
        /// </summary>
        protected virtual void AddValidationNodesForConfirmConfiguration()
        {
        }

        /// <summary>
        /// Performs modifications to the Model's http post collection of one specific type of a developer-defined subset of controls' data on the specified form.
        /// it should be called whenever the controller is beeing initialized by the
        /// 'Initialize' method.
        /// 
        /// You can define the subsets of controls whose incoming data should be updated through 'FormCollection frmData'. 
        /// In order to do that, see the pattern of the 'FillModelWithFormSectionFormData(frmData)' method.
        /// </summary>
        /// <param name="frmData">A complete form collection of the source view (the view that initiated this action).</param>
        public virtual void FillModelWithFormSectionFormData(FormCollection frmData)
        {
            // Update 'Form Section' (MVCViewForm) 
        }


        /// <summary>
        /// Performs modifications to the Model's http post collection of type 'MVCViewReferenceDataEditorElement' controls on the specified form.
        /// </summary>

        private void FormSectionUpdateReferenceDataVersionNorm()
        {
        }


        private void FormSectionExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Returns a view result of the current context - the view that this action is associated with.
        /// This method implements the entire method body of the method '<see cref="AlneDex.Mvc.Community.Companies.Controllers.Generated.ConfigureCustomFieldQuestionSupportControllerGenerated.Index()">Index(fieldGroupId, fieldName, dataType, isMandatory, isEditable, availableToBuyer, availableToSupplier)</see>' - defines the view of the control screen caller context
        /// For description see <see cref="Index()"/>
        /// </summary>
        /// <param name="fieldGroupId">No description provided in ServiceAction.</param>
        /// <param name="fieldName">No description provided in ServiceAction.</param>
        /// <param name="dataType">No description provided in ServiceAction.</param>
        /// <param name="isMandatory">No description provided in ServiceAction.</param>
        /// <param name="isEditable">No description provided in ServiceAction.</param>
        /// <param name="availableToBuyer">No description provided in ServiceAction.</param>
        /// <param name="availableToSupplier">No description provided in ServiceAction.</param>
        /// <returns>ActionResult suitable for execution needed to perform this service - a partial view</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? fieldGroupId, string fieldName, int? dataType, bool? isMandatory, bool? isEditable, bool? availableToBuyer, bool? availableToSupplier)
        {
            // Set action parameter properties
            _indexFieldGroupId = fieldGroupId;
            _indexFieldName = fieldName;
            _indexDataType = dataType;
            _indexIsMandatory = isMandatory;
            _indexIsEditable = isEditable;
            _indexAvailableToBuyer = availableToBuyer;
            _indexAvailableToSupplier = availableToSupplier;
            if(ModelStorageEnabled)
            {
                ProcessIndexBoundArguments();
                UpdateCurrentContextUrl();
            }

            if(Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            if(!HasCreditsToPerformAction("ConfigureCustomFieldQuestionSupport.Index"))
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            if(ExecuteBeforeActionMetaAction("Index"))
            {
                result = IndexInternal();

                ExecuteAfterActionMetaAction("Index");

                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConfigureCustomFieldQuestionSupport.Index",CONTROLLER_NAME, "Community");
                }
                return result;
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Index");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
        }


        /// <summary>
        /// Business logic for 'Index'.
        /// By default returns a view result of the specified control - reloads all controls. To be overriden
        /// by developer to implement actual business logic!
        /// </summary>
        /// <returns>ActionResult suitable for execution needed to perform this service.</returns>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Process the values of constructor bound arguments
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Returns a view result of the current context - the view that this action is associated with.
        /// This method implements the entire method body of the method '<see cref="AlneDex.Mvc.Community.Companies.Controllers.Generated.ConfigureCustomFieldQuestionSupportControllerGenerated.CancelConfiguration()">CancelConfiguration()</see>' - 'Cancel'
        /// For description see <see cref="CancelConfiguration()"/>
        /// </summary>
        /// <returns>ActionResult suitable for execution needed to perform this service - a partial view</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CancelConfiguration()
        {
            if(Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            if(!HasCreditsToPerformAction("ConfigureCustomFieldQuestionSupport.CancelConfiguration"))
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            if(ExecuteBeforeActionMetaAction("CancelConfiguration"))
            {
                result = CancelConfigurationInternal();

                ExecuteAfterActionMetaAction("CancelConfiguration");

                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConfigureCustomFieldQuestionSupport.CancelConfiguration",CONTROLLER_NAME, "Community");
                }
                return result;
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CancelConfiguration");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
        }


        /// <summary>
        /// Business logic for 'Cancel'.
        /// By default returns a view result of the specified control - reloads all controls. To be overriden
        /// by developer to implement actual business logic!
        /// </summary>
        /// <returns>ActionResult suitable for execution needed to perform this service.</returns>
        protected virtual ActionResult CancelConfigurationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Returns a view result of the current context - the view that this action is associated with.
        /// This method implements the entire method body of the method '<see cref="AlneDex.Mvc.Community.Companies.Controllers.Generated.ConfigureCustomFieldQuestionSupportControllerGenerated.RefreshOptionsGrid()">RefreshOptionsGrid()</see>' - Refresh the options datagrid
        /// For description see <see cref="RefreshOptionsGrid()"/>
        /// </summary>
        /// <returns>ActionResult suitable for execution needed to perform this service - a partial view</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshOptionsGrid()
        {
            if(Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            if(!HasCreditsToPerformAction("ConfigureCustomFieldQuestionSupport.RefreshOptionsGrid"))
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            if(ExecuteBeforeActionMetaAction("RefreshOptionsGrid"))
            {
                result = RefreshOptionsGridInternal();

                ExecuteAfterActionMetaAction("RefreshOptionsGrid");

                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConfigureCustomFieldQuestionSupport.RefreshOptionsGrid",CONTROLLER_NAME, "Community");
                }
                return result;
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RefreshOptionsGrid");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
        }


        /// <summary>
        /// Business logic for 'Refresh the options datagrid'.
        /// By default returns a view result of the specified control - reloads all controls. To be overriden
        /// by developer to implement actual business logic!
        /// </summary>
        /// <returns>ActionResult suitable for execution needed to perform this service.</returns>
        protected virtual ActionResult RefreshOptionsGridInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Returns a view result of the current context - the view that this action is associated with.
        /// This method implements the entire method body of the method '<see cref="AlneDex.Mvc.Community.Companies.Controllers.Generated.ConfigureCustomFieldQuestionSupportControllerGenerated.RemoveSelectedCustomFieldOptions()">RemoveSelectedCustomFieldOptions(grdOptionsGridSelection)</see>' - Remove Custom Field Options
        /// For description see <see cref="RemoveSelectedCustomFieldOptions()"/>
        /// </summary>
        /// <param name="grdOptionsGridSelection">No description provided in ServiceAction.</param>
        /// <returns>ActionResult suitable for execution needed to perform this service - a partial view</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveSelectedCustomFieldOptions(string grdOptionsGridSelection)
        {
            if(ModelStorageEnabled)
            {
                ProcessRemoveSelectedCustomFieldOptionsSelectionArguments(grdOptionsGridSelection);
                UpdateCurrentContextUrl();
            }

            if(Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            if(!HasCreditsToPerformAction("ConfigureCustomFieldQuestionSupport.RemoveSelectedCustomFieldOptions"))
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
            
            if(ExecuteBeforeActionMetaAction("RemoveSelectedCustomFieldOptions"))
            {
                result = RemoveSelectedCustomFieldOptionsInternal();

                ExecuteAfterActionMetaAction("RemoveSelectedCustomFieldOptions");

                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConfigureCustomFieldQuestionSupport.RemoveSelectedCustomFieldOptions",CONTROLLER_NAME, "Community");
                }
                return result;
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("RemoveSelectedCustomFieldOptions");

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
                return result;
            }
        }


        /// <summary>
        /// Business logic for 'Remove Custom Field Options'.
        /// By default returns a view result of the specified control - reloads all controls. To be overriden
        /// by developer to implement actual business logic!
        /// </summary>
        /// <returns>ActionResult suitable for execution needed to perform this service.</returns>
        protected virtual ActionResult RemoveSelectedCustomFieldOptionsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Process the values received by a selection list argument
        /// </summary>
        /// <param name="grdOptionsGridSelection">Selection argument 'grdOptionsGridSelection' received.</param>
        protected virtual void ProcessRemoveSelectedCustomFieldOptionsSelectionArguments(string grdOptionsGridSelection)
        {
            Model.SelectedLines.SetValueFromSelectionList(ParseGridSelection(grdOptionsGridSelection));
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OptionsGridOrderBy(string columnId, string sort, string grdOptionsGridSelection)
        {
            return OptionsGridOrderByInternal(columnId, sort, grdOptionsGridSelection);
        }

        protected virtual ActionResult OptionsGridOrderByInternal(string columnId, string sort, string grdOptionsGridSelection)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Gets whether the controller is a support controller
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }
    }
}
#pragma warning restore 1591
