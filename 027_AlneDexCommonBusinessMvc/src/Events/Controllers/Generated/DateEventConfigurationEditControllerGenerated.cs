/*
 * Serves the edit screen for one date event configuration. It builds a tree of view elements (a
 * form, a field set, a four-row table and a button bar) bound to the model's value nodes, and it
 * exposes the actions the page calls back. Each Initialize method creates its element only while
 * the backing field is null, and it attaches children after the parent field is set, so
 * InitializeElements reuses the cached tree until CleanElements clears it. Index stores its query
 * arguments, creates the model when model storage is enabled, and loads data from the events
 * service through InitModelInternal, FillInitModelRequestMessage and FillModel. Index, Save,
 * Cancel, RefreshNumberOfDaysRow and GetEventDataType, and SaveAndBack once its validation passes,
 * all run the same gate: a credit check, a before meta-action, the overridable Internal method, an
 * after meta-action and, on success, a credit record.
 */
using System;
using System.Linq;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Authorization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcBase.ModelInitialization;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Abstract controller typed on DateEventConfigurationEditModel. Subclasses change behaviour by
    /// overriding the virtual Initialize, Internal and hook methods, while the public actions keep
    /// their gate of credit check and meta-actions. The element fields below cache each built view
    /// element so that the null checks in the Initialize methods can find and reuse them.
    /// </summary>
    public abstract class DateEventConfigurationEditControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditModel>
    {
        /// <summary>
        /// Area, controller and view names that the overriding properties below return. AREA_NAME
        /// is also written straight into the Ajax, change and modal triggers, so changing it moves
        /// those calls as well. The button post triggers read the AreaName property instead.
        /// </summary>
        private const string AREA_NAME = "Events";
        private const string CONTROLLER_NAME = "DateEventConfigurationEdit";
        private const string VIEW_NAME = "DateEventConfigurationEdit";
        /// <summary>
        /// Perspective handed to the model. Index falls back to the Index perspective when this has
        /// no value, while CreateModel passes it on exactly as it is, null included.
        /// </summary>
        private Nullable<AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// Cached view elements. Each one is null until its Initialize method runs, and
        /// CleanElements sets it back to null. A new element field needs a matching reset in
        /// CleanElements; otherwise the old element survives a rebuild and keeps its ParentElement
        /// pointing at a discarded parent.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _fdsEventConfigurationEditFieldSet;
        protected MVCViewTable _fdsEventConfigurationEditFieldSetTblEventConfigurationTable;
        protected MVCViewTableRow _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1;
        protected MVCViewTableCell _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell1;
        protected MVCViewLabel _lblDateTypeLookUpLabel;
        protected MVCViewTableCell _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell2;
        protected MVCViewLookup _lkpDateTypeLookUp;
        protected MVCViewHidden _hdnDateTypeLookUpHidden;
        protected MVCViewTextBox _txtDateTypeLookUpText;
        protected MVCViewButton _btnDateTypeLookUpButton;
        protected MVCViewSpan _lkpDateTypeLookUpAcplautoSpnItemName;
        protected MVCViewTableCell _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2;
        protected MVCViewTableCell _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell1;
        protected MVCViewLabel _lblWhenToTriggerLabel;
        protected MVCViewTableCell _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell2;
        protected MVCViewSelect _selWhenToTriggerSelect;
        protected MVCViewTableCell _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell3;
        /// <summary>
        /// The number-of-days row has a named id instead of the positional Row3 pattern. Its
        /// visibility is computed from the trigger value; see InitializeNumberOfDaysRowElement.
        /// </summary>
        protected MVCViewTableRow _trNumberOfDaysRow;
        protected MVCViewTableCell _trNumberOfDaysRowTdCell1;
        protected MVCViewLabel _lblNumberOfDaysLabel;
        protected MVCViewTableCell _trNumberOfDaysRowTdCell2;
        protected MvcViewNumericBox _nbxNumberOfDaysNB;
        protected MVCViewTableCell _trNumberOfDaysRowTdCell3;
        protected MVCViewTableRow _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4;
        protected MVCViewTableCell _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell1;
        protected MVCViewLabel _lblRecipientsLabel;
        protected MVCViewTableCell _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell2;
        protected MVCViewSelect _selRecipientsSelect;
        protected MVCViewTableCell _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell3;
        protected MVCViewDiv _divButtonsDiv;
        protected MVCViewButton _btnSaveAndBackButton;
        protected MVCViewButton _btnCancelButton;
        /// <summary>
        /// Arguments of the latest Index call. They are kept in fields because the init request
        /// that needs them is built later, inside FillInitModelRequestMessage, after the model has
        /// been created.
        /// </summary>
        private Nullable<long> _indexId;
        private Nullable<long> _indexEventSubscriptionId;
        private string _indexEventCatalog;
        private string _indexParentModelKey;
        /// <summary>
        /// Arguments last received by RefreshNumberOfDaysRow and GetEventDataType. Each action
        /// assigns its field before any other step, so overrides of the bound-argument hooks and
        /// Internal methods can read them through the public properties below.
        /// </summary>
        private Nullable<WhenToTriggerDataContract> _refreshNumberOfDaysRowWhenToTriggerSelect;
        private string _getEventDataTypeInputText;
        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes; nothing in this class adds
        /// entries to it.
        /// </summary>
        private List<string> availableScreenCodes;
        public override string ReleaseName
        {
            get
            {
	            return "CommonBusiness";
            }
        }
        public override string AreaName
        { 
            get 
            {
	            return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
	            return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get
            {
	            return VIEW_NAME;
            }
        }
        /// <summary>
        /// Besides naming the screen, this value prefixes the credit keys recorded after successful
        /// actions. For example, Index records ScreenCode plus .DateEventConfigurationEdit.Index,
        /// which gives
        /// CommonBusiness.Events.DateEventConfigurationEdit.DateEventConfigurationEdit.Index.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonBusiness.Events.DateEventConfigurationEdit";
            }
        }

        				            /// <summary>
        				            /// Trigger value passed to RefreshNumberOfDaysRow. The action
        				            /// writes the backing field itself, so this setter is only
        				            /// needed by code that wants to set the value outside that
        				            /// action.
        				            /// </summary>
        				            public Nullable<WhenToTriggerDataContract> RefreshNumberOfDaysRowWhenToTriggerSelect
            {
                get
                {
	                return _refreshNumberOfDaysRowWhenToTriggerSelect;
                }
                set
                {
                    _refreshNumberOfDaysRowWhenToTriggerSelect = value;
                }
            }
            
				            /// <summary>
				            /// Text typed into the date-type lookup, as sent by the lookup's bind
				            /// trigger to GetEventDataType.
				            /// </summary>
				            public string GetEventDataTypeInputText
            {
                get
                {
	                return _getEventDataTypeInputText;
                }
                set
                {
                    _getEventDataTypeInputText = value;
                }
            }
            

		
		/// <summary>
		/// Returns the same list instance on every call and creates an empty one the first time, so
		/// anything a caller adds stays for the life of this controller instance.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
		    if (availableScreenCodes == null)
		    {
		        availableScreenCodes = new List<string>();
		    }
		
		    return availableScreenCodes;
		}
		
		protected override bool DisableAccessValidation()
		{
		    return true;
		}
		
		/// <summary>
		/// Root of the element tree. The form is assigned to its field before the field set is
		/// built, because the field set reads _frmMainForm as its ParentElement. The finished form
		/// is stored in ViewData under frmMainForm for the view. Thanks to the null guard, a second
		/// call neither rebuilds the form nor stores it again.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
		    if (_frmMainForm == null)
		    {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
		        // The child collection has to exist before the Add below; the field set's
		        // initializer only builds the child and does not attach it.
		        _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeEventConfigurationEditFieldSetElement();
		        _frmMainForm.ChildElements.Add(_fdsEventConfigurationEditFieldSet);
                
                base.ViewData["frmMainForm"] = _frmMainForm;
		    }
		}
		/// <summary>
		/// The caption New Date Configuration serves as help text, title and legend at once, and
		/// SentenceCode names the key for its help-text sentence. The child order set here is the
		/// order in ChildElements: the table first, then the button bar.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetElement()
		{
		    if (_fdsEventConfigurationEditFieldSet == null)
		    {
		        StringValueWrapper heTextFdsEventConfigurationEditFieldSet = new StringValueWrapper("New Date Configuration");
                _fdsEventConfigurationEditFieldSet = new MVCViewFieldSet("CommonBusiness.Events.DateEventConfigurationEdit.fdsEventConfigurationEditFieldSet")
                {
                    Controller = this,
                    Id = "fdsEventConfigurationEditFieldSet",
                    ParentElement = _frmMainForm,
                    HelpText = heTextFdsEventConfigurationEditFieldSet,
                    Title = heTextFdsEventConfigurationEditFieldSet,
                    Legend = heTextFdsEventConfigurationEditFieldSet,
                    SentenceCode = "CommonBusiness.Events.DateEventConfigurationEdit.fdsEventConfigurationEditFieldSet.ScreenElementHelpText"
                };

		        _fdsEventConfigurationEditFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        // Children are built only after _fdsEventConfigurationEditFieldSet is assigned,
		        // because both the table and the button div take it as their ParentElement.
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableElement();
		        _fdsEventConfigurationEditFieldSet.ChildElements.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTable);
		        InitializeButtonsDivElement();
		        _fdsEventConfigurationEditFieldSet.ChildElements.Add(_divButtonsDiv);
		    }
		}
		
		/// <summary>
		/// Builds the form table and appends its rows in display order: date type, trigger, number
		/// of days, recipients. Each row initializer runs before its Add, because the Add uses the
		/// field that the initializer sets.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableElement()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTable == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTable = new MVCViewTable(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable",
		            CssClass = "Form",
		            ParentElement = _fdsEventConfigurationEditFieldSet
		        };
                
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow1Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTable.ChildElements.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1);
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow2Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTable.ChildElements.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2);
		        InitializeNumberOfDaysRowElement();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTable.ChildElements.Add(_trNumberOfDaysRow);
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow4Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTable.ChildElements.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4);

		    }
		}
		
		/// <summary>
		/// Row 1 gets three cells, each created and then appended in turn. This Label, Field and
		/// Validation cell pattern, marked by the cells' CSS classes, repeats in every row of the
		/// table.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow1Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1 = new MVCViewTableRow(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow1",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTable
		        };
		        
	            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1.Cells = new MVCViewTableCellCollection();
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow1Cell1Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1.Cells.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell1);
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow1Cell2Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1.Cells.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell2);
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow1Cell3Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1.Cells.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell3);

		    }
		}

		/// <summary>
		/// Label cell of row 1; its only child is the Event label.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow1Cell1Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell1 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell1 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow1_tdCell1",
		            CssClass = "Label",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1
		        };

		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeDateTypeLookUpLabelElement();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell1.ChildElements.Add(_lblDateTypeLookUpLabel);

		    }
		}
		/// <summary>
		/// The label text is Event. AssociatedElementId points at txtDateTypeLookUpText, the id of
		/// the lookup's text box, so the label refers to the input and not to the lookup container.
		/// </summary>
		public virtual void InitializeDateTypeLookUpLabelElement()
		{
		    if (_lblDateTypeLookUpLabel == null)
		    {
	            StringValueWrapper _LblDateTypeLookUpTextLabel = new StringValueWrapper("Event");
                _lblDateTypeLookUpLabel = new MVCViewLabel("CommonBusiness.Events.DateEventConfigurationEdit.lblDateTypeLookUpLabel")
                {
                    Controller = this,
                    Id = "lblDateTypeLookUpLabel",
                    ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell1,
                    HelpText = _LblDateTypeLookUpTextLabel,
                    Title = _LblDateTypeLookUpTextLabel,
                    Text = _LblDateTypeLookUpTextLabel,
                    AssociatedElementId = "txtDateTypeLookUpText"
                };
                // Sentence values block. It runs only when the runtime type of Text is
                // StringFormatValueWrapper. Each wrapped value becomes one entry with an empty
                // HashKey and either the value or, when the value is missing, an empty string. The
                // list is then serialized into the data-sentencevalues attribute. The same block
                // repeats for the other labels and buttons.
                if (_lblDateTypeLookUpLabel.Text is StringFormatValueWrapper)
                {
                    #region Init Sentence Values

                    var _sentenceValuesLblDateTypeLookUpLabel = new List<object>();
                    foreach (IValueWrapper<string> value in (_lblDateTypeLookUpLabel.Text as StringFormatValueWrapper).Values)
                    {
                        _sentenceValuesLblDateTypeLookUpLabel.Add(new { HashKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _lblDateTypeLookUpLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesLblDateTypeLookUpLabel);

                    #endregion
                }
		    }
		}

		/// <summary>
		/// Field cell of row 1; it holds the whole date-type lookup composite.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow1Cell2Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell2 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell2 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow1_tdCell2",
		            CssClass = "Field",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1
		        };

		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeDateTypeLookUpElement();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell2.ChildElements.Add(_lkpDateTypeLookUp);

		    }
		}
		/// <summary>
		/// Builds the date-type lookup: a text box showing SelectedDateType's LovText, a hidden
		/// field carrying the configuration's EventDateType, an open button for a selection modal,
		/// and an autocomplete list. Its text and hidden value come from two different model nodes,
		/// so both must be kept in step when a type is chosen.
		/// </summary>
		public virtual void InitializeDateTypeLookUpElement()
		{
			MVCViewAutoCompleteRowCreator<DateEventConfigurationDateTypeModelValueNode> fillLookUpCreator = null;
		    if (_lkpDateTypeLookUp == null)
		    {
                _lkpDateTypeLookUp = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpDateTypeLookUp",
                    ValueNode = () => Model.SelectedDateType.Value.LovText,
                    IsEnabled = Model.LookUpOptions.Value.Count() > 1,
                    ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell2,
                    Value = Model.SelectedDateType.Value.LovText,
                    HiddenValue = Model.DateEventConfiguration.Value.EventDateType,
                    RemoveInputText = true,
                    BindTrigger = new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "DateEventConfigurationEdit",
                        ActionName = "GetEventDataType",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                        {
                            new MVCViewArgument
                            {
                                Name = "inputText",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _txtDateTypeLookUpText,
                                    AddEncodeUri = true
                                }
                            }
                        }),
                    }
                };

                // The hidden field, text box and button are built only after _lkpDateTypeLookUp is
                // assigned, because each of them sets its ParentElement to the lookup. After being
                // attached, each gets its Controller set to this controller again.
                InitializeDateTypeLookUpHiddenElement();
                _lkpDateTypeLookUp.HiddenField = _hdnDateTypeLookUpHidden;
		        _lkpDateTypeLookUp.HiddenField.Controller = this;
                InitializeDateTypeLookUpTextElement();
                _lkpDateTypeLookUp.TextField = _txtDateTypeLookUpText;
		        _lkpDateTypeLookUp.TextField.Controller = this;
                InitializeDateTypeLookUpButtonElement();
                _lkpDateTypeLookUp.OpenViewButton = _btnDateTypeLookUpButton;
		        _lkpDateTypeLookUp.OpenViewButton.Controller = this;
		        // AutoComplete is read from the lookup itself, so the lookup must already provide
		        // it when this line runs.
		        _lkpDateTypeLookUp.AutoComplete.Controller = this;
                _lkpDateTypeLookUp.DisplayButton = true;

		        if (fillLookUpCreator == null)
		        {
                    // Row creator. For a row index and an option item, it builds one autocomplete
                    // row with a single column. The column's data keys carry HiddenValue, set to
                    // the item's LovIdentifier, and TextValue, set to its LovText, and its only
                    // element is the name span. For row index 2, for example, the span id is
                    // lkpDateTypeLookUp_acplauto_spnItemName_2.
                    fillLookUpCreator = (rowIdxauto, item) =>
                    {
                        var _LkpDateTypeLookUpLkpRow = new MVCViewAutoCompleteRow(_lkpDateTypeLookUp.AutoComplete, rowIdxauto);

                        var _LkpDateTypeLookUpLkpColumn = new MVCViewAutoCompleteColumn(_LkpDateTypeLookUpLkpRow);
                        _LkpDateTypeLookUpLkpColumn.DataKeyValues.Add("HiddenValue", item.Value.LovIdentifier);
                        _LkpDateTypeLookUpLkpColumn.DataKeyValues.Add("TextValue", item.Value.LovText);
                        _LkpDateTypeLookUpLkpRow.Columns.Add(_LkpDateTypeLookUpLkpColumn);
                        
                        MVCViewSpan _LkpDateTypeLookUpAcplautoSpnItemName = InitializeDateTypeLookUpautoItemNameElement(_LkpDateTypeLookUpLkpRow, item, rowIdxauto);
                        _LkpDateTypeLookUpLkpColumn.Elements.Add(_LkpDateTypeLookUpAcplautoSpnItemName);

                        return _LkpDateTypeLookUpLkpRow;
                    };
		        }
		        MVCViewAutoCompleteRowCreator<DateEventConfigurationDateTypeModelValueNode> currentCreatorLookUp = fillLookUpCreator;
		        // The autocomplete rows come from Model.FilteredLookUpOptions, while the enabled
		        // check above counts Model.LookUpOptions. The list shown can therefore differ from
		        // the option set that decides whether the lookup is enabled.
		        _lkpDateTypeLookUp.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<DateEventConfigurationDateTypeModelValueNode, DateEventConfigurationDateTypeModel>(Model.FilteredLookUpOptions, currentCreatorLookUp);
                // This NodeId assignment replaces the one made earlier in this method by
                // InitializeDateTypeLookUpTextElement, so the LovText node ends up named
                // lkpDateTypeLookUp and labelled Date to configure. Unlike that earlier
                // assignment, this one runs without any HasValue or IsEnabled check.
                var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedDateType.Value.LovText);
                nodeIdentifier.Name = "lkpDateTypeLookUp";
                Model.SelectedDateType.Value.LovText.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new StringValueWrapper("Date to configure");
                // A separate label with the id DateTypeLookUpLabel, carrying the node label text,
                // becomes the lookup's associated label. It is not added to any cell, and it is
                // distinct from the visible Event label in the first cell.
                var lblLookUpAux = new MVCViewLabel(null) { Id = "DateTypeLookUpLabel", Controller = this, Text = nodeIdentifier.Label };
                _lkpDateTypeLookUp.AssociatedLabel = lblLookUpAux;
		    }
		}
		
		/// <summary>
		/// Hidden field bound to EventDateType. The node identifier is attached only when the
		/// configuration has a value and the node exists and is enabled. The identifier is named
		/// txtDateTypeLookUpText, which is the text box's id and not this hidden field's id.
		/// </summary>
		public virtual void InitializeDateTypeLookUpHiddenElement()
		{
		    if (_hdnDateTypeLookUpHidden == null)
		    {
                _hdnDateTypeLookUpHidden = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnDateTypeLookUpHidden",
                    Name = "hdnDateTypeLookUpHidden",
                    ValueNode = () => Model.DateEventConfiguration.Value.EventDateType,
                    ParentElement = _lkpDateTypeLookUp,
                    Value = Model.DateEventConfiguration.Value.EventDateType
                };
		        if (Model.DateEventConfiguration.HasValue && Model.DateEventConfiguration.Value.EventDateType != null && Model.DateEventConfiguration.Value.EventDateType.IsEnabled)
		        {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier((INode)Model.DateEventConfiguration.Value.EventDateType);
                    nodeIdentifier.Name = "txtDateTypeLookUpText";
                    Model.DateEventConfiguration.Value.EventDateType.NodeId = nodeIdentifier;
                }
		    }
		}

		/// <summary>
		/// Text box bound to SelectedDateType's LovText, with input limited to 200 characters. Its
		/// help text and title are empty strings. The node identifier it attaches is overwritten
		/// later in InitializeDateTypeLookUpElement.
		/// </summary>
		public virtual void InitializeDateTypeLookUpTextElement()
		{
		    if (_txtDateTypeLookUpText == null)
		    {
	            StringValueWrapper txtTextDateTypeLookUpText = new StringValueWrapper("");
                _txtDateTypeLookUpText = new MVCViewTextBox("CommonBusiness.Events.DateEventConfigurationEdit.txtDateTypeLookUpText")
                {
                    Controller = this,
                    Id = "txtDateTypeLookUpText",
                    Name = "txtDateTypeLookUpText",
                    ValueNode = () => Model.SelectedDateType.Value.LovText,
                    ParentElement = _lkpDateTypeLookUp,
                    HelpText = txtTextDateTypeLookUpText,
                    Title = txtTextDateTypeLookUpText,
                    Value = Model.SelectedDateType.Value.LovText,
                    MaxLength = 200,
                };
                if(Model.SelectedDateType.HasValue && Model.SelectedDateType.Value.LovText != null && Model.SelectedDateType.Value.LovText.IsEnabled)
		        {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier((INode)Model.SelectedDateType.Value.LovText);
                    nodeIdentifier.Name = "txtDateTypeLookUpText";
                    Model.SelectedDateType.Value.LovText.NodeId = nodeIdentifier;
                }
            }
		}

		/// <summary>
		/// Open button of the lookup. Its Text is not set in the initializer, so whether the
		/// sentence-values block below runs depends on the button's default Text.
		/// </summary>
		public virtual void InitializeDateTypeLookUpButtonElement()
		{
		    if (_btnDateTypeLookUpButton == null)
		    {
                _btnDateTypeLookUpButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnDateTypeLookUpButton",
                    ParentElement = _lkpDateTypeLookUp
                };


		        #region Init Sentence Values

		        if (_btnDateTypeLookUpButton.Text is StringFormatValueWrapper)
		        {

		            var sentenceValuesBtnDateTypeLookUpButton = new List<object>();

		            foreach (IValueWrapper<string> value in (_btnDateTypeLookUpButton.Text as StringFormatValueWrapper).Values)
		            {
		                sentenceValuesBtnDateTypeLookUpButton.Add(new { HashKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
		            }

		            _btnDateTypeLookUpButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesBtnDateTypeLookUpButton);

		        }

                #endregion

		        // A click opens the Select action of SelectDateEventTypeSupport in the Events area
		        // inside the modal DateEventTypeToSelectModal, 600 wide by 400 high. EscClose is
		        // false, so the Escape key does not close it; ModalClose is true and the title is
		        // shown.
		        _btnDateTypeLookUpButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
		            {
		                ModalDialogId = "DateEventTypeToSelectModal",
		                DialogHeight = 400,
		                DialogWidth = 600,
		                ScrollBar = false,
		                EscClose = false,
		                ModalClose = true,
		                ShowTitle = true,
		                IframeScrollBar = true,
		                AreaName = AREA_NAME,
		                ControllerName = "SelectDateEventTypeSupport",
		                ActionName = "Select"
		            }
		        );
		    }
		}

		/// <summary>
		/// Builds the name span for one autocomplete row; the row creator lambda calls it once per
		/// row. Appending rowIdxauto to the id keeps the ids unique across rows. The span shows the
		/// item's LovText only when the item has a value and its LovText exists and has a value;
		/// otherwise its text is null.
		/// </summary>
		public virtual MVCViewSpan InitializeDateTypeLookUpautoItemNameElement(MVCViewElement parent, DateEventConfigurationDateTypeModelValueNode item, int rowIdxauto)
		{
		    var _LkpDateTypeLookUpAcplautoSpnItemName = new MVCViewSpan(null)
		    {
		        Controller = this,
		        Id = String.Format("lkpDateTypeLookUp_acplauto_spnItemName_{0}", rowIdxauto),
		        ValueNode = () => item.Value.LovText,
				ParentElement = parent
		    };
	            
		    _LkpDateTypeLookUpAcplautoSpnItemName.Text = (item.HasValue && item.Value.LovText != null && item.Value.LovText.HasValue) ? item.Value.LovText : null;

		    if (_LkpDateTypeLookUpAcplautoSpnItemName.Text is StringFormatValueWrapper)
		    {
		        var _sentenceValuesLkpDateTypeLookUpAcplautoSpnItemName = new List<object>();

		        foreach (IValueWrapper<string> value in (_LkpDateTypeLookUpAcplautoSpnItemName.Text as StringFormatValueWrapper).Values)
		        {
		            _sentenceValuesLkpDateTypeLookUpAcplautoSpnItemName.Add(new { HashKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
		        }

		        _LkpDateTypeLookUpAcplautoSpnItemName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesLkpDateTypeLookUpAcplautoSpnItemName);

		    }

		    // The node identifier gets the same name as the span id, so for row 3 both are
		    // lkpDateTypeLookUp_acplauto_spnItemName_3. Disabled or missing LovText nodes get no
		    // identifier.
		    if (item.HasValue && item.Value.LovText != null && item.Value.LovText.IsEnabled)
		    {
                var nodeIdentifier = new MVCViewElementNodeIdentifier((INode)item.Value.LovText);
                nodeIdentifier.Name = String.Format("lkpDateTypeLookUp_acplauto_spnItemName_{0}", rowIdxauto);
                item.Value.LovText.NodeId = nodeIdentifier;
            }

		    return _LkpDateTypeLookUpAcplautoSpnItemName;
		}

		/// <summary>
		/// Validation cell of row 1. No child elements are added to it.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow1Cell3Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell3 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell3 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow1_tdCell3",
		            CssClass = "Validation",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1
		        };

		    }
		}

		/// <summary>
		/// Row 2 carries the trigger label, the trigger select and a validation cell, added in that
		/// order.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow2Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2 = new MVCViewTableRow(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow2",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTable
		        };
		        
	            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2.Cells = new MVCViewTableCellCollection();
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow2Cell1Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2.Cells.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell1);
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow2Cell2Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2.Cells.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell2);
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow2Cell3Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2.Cells.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell3);

		    }
		}

		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow2Cell1Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell1 == null)
		    {
		        // Label cell of row 2.
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell1 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow2_tdCell1",
		            CssClass = "Label",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2
		        };

		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeWhenToTriggerLabelElement();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell1.ChildElements.Add(_lblWhenToTriggerLabel);

		    }
		}
		/// <summary>
		/// The label text is Trigger, linked by AssociatedElementId to the select's id
		/// selWhenToTriggerSelect.
		/// </summary>
		public virtual void InitializeWhenToTriggerLabelElement()
		{
		    if (_lblWhenToTriggerLabel == null)
		    {
	            StringValueWrapper _LblDateEventConfigurationEditTextLabel = new StringValueWrapper("Trigger");
                _lblWhenToTriggerLabel = new MVCViewLabel("CommonBusiness.Events.DateEventConfigurationEdit.lblWhenToTriggerLabel")
                {
                    Controller = this,
                    Id = "lblWhenToTriggerLabel",
                    ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell1,
                    HelpText = _LblDateEventConfigurationEditTextLabel,
                    Title = _LblDateEventConfigurationEditTextLabel,
                    Text = _LblDateEventConfigurationEditTextLabel,
                    AssociatedElementId = "selWhenToTriggerSelect"
                };
                if (_lblWhenToTriggerLabel.Text is StringFormatValueWrapper)
                {
                    #region Init Sentence Values

                    var _sentenceValuesLblWhenToTriggerLabel = new List<object>();
                    foreach (IValueWrapper<string> value in (_lblWhenToTriggerLabel.Text as StringFormatValueWrapper).Values)
                    {
                        _sentenceValuesLblWhenToTriggerLabel.Add(new { HashKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _lblWhenToTriggerLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesLblWhenToTriggerLabel);

                    #endregion
                }
		    }
		}

		/// <summary>
		/// Field cell of row 2. It is initialized after the label cell, so the select can take
		/// _lblWhenToTriggerLabel as its associated label.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow2Cell2Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell2 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell2 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow2_tdCell2",
		            CssClass = "Field",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2
		        };

		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeWhenToTriggerSelectElement();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell2.ChildElements.Add(_selWhenToTriggerSelect);

		    }
		}
		/// <summary>
		/// Trigger select bound to WhenToTrigger, with options taken from Model.TriggerOptions.
		/// Each option's sentence code is CommonBusiness.Events.WhenToTrigger plus the enum member
		/// name; its text is that name and its value is the member's integer. For a member Foo with
		/// value 3, the text is Foo and the posted value is 3. An option is marked selected when it
		/// equals the configuration's current trigger.
		/// </summary>
		public virtual void InitializeWhenToTriggerSelectElement()
		{
		    if (_selWhenToTriggerSelect == null)
		    {
	            StringValueWrapper selSelectWhenToTriggerSelect = new StringValueWrapper("");
                _selWhenToTriggerSelect = new MVCViewSelect("CommonBusiness.Events.DateEventConfigurationEdit.selWhenToTriggerSelect")
                {
                    Controller = this,
                    Id = "selWhenToTriggerSelect",
                    Name = "selWhenToTriggerSelect",
                    ValueNode = () => Model.DateEventConfiguration.Value.WhenToTrigger,
                    ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell2,
                    HelpText = selSelectWhenToTriggerSelect,
                    Title = selSelectWhenToTriggerSelect,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,

                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<WhenToTriggerValueNode, Nullable<WhenToTriggerDataContract>>(Model.TriggerOptions, (itemWhenToTriggerSelect) =>
                    { 
		                return new MVCViewOption("CommonBusiness.Events.WhenToTrigger." + @itemWhenToTriggerSelect.Value.ToString())
		                {
		                    Text = new StringValueWrapper(@itemWhenToTriggerSelect.Value.ToString()),
		                    Value = new StringValueWrapper(((int)@itemWhenToTriggerSelect.Value.Value).ToString()),
		                    Selected = Model.DateEventConfiguration.Value.WhenToTrigger.HasValue && Model.DateEventConfiguration.Value.WhenToTrigger.Value.Equals(@itemWhenToTriggerSelect.Value)
		                };
		            })
                };
                // Registers the CommonBusiness.Events.WhenToTrigger prefix used by the option
                // sentence codes above. AddIfNew keeps a rebuilt select from registering it a
                // second time.
                IncludedScreenCodes.AddIfNew("CommonBusiness.Events.WhenToTrigger");
                _selWhenToTriggerSelect.AssociatedLabel = _lblWhenToTriggerLabel;
                // On change, calls RefreshNumberOfDaysRow with an Ajax GET, sending the select's
                // current value. BlockForm is false, so the form stays usable during the call. The
                // value is sent as the option's integer, which binds back to the action's
                // Nullable<WhenToTriggerDataContract> parameter.
                _selWhenToTriggerSelect.OnChange.Add(new MVCViewElementCallActionTrigger 
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DateEventConfigurationEdit",
                    ActionName = "RefreshNumberOfDaysRow",
                    UseAjax = true,
                    BlockForm = false,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    {
                        new MVCViewArgument
                        {
                            Name = "whenToTriggerSelect",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _selWhenToTriggerSelect,
                                AddEncodeUri = true
                            }
                        }
                    }),
                });

		        // The node identifier repeats the visible label's text and sentence code, so both
		        // refer to the same field. It is attached only to an existing, enabled node.
		        if (Model.DateEventConfiguration.HasValue && Model.DateEventConfiguration.Value.WhenToTrigger != null && Model.DateEventConfiguration.Value.WhenToTrigger.IsEnabled)
		        {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier((INode)Model.DateEventConfiguration.Value.WhenToTrigger);
                    nodeIdentifier.Name = "selWhenToTriggerSelect";
                    nodeIdentifier.Label = new StringValueWrapper("Trigger");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("CommonBusiness.Events.DateEventConfigurationEdit.lblWhenToTriggerLabel");
                    Model.DateEventConfiguration.Value.WhenToTrigger.NodeId = nodeIdentifier;
                }
		        // Passes the RefreshNumberOfDaysRow action key together with the select, the same
		        // action that its change trigger calls.
		        this.GetServiceActionConfiguration(new string[] { "DateEventConfigurationEdit.RefreshNumberOfDaysRow" }, _selWhenToTriggerSelect);
            }
		}

		/// <summary>
		/// Validation cell of row 2, left without child elements.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow2Cell3Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell3 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell3 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow2_tdCell3",
		            CssClass = "Validation",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2
		        };

		    }
		}

		/// <summary>
		/// The number-of-days row with its three cells. IsVisible wraps a delegate, so its value is
		/// recomputed from the model each time it is read, not fixed at build time.
		/// </summary>
		public virtual void InitializeNumberOfDaysRowElement()
		{
		    if (_trNumberOfDaysRow == null)
		    {
                _trNumberOfDaysRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trNumberOfDaysRow",
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => (Model.DateEventConfiguration.Value.WhenToTrigger != null && Model.DateEventConfiguration.Value.WhenToTrigger.Value.HasValue) ? !Model.DateEventConfiguration.Value.WhenToTrigger.Value.Equals((WhenToTriggerDataContract)1) : false),
                    ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTable
                };
		        
	            _trNumberOfDaysRow.Cells = new MVCViewTableCellCollection();
		        InitializeNumberOfDaysRowCell1Element();
		        _trNumberOfDaysRow.Cells.Add(_trNumberOfDaysRowTdCell1);
		        InitializeNumberOfDaysRowCell2Element();
		        _trNumberOfDaysRow.Cells.Add(_trNumberOfDaysRowTdCell2);
		        InitializeNumberOfDaysRowCell3Element();
		        _trNumberOfDaysRow.Cells.Add(_trNumberOfDaysRowTdCell3);

		    }
		}

		/// <summary>
		/// Label cell of the number-of-days row.
		/// </summary>
		public virtual void InitializeNumberOfDaysRowCell1Element()
		{
		    if (_trNumberOfDaysRowTdCell1 == null)
		    {
		        _trNumberOfDaysRowTdCell1 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "trNumberOfDaysRow_tdCell1",
		            CssClass = "Label",
		            ParentElement = _trNumberOfDaysRow
		        };

		        _trNumberOfDaysRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeNumberOfDaysLabelElement();
		        _trNumberOfDaysRowTdCell1.ChildElements.Add(_lblNumberOfDaysLabel);

		    }
		}
		/// <summary>
		/// The label text is Days, linked by AssociatedElementId to the numeric box
		/// nbxNumberOfDaysNB.
		/// </summary>
		public virtual void InitializeNumberOfDaysLabelElement()
		{
		    if (_lblNumberOfDaysLabel == null)
		    {
	            StringValueWrapper _LblNumberOfDaysTextLabel = new StringValueWrapper("Days");
                _lblNumberOfDaysLabel = new MVCViewLabel("CommonBusiness.Events.DateEventConfigurationEdit.lblNumberOfDaysLabel")
                {
                    Controller = this,
                    Id = "lblNumberOfDaysLabel",
                    ParentElement = _trNumberOfDaysRowTdCell1,
                    HelpText = _LblNumberOfDaysTextLabel,
                    Title = _LblNumberOfDaysTextLabel,
                    Text = _LblNumberOfDaysTextLabel,
                    AssociatedElementId = "nbxNumberOfDaysNB"
                };
                if (_lblNumberOfDaysLabel.Text is StringFormatValueWrapper)
                {
                    #region Init Sentence Values

                    var _sentenceValuesLblNumberOfDaysLabel = new List<object>();
                    foreach (IValueWrapper<string> value in (_lblNumberOfDaysLabel.Text as StringFormatValueWrapper).Values)
                    {
                        _sentenceValuesLblNumberOfDaysLabel.Add(new { HashKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _lblNumberOfDaysLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesLblNumberOfDaysLabel);

                    #endregion
                }
		    }
		}

		/// <summary>
		/// Field cell of the number-of-days row. It is built after the label cell, because the
		/// numeric box takes _lblNumberOfDaysLabel as its associated label.
		/// </summary>
		public virtual void InitializeNumberOfDaysRowCell2Element()
		{
		    if (_trNumberOfDaysRowTdCell2 == null)
		    {
		        _trNumberOfDaysRowTdCell2 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "trNumberOfDaysRow_tdCell2",
		            CssClass = "Field",
		            ParentElement = _trNumberOfDaysRow
		        };

		        _trNumberOfDaysRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeNumberOfDaysNBElement();
		        _trNumberOfDaysRowTdCell2.ChildElements.Add(_nbxNumberOfDaysNB);

		    }
		}
		/// <summary>
		/// Numeric box bound to NumberOfDays, with no input mask.
		/// </summary>
		public virtual void InitializeNumberOfDaysNBElement()
		{
		    if (_nbxNumberOfDaysNB == null)
		    {
	            StringValueWrapper nbxNumberNumberOfDaysNB = new StringValueWrapper("");
                _nbxNumberOfDaysNB = new MvcViewNumericBox("CommonBusiness.Events.DateEventConfigurationEdit.nbxNumberOfDaysNB")
                {
                    Controller = this,
                    Id = "nbxNumberOfDaysNB",
                    Name = "nbxNumberOfDaysNB",
                    ValueNode = () => Model.DateEventConfiguration.Value.NumberOfDays,
                    ParentElement = _trNumberOfDaysRowTdCell2,
                    HelpText = nbxNumberNumberOfDaysNB,
                    Title = nbxNumberNumberOfDaysNB,
                    AssociatedLabel = _lblNumberOfDaysLabel,
                    MaskType = NumberDataMask.NoMask,
		            Value = Model.DateEventConfiguration.Value.NumberOfDays,
                    MinValue = (Model.DateEventConfiguration.Value.NumberOfDays != null)
                             ? Model.DateEventConfiguration.Value.NumberOfDays.MinValue != null
                             ? Model.DateEventConfiguration.Value.NumberOfDays.MinValue.HasValue
                             ? Model.DateEventConfiguration.Value.NumberOfDays.MinValue
                             : null : null : null,
                    MaxValue = (Model.DateEventConfiguration.Value.NumberOfDays != null)
                             ? Model.DateEventConfiguration.Value.NumberOfDays.MaxValue != null
                             ? Model.DateEventConfiguration.Value.NumberOfDays.MaxValue.HasValue
                             ? Model.DateEventConfiguration.Value.NumberOfDays.MaxValue
                             : null : null : null,
                };

		        // As with the trigger, the identifier repeats the Days label and its sentence
		        // code, and it is attached only to an existing, enabled node.
		        if (Model.DateEventConfiguration.HasValue && Model.DateEventConfiguration.Value.NumberOfDays != null && Model.DateEventConfiguration.Value.NumberOfDays.IsEnabled)
		        {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier((INode)Model.DateEventConfiguration.Value.NumberOfDays);
                    nodeIdentifier.Name = "nbxNumberOfDaysNB";
                    nodeIdentifier.Label = new StringValueWrapper("Days");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("CommonBusiness.Events.DateEventConfigurationEdit.lblNumberOfDaysLabel");
                    Model.DateEventConfiguration.Value.NumberOfDays.NodeId = nodeIdentifier;
                }
            }
		}

		/// <summary>
		/// Validation cell of the number-of-days row, left without child elements.
		/// </summary>
		public virtual void InitializeNumberOfDaysRowCell3Element()
		{
		    if (_trNumberOfDaysRowTdCell3 == null)
		    {
		        _trNumberOfDaysRowTdCell3 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "trNumberOfDaysRow_tdCell3",
		            CssClass = "Validation",
		            ParentElement = _trNumberOfDaysRow
		        };

		    }
		}

		/// <summary>
		/// Row 4 carries the recipients label, the recipients select and a validation cell.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow4Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4 = new MVCViewTableRow(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow4",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTable
		        };
		        
	            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4.Cells = new MVCViewTableCellCollection();
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow4Cell1Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4.Cells.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell1);
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow4Cell2Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4.Cells.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell2);
		        InitializeEventConfigurationEditFieldSetEventConfigurationTableRow4Cell3Element();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4.Cells.Add(_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell3);

		    }
		}

		/// <summary>
		/// Label cell of row 4.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow4Cell1Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell1 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell1 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow4_tdCell1",
		            CssClass = "Label",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4
		        };

		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeRecipientsLabelElement();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell1.ChildElements.Add(_lblRecipientsLabel);

		    }
		}
		/// <summary>
		/// The label text is Recipients, linked by AssociatedElementId to selRecipientsSelect.
		/// </summary>
		public virtual void InitializeRecipientsLabelElement()
		{
		    if (_lblRecipientsLabel == null)
		    {
	            StringValueWrapper _LblDateEventConfigurationEditTextLabel = new StringValueWrapper("Recipients");
                _lblRecipientsLabel = new MVCViewLabel("CommonBusiness.Events.DateEventConfigurationEdit.lblRecipientsLabel")
                {
                    Controller = this,
                    Id = "lblRecipientsLabel",
                    ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell1,
                    HelpText = _LblDateEventConfigurationEditTextLabel,
                    Title = _LblDateEventConfigurationEditTextLabel,
                    Text = _LblDateEventConfigurationEditTextLabel,
                    AssociatedElementId = "selRecipientsSelect"
                };
                if (_lblRecipientsLabel.Text is StringFormatValueWrapper)
                {
                    #region Init Sentence Values

                    var _sentenceValuesLblRecipientsLabel = new List<object>();
                    foreach (IValueWrapper<string> value in (_lblRecipientsLabel.Text as StringFormatValueWrapper).Values)
                    {
                        _sentenceValuesLblRecipientsLabel.Add(new { HashKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _lblRecipientsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesLblRecipientsLabel);

                    #endregion
                }
		    }
		}

		/// <summary>
		/// Field cell of row 4.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow4Cell2Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell2 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell2 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow4_tdCell2",
		            CssClass = "Field",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4
		        };

		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeRecipientsSelectElement();
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell2.ChildElements.Add(_selRecipientsSelect);

		    }
		}
		/// <summary>
		/// Recipients select bound to EventRecipient, with options taken from
		/// Model.RecipientsOptions. The options follow the trigger select's scheme under the
		/// CommonBusiness.Events.EventRecipients prefix. Unlike the trigger select, it has no
		/// change trigger and makes no service action call.
		/// </summary>
		public virtual void InitializeRecipientsSelectElement()
		{
		    if (_selRecipientsSelect == null)
		    {
	            StringValueWrapper selSelectRecipientsSelect = new StringValueWrapper("");
                _selRecipientsSelect = new MVCViewSelect("CommonBusiness.Events.DateEventConfigurationEdit.selRecipientsSelect")
                {
                    Controller = this,
                    Id = "selRecipientsSelect",
                    Name = "selRecipientsSelect",
                    ValueNode = () => Model.DateEventConfiguration.Value.EventRecipient,
                    ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell2,
                    HelpText = selSelectRecipientsSelect,
                    Title = selSelectRecipientsSelect,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,

                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EventRecipientsValueNode, Nullable<EventRecipientsDataContract>>(Model.RecipientsOptions, (itemRecipientsSelect) =>
                    { 
		                return new MVCViewOption("CommonBusiness.Events.EventRecipients." + @itemRecipientsSelect.Value.ToString())
		                {
		                    Text = new StringValueWrapper(@itemRecipientsSelect.Value.ToString()),
		                    Value = new StringValueWrapper(((int)@itemRecipientsSelect.Value.Value).ToString()),
		                    Selected = Model.DateEventConfiguration.Value.EventRecipient.HasValue && Model.DateEventConfiguration.Value.EventRecipient.Value.Equals(@itemRecipientsSelect.Value)
		                };
		            })
                };
                IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventRecipients");
                _selRecipientsSelect.AssociatedLabel = _lblRecipientsLabel;
		        if (Model.DateEventConfiguration.HasValue && Model.DateEventConfiguration.Value.EventRecipient != null && Model.DateEventConfiguration.Value.EventRecipient.IsEnabled)
		        {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier((INode)Model.DateEventConfiguration.Value.EventRecipient);
                    nodeIdentifier.Name = "selRecipientsSelect";
                    nodeIdentifier.Label = new StringValueWrapper("Recipients");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("CommonBusiness.Events.DateEventConfigurationEdit.lblRecipientsLabel");
                    Model.DateEventConfiguration.Value.EventRecipient.NodeId = nodeIdentifier;
                }
            }
		}

		/// <summary>
		/// Validation cell of row 4, left without child elements.
		/// </summary>
		public virtual void InitializeEventConfigurationEditFieldSetEventConfigurationTableRow4Cell3Element()
		{
		    if (_fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell3 == null)
		    {
		        _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell3 = new MVCViewTableCell(null)
		        {
		            Controller = this,
		            Id = "fdsEventConfigurationEditFieldSet_tblEventConfigurationTable_trRow4_tdCell3",
		            CssClass = "Validation",
		            ParentElement = _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4
		        };

		    }
		}

		/// <summary>
		/// Button bar, with Save and Back added before Cancel. Both buttons carry the FloatRight
		/// CSS class.
		/// </summary>
		public virtual void InitializeButtonsDivElement()
		{
		    if (_divButtonsDiv == null)
		    {
                _divButtonsDiv = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divButtonsDiv",
                    ParentElement = _fdsEventConfigurationEditFieldSet
                };
		        _divButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeSaveAndBackButtonElement();
		        _divButtonsDiv.ChildElements.Add(_btnSaveAndBackButton);
		        InitializeCancelButtonElement();
		        _divButtonsDiv.ChildElements.Add(_btnCancelButton);

		    }
		}
		/// <summary>
		/// Save and Back button; its caption is used for the text, title and help text.
		/// </summary>
		public virtual void InitializeSaveAndBackButtonElement()
		{
		    if (_btnSaveAndBackButton == null)
		    {
	            StringValueWrapper txtTextSaveAndBackButton = new StringValueWrapper("Save and Back");
                _btnSaveAndBackButton = new MVCViewButton("CommonBusiness.Events.DateEventConfigurationEdit.btnSaveAndBackButton")
                {
                    Controller = this,
                    Id = "btnSaveAndBackButton",
                    CssClass = "btn btn-sm btn-main FloatRight",
                    ParentElement = _divButtonsDiv,
                    HelpText = txtTextSaveAndBackButton,
                    Title = txtTextSaveAndBackButton,
                    Text = txtTextSaveAndBackButton
                };
                if (_btnSaveAndBackButton.Text is StringFormatValueWrapper)
                {
                    #region Init Sentence Values

                    var _sentenceValuesBtnSaveAndBackButton = new List<object>();
                    foreach (IValueWrapper<string> value in (_btnSaveAndBackButton.Text as StringFormatValueWrapper).Values)
                    {
                        _sentenceValuesBtnSaveAndBackButton.Add(new { HashKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _btnSaveAndBackButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesBtnSaveAndBackButton);

                    #endregion
                }
                // A click posts the form to SaveAndBack by Ajax, since BypassFormSubmit is false,
                // and blocks the form during the call. The area and controller come from the
                // AreaName and ControllerName properties, so overriding those properties redirects
                // the post.
                _btnSaveAndBackButton.OnClick.Add(new MVCViewElementPostBackTrigger
		            {
		                AreaName = AreaName,
		                ControllerName = ControllerName,
		                BypassFormSubmit = false,
		                ActionName = "SaveAndBack",
		                UseAjax = true,
		                BlockForm = true
                    });
                // Passes the SaveAndBack action key together with the button.
                this.GetServiceActionConfiguration(new string[] { "DateEventConfigurationEdit.SaveAndBack" }, _btnSaveAndBackButton);
		    }
		}
		/// <summary>
		/// Cancel button. It posts to Cancel the same way Save and Back posts to SaveAndBack.
		/// </summary>
		public virtual void InitializeCancelButtonElement()
		{
		    if (_btnCancelButton == null)
		    {
	            StringValueWrapper txtTextCancelButton = new StringValueWrapper("Cancel");
                _btnCancelButton = new MVCViewButton("CommonBusiness.Events.DateEventConfigurationEdit.btnCancelButton")
                {
                    Controller = this,
                    Id = "btnCancelButton",
                    CssClass = "btn btn-sm btn-secondary FloatRight",
                    ParentElement = _divButtonsDiv,
                    HelpText = txtTextCancelButton,
                    Title = txtTextCancelButton,
                    Text = txtTextCancelButton
                };
                if (_btnCancelButton.Text is StringFormatValueWrapper)
                {
                    #region Init Sentence Values

                    var _sentenceValuesBtnCancelButton = new List<object>();
                    foreach (IValueWrapper<string> value in (_btnCancelButton.Text as StringFormatValueWrapper).Values)
                    {
                        _sentenceValuesBtnCancelButton.Add(new { HashKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }

                    _btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValuesBtnCancelButton);

                    #endregion
                }
                _btnCancelButton.OnClick.Add(new MVCViewElementPostBackTrigger
		            {
		                AreaName = AreaName,
		                ControllerName = ControllerName,
		                BypassFormSubmit = false,
		                ActionName = "Cancel",
		                UseAjax = true,
		                BlockForm = true
                    });
                this.GetServiceActionConfiguration(new string[] { "DateEventConfigurationEdit.Cancel" }, _btnCancelButton);
		    }
		}

		
		/// <summary>
		/// Builds the tree in three steps: the base elements first, then the form tree, and last
		/// the OnAfterInitializeElements hook, which therefore sees every element in place. Repeat
		/// calls reuse the cached fields, so a full rebuild needs CleanElements first.
		/// </summary>
		public override void InitializeElements()
		{
		    base.InitializeElements();
		    InitializeMainFormElement();
		    this.OnAfterInitializeElements();
		}

        /// <summary>
        /// Placeholder hooks. They switch on Model.CurrentPerspective, but each listed case only
        /// breaks, so null is returned for the Default and Index perspectives alike.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            
            switch (Model.CurrentPerspective)
            {
                case AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditPerspectiveEnum.Default:
                    break;
                case AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditPerspectiveEnum.Index:
                    break;
            }

            return value;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
        
            switch (Model.CurrentPerspective)
            {
                case AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditPerspectiveEnum.Default:
                    break;
                case AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditPerspectiveEnum.Index:
                    break;
            }

            return value;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
        
            switch (Model.CurrentPerspective)
            {
                case AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditPerspectiveEnum.Default:
                    break;
                case AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditPerspectiveEnum.Index:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Resets every cached element field, so the next InitializeElements builds a fresh tree.
        /// Children must be cleared together with their parents: a child left set would be skipped
        /// by its null guard and would keep its old ParentElement.
        /// </summary>
        protected virtual void CleanElements()
        {
        
            _frmMainForm = null;
            _fdsEventConfigurationEditFieldSet = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTable = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1 = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell1 = null;
            _lblDateTypeLookUpLabel = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell2 = null;
            _lkpDateTypeLookUp = null;
            _hdnDateTypeLookUpHidden = null;
            _txtDateTypeLookUpText = null;
            _btnDateTypeLookUpButton = null;
            _lkpDateTypeLookUpAcplautoSpnItemName = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow1TdCell3 = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2 = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell1 = null;
            _lblWhenToTriggerLabel = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell2 = null;
            _selWhenToTriggerSelect = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow2TdCell3 = null;
            _trNumberOfDaysRow = null;
            _trNumberOfDaysRowTdCell1 = null;
            _lblNumberOfDaysLabel = null;
            _trNumberOfDaysRowTdCell2 = null;
            _nbxNumberOfDaysNB = null;
            _trNumberOfDaysRowTdCell3 = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4 = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell1 = null;
            _lblRecipientsLabel = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell2 = null;
            _selRecipientsSelect = null;
            _fdsEventConfigurationEditFieldSetTblEventConfigurationTableTrRow4TdCell3 = null;
            _divButtonsDiv = null;
            _btnSaveAndBackButton = null;
            _btnCancelButton = null;

        }
        
		
		
		/// <summary>
		/// Empty hook. Index calls it last, after the model attributes and the bound arguments have
		/// been processed.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		protected override void InitializeModelAttributes()
		{
		}

        /// <summary>
        /// SaveAndBack: validates the posted form and, only when the model stays valid, runs the
        /// credit and meta-action gate.
        /// </summary>
        public ActionResult SaveAndBack(FormCollection frmData)
        {
            // The model is created here only when model storage is off and no model exists yet;
            // with storage on, this step is skipped.
            if (!this.ModelStorageEnabled && Model == null)
                InitializeModel();

            // Gets the posted form first, so that the validation and the credit checks below run
            // after it.
            UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
		    
		    if (Model.IsValid)
		    {
		        // The validation context collects the four edited nodes: the date type text, the
		        // trigger, the recipients and the number of days. AddValidationNodesForSaveAndBack
		        // runs while the context is still open, within the same using scope.
		        using (NodeValidationContext context = new NodeValidationContext())
		        {
		            context.AddNode(Model.SelectedDateType.Value.LovText);
		            context.AddNode(Model.DateEventConfiguration.Value.WhenToTrigger);
		            context.AddNode(Model.DateEventConfiguration.Value.EventRecipient);
		            context.AddNode(Model.DateEventConfiguration.Value.NumberOfDays);


		            AddValidationNodesForSaveAndBack();

		            // valid starts as the negation of Model.Validate(null), and the node pass runs
		            // only when it is false. In that pass, each node whose Validate returns false
		            // and that has messages sets valid to true and copies its messages to the
		            // model. Model.IsValid then ends up false exactly when at least one collected
		            // node failed with messages, and true otherwise.
		            bool valid = !Model.Validate(null);
                
		            if (!valid)
		            {
		                foreach (INode node in context.Nodes)
		                {
		                    bool nodeValid = node.Validate(null);
                    
		                    if (!nodeValid && node.ValidationMessages != null)
		                    {
		                        valid = true;

		                        Model.AddValidationMessages(node.ValidationMessages);
		                    }
                    
		                }

                        Model.IsValid = !valid;
		            }
                }
            }

		    if (Model.IsValid)
		    {
                // The result stays an EmptyResult whenever a gate fails on an Ajax request.
                ActionResult result = new EmptyResult();

                // The credit key is DateEventConfigurationEdit.SaveAndBack. Without enough
                // credits, a message is added; a normal request gets the whole view rebuilt and
                // rendered, and an Ajax request gets the EmptyResult.
                if (HasCreditsToPerformAction("DateEventConfigurationEdit.SaveAndBack"))
                {
                    // A false before meta-action adds its failure message and follows the same
                    // rule: the view is rendered again for normal requests and an EmptyResult is
                    // returned for Ajax ones.
                    if (ExecuteBeforeActionMetaAction("SaveAndBack"))
                    {
				        result = SaveAndBackInternal(frmData);
                        
					    ExecuteAfterActionMetaAction("SaveAndBack"); 

					    // The credit view action is recorded only after the after meta-action and
					    // only when the action succeeded; the result computed by
					    // SaveAndBackInternal is returned either way.
					    if(IsActionSuccesful())
					    {
					        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DateEventConfigurationEdit.SaveAndBack", ControllerName, ReleaseName);
					    }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAndBack");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }

			    return result;
		    }
		    else
		    {
                // When the model is invalid, an Ajax request gets an empty result. A normal
                // request gets the view rebuilt around the model, which now holds the validation
                // messages.
                if (Request.IsAjaxRequest())
                    return new EmptyResult();

                InitializeElements();
		        return View(this.ViewName, Model);
		    }
        }
        
        /// <summary>
        /// The default only rebuilds the elements and renders the edit view; nothing is persisted
        /// here.
        /// </summary>
        protected virtual ActionResult SaveAndBackInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        }

        protected virtual void AddValidationNodesForSaveAndBack()
        {
        }
        
        /// <summary>
        /// Same flow as SaveAndBack but without the validation pass, under the credit key
        /// DateEventConfigurationEdit.Save.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && Model == null)
                InitializeModel();

            UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
		    

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DateEventConfigurationEdit.Save"))
            {
                if (ExecuteBeforeActionMetaAction("Save"))
                {
				    result = SaveInternal(frmData);
                    
					    ExecuteAfterActionMetaAction("Save"); 

					    if(IsActionSuccesful())
					    {
					        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DateEventConfigurationEdit.Save", ControllerName, ReleaseName);
					    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Save");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

			return result;
        }
        
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// Cancel also passes the posted form to UpdateValueNodes and runs the full credit and
        /// meta-action gate; the default CancelInternal renders the edit view again.
        /// </summary>
        public ActionResult Cancel(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && Model == null)
                InitializeModel();

            UpdateValueNodes(frmData);
		    MainFormUpdateReferenceDataVersionNorm();
		    

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DateEventConfigurationEdit.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
				    result = CancelInternal(frmData);
                    
					    ExecuteAfterActionMetaAction("Cancel"); 

					    if(IsActionSuccesful())
					    {
					        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DateEventConfigurationEdit.Cancel", ControllerName, ReleaseName);
					    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

			return result;
        }
        
        protected virtual ActionResult CancelInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        }
        
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		
		/// <summary>
		/// Called by every posting action straight after UpdateValueNodes; its body is empty.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
        
        
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
        
        
		}
		
 
        /// <summary>
        /// Builds the model with the Index init action and _currentPerspective exactly as it
        /// stands, without the Index fallback that the Index action applies.
        /// </summary>
        protected override DateEventConfigurationEditModel CreateModel()
        {
            return new DateEventConfigurationEditModel(DateEventConfigurationEditInitActionEnum.Index,this._currentPerspective);
        }
        
        /// <summary>
        /// GET entry point. The four arguments are stored in fields, because
        /// FillInitModelRequestMessage copies them into the service request during model
        /// initialization.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(Nullable<long> id, Nullable<long> eventSubscriptionId, string eventCatalog, string parentModelKey)
        {
            this._indexId = id;
            this._indexEventSubscriptionId = eventSubscriptionId;
            this._indexEventCatalog = eventCatalog;
            this._indexParentModelKey = parentModelKey;
            // Only with model storage enabled does Index build a new model here. The steps run in
            // this order: BeforeModelInstanciation, the model itself, AfterModelInstanciation,
            // InitializeModelAttributes, ProcessIndexBoundArguments, SetModelDefaultValues and
            // UpdateCurrentContextUrl, so bound arguments are processed before the defaults are
            // set.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // Uses _currentPerspective when it has a value and the Index perspective
                // otherwise.
                Model = new DateEventConfigurationEditModel(DateEventConfigurationEditInitActionEnum.Index, _currentPerspective.HasValue ? (AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditPerspectiveEnum)_currentPerspective.Value : DateEventConfigurationEditPerspectiveEnum.Index);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("DateEventConfigurationEdit.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
				    result = IndexInternal();
                    
					    ExecuteAfterActionMetaAction("Index"); 

					    if(IsActionSuccesful())
					    {
					        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DateEventConfigurationEdit.Index", ControllerName, ReleaseName);
					    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

			return result;
        }
        
        /// <summary>
        /// InitModel runs before the element tree is built, because the Initialize methods read
        /// model values such as SelectedDateType and the option lists at build time. A pending
        /// redirect returns an EmptyResult without building anything. AvoidInitializingElements
        /// renders the view without the element tree or the view actions.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {

            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }
        
        /// <summary>
        /// For the Index perspective, for example, the link is
        /// Events/DateEventConfigurationEdit/Index?Perspective=Index, because the enum value is
        /// formatted by its member name.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"Events/DateEventConfigurationEdit/Index");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sb.ToString();
        }
		
        /// <summary>
        /// A link is produced only for a model that was initialized by Index; with no model, or
        /// with any other init action, the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;

            if (Model != null)
            {
                if (Model.InitAction == AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditInitActionEnum.Index)
                {
                    hyperlink = GetIndexHyperLink();
                }
            }

            return hyperlink;
        }

        
        /// <summary>
        /// Picks the page id by perspective. With no model, it falls back to the same id as the
        /// Default perspective; a perspective other than the two listed yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == DateEventConfigurationEditPerspectiveEnum.Default)
                {
                    pageId = @"66001351";
                }
            	else if (Model.CurrentPerspective == DateEventConfigurationEditPerspectiveEnum.Index)
                {
                    pageId = @"66001360";
                }
            }
            else
            {
                pageId = @"66001351";
            }

            return pageId;
        }

        /// <summary>
        /// Package id by perspective. Unlike GetPageId, it returns null when there is no model at
        /// all.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == DateEventConfigurationEditPerspectiveEnum.Default)
                {
                    packageId = @"events.66001351";
                }
            	else if (Model.CurrentPerspective == DateEventConfigurationEditPerspectiveEnum.Index)
                {
                    packageId = @"events.66001360";
                }
            }

            return packageId;
        }


        /// <summary>
        /// Ajax target of the trigger select's change trigger. The received value is stored before
        /// anything else. The row's visibility delegate reads the model's WhenToTrigger node and
        /// not this argument, so a new trigger value only changes visibility once it reaches that
        /// node.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshNumberOfDaysRow(Nullable<WhenToTriggerDataContract> whenToTriggerSelect)
        {
            this._refreshNumberOfDaysRowWhenToTriggerSelect = whenToTriggerSelect;
            if (this.ModelStorageEnabled)
            {
                ProcessRefreshNumberOfDaysRowBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Gate under the credit key DateEventConfigurationEdit.RefreshNumberOfDaysRow, with
            // the same failure handling as the other actions.
            if (HasCreditsToPerformAction("DateEventConfigurationEdit.RefreshNumberOfDaysRow"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshNumberOfDaysRow"))
                {
				    result = RefreshNumberOfDaysRowInternal();
                    
					    ExecuteAfterActionMetaAction("RefreshNumberOfDaysRow"); 

					    if(IsActionSuccesful())
					    {
					        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DateEventConfigurationEdit.RefreshNumberOfDaysRow", ControllerName, ReleaseName);
					    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshNumberOfDaysRow");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

			return result;
        }
        
        /// <summary>
        /// Rebuilds the elements and the view actions and returns the whole edit view, not just the
        /// number-of-days row.
        /// </summary>
        protected virtual ActionResult RefreshNumberOfDaysRowInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(this.ViewName, Model);
        }
        
        protected virtual void ProcessRefreshNumberOfDaysRowBoundArguments()
        {
        }

        /// <summary>
        /// Ajax target of the date-type lookup's bind trigger. inputText is the text box content
        /// and is stored before the gate runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetEventDataType(string inputText)
        {
            this._getEventDataTypeInputText = inputText;
            if (this.ModelStorageEnabled)
            {
                ProcessGetEventDataTypeBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Gate under the credit key DateEventConfigurationEdit.GetEventDataType.
            if (HasCreditsToPerformAction("DateEventConfigurationEdit.GetEventDataType"))
            {
                if (ExecuteBeforeActionMetaAction("GetEventDataType"))
                {
				    result = GetEventDataTypeInternal();
                    
					    ExecuteAfterActionMetaAction("GetEventDataType"); 

					    if(IsActionSuccesful())
					    {
					        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DateEventConfigurationEdit.GetEventDataType", ControllerName, ReleaseName);
					    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetEventDataType");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

			return result;
        }
        
        /// <summary>
        /// By default this also returns the whole edit view, after rebuilding the elements and the
        /// view actions.
        /// </summary>
        protected virtual ActionResult GetEventDataTypeInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(this.ViewName, Model);
        }
        
        protected virtual void ProcessGetEventDataTypeBoundArguments()
        {
        }

		/// <summary>
		/// Calls the events service unless AvoidCallingInitTransaction is set, in which case the
		/// model keeps whatever values it already has. The request carries CurrentUserContext and
		/// is then completed by FillInitModelRequestMessage. The client is disposed by the using
		/// block before FillModel runs, so FillModel works only from the response object.
		/// </summary>
		protected override void InitModelInternal()
		{
		    if (!AvoidCallingInitTransaction)
		    {
				
                InitDateEventConfigurationEditModelResponseMessage resp = null;
			    using (EventsServiceClient proxy = new EventsServiceClient())
			    {
			        InitDateEventConfigurationEditModelRequestMessage req = new InitDateEventConfigurationEditModelRequestMessage(this.CurrentUserContext);
			        FillInitModelRequestMessage(req);
			        resp = proxy.InitDateEventConfigurationEditModel(req);
			    }

				FillModel(resp);
				// The page name is the screen label sentence looked up for ScreenCode, and it is
				// set after FillModel.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, ""));
		    }
		
		}
		
	    /// <summary>
	    /// Copies the response into the model part by part. Each part is replaced only when the
	    /// response carries it: a null object leaves the model value alone, and so does an option
	    /// list that is null or empty, so an empty list never clears existing options. Each
	    /// Transform receives the current model value along with the response data, and
	    /// OriginalValue is then set equal to the new value.
	    /// </summary>
	    protected virtual void FillModel(InitDateEventConfigurationEditModelResponseMessage resp)
		{ 
		    if(resp.DateEventConfiguration != null)
		    {
                Model.DateEventConfiguration.Value = EventsModelsAdapter.Transform(Model.DateEventConfiguration.Value, resp.DateEventConfiguration);
                Model.DateEventConfiguration.OriginalValue = Model.DateEventConfiguration.Value;
            }
            if(resp.TriggerOptions != null && resp.TriggerOptions.Count > 0)
		    {
                Model.TriggerOptions.Value = EventsModelsAdapter.Transform(Model.TriggerOptions.Value, resp.TriggerOptions);
                Model.TriggerOptions.OriginalValue = Model.TriggerOptions.Value;
            }
            if(resp.RecipientsOptions != null && resp.RecipientsOptions.Count > 0)
		    {
                Model.RecipientsOptions.Value = EventsModelsAdapter.Transform(Model.RecipientsOptions.Value, resp.RecipientsOptions);
                Model.RecipientsOptions.OriginalValue = Model.RecipientsOptions.Value;
            }
            if(resp.LookUpOptions != null && resp.LookUpOptions.Count > 0)
		    {
                Model.LookUpOptions.Value = EventsModelsAdapter.Transform(Model.LookUpOptions.Value, resp.LookUpOptions);
                Model.LookUpOptions.OriginalValue = Model.LookUpOptions.Value;
            }
            if(resp.SelectedDateType != null)
		    {
                Model.SelectedDateType.Value = EventsModelsAdapter.Transform(Model.SelectedDateType.Value, resp.SelectedDateType);
                Model.SelectedDateType.OriginalValue = Model.SelectedDateType.Value;
            }
            if(resp.FilteredLookUpOptions != null && resp.FilteredLookUpOptions.Count > 0)
		    {
                Model.FilteredLookUpOptions.Value = EventsModelsAdapter.Transform(Model.FilteredLookUpOptions.Value, resp.FilteredLookUpOptions);
                Model.FilteredLookUpOptions.OriginalValue = Model.FilteredLookUpOptions.Value;
            }
    
                
		    // Plain values are copied as they are. ParentModelKey and InputString are skipped when
		    // null, and DateEventConfigurationId when it has no value.
		    if(resp.ParentModelKey != null)
		    {
                Model.ParentModelKey.Value = resp.ParentModelKey;
		        Model.ParentModelKey.OriginalValue = Model.ParentModelKey.Value;
            }

		    if(resp.InputString != null)
		    {
                Model.InputString.Value = resp.InputString;
		        Model.InputString.OriginalValue = Model.InputString.Value;
            }

		    if(resp.DateEventConfigurationId.HasValue)
		    {
                Model.DateEventConfigurationId.Value = resp.DateEventConfigurationId;
		        Model.DateEventConfigurationId.OriginalValue = Model.DateEventConfigurationId.Value;
            }
		    
			// Runs after every part has been copied, so the hook sees the fully loaded model.
			this.OnAfterFillModel();
		}
		
		/// <summary>
		/// Fills the request only for a model initialized by Index. It copies the four arguments
		/// stored by the Index action and sets ControllerInitActionName to Index; for any other
		/// init action the request is sent unchanged.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitDateEventConfigurationEditModelRequestMessage req)
		{


		    if(Model.InitAction == DateEventConfigurationEditInitActionEnum.Index)
		    {
		        req.Id = this._indexId;
		        req.EventSubscriptionId = this._indexEventSubscriptionId;
		        req.EventCatalog = this._indexEventCatalog;
		        req.ParentModelKey = this._indexParentModelKey;
		        req.ControllerInitActionName = DateEventConfigurationEditInitActionEnum.Index.ToString();
			}
		}

    }
    
}
