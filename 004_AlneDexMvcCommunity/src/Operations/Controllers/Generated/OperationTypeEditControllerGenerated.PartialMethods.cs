namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Mvc.Community.Operations.Models;

    #region Partial Controller

    /// <summary>
    /// The OperationTypeEditControllerGenerated contains all elements defined on screens associated with this controller.
    /// </summary>
    public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<OperationTypeEditModel>
    {
        #region Partial Methods

        /// <summary>
        /// The InitializeContentTableGeneralInformationAreaRow1Cell1Element can be used to instantiate the ViewElement for the 'tblContentTableGeneralInformationArea_trRow1_tdCell1' which is an instance 'tdCell1' with id 'tblContentTableGeneralInformationArea_trRow1_tdCell1' and Table Data Cell instance.
        /// </summary>
        public virtual void InitializeContentTableGeneralInformationAreaRow1Cell1Element()
        {
            // Every Initialize method builds its element only while the field is null. Calling one
            // again returns without rebuilding, and later callers reuse the first instance.
            if (_tblContentTableGeneralInformationAreaTrRow1TdCell1 == null)
            {
                _tblContentTableGeneralInformationAreaTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContentTableGeneralInformationArea_trRow1_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = _tblContentTableGeneralInformationAreaTrRow1
                };

                // The child collection is created before the children are initialized, so a child
                // can be added to it as soon as the child exists.
                _tblContentTableGeneralInformationAreaTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Declare tblContentTableGeneralInformationAreaTrRow1TdCell1 child elements

                InitializeGeneralInformationGenElement();
                // The child must be initialized before it is added, otherwise a null field would
                // be put into the collection.
                _tblContentTableGeneralInformationAreaTrRow1TdCell1.ChildElements.Add(_spnGeneralInformationGen);

            }
        }

        /// <summary>
        /// The InitializeGeneralInformationGenElement can be used to instantiate the ViewElement for the 'Span' which is an instance of type 'span' with id 'GeneralInformationGen' and WebControlCollection should be rendered as an HTML span.
        /// </summary>
        public virtual void InitializeGeneralInformationGenElement()
        {
            if (_spnGeneralInformationGen == null)
            {

                // The same wrapper instance serves as help text, title and display text, so all
                // three always show the same string.
                IValueWrapper<string> labelValue = new StringValueWrapper(@"General Information");
                _spnGeneralInformationGen = new MVCViewSpan("Community.Operations.OperationTypeEdit.spnGeneralInformationGen")
                {
                    Controller = this,
                    Id = "spnGeneralInformationGen",
                    ParentElement = _tblContentTableGeneralInformationAreaTrRow1TdCell1
                     ,
                    HelpText = labelValue,
                    Title = labelValue,
                    Text = labelValue
                };


                // Sentence parameters
                if (_spnGeneralInformationGen.Text is StringFormatValueWrapper)
                {
                    // Create a container for sentence param values
                    List<object> c = new List<object>();

                    // Load the sentence parameters
                    StringFormatValueWrapper stringFormater = _spnGeneralInformationGen.Text as StringFormatValueWrapper;
                    // Each sentence parameter becomes an entry with an empty id. An absent value
                    // is written as an empty string rather than dropped, so the order and count of
                    // entries stay equal to the order and count of the format values.
                    foreach (var val in stringFormater.Values)
                    {
                        // Entries are kept in the same order as the format values, so the client
                        // can match them by position.
                        c.Add(new
                        {
                            id = string.Empty,
                            value = (val.HasValue) ? val.Value : string.Empty
                        });
                    }
                    // The parameters are serialized for use inside an HTML attribute. The block
                    // only runs when the text is a format wrapper; for the plain
                    // StringValueWrapper set above, the attribute is never written.
                    _spnGeneralInformationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(c);
                }




            }
        }

        /// <summary>
        /// The InitializeContentTableGeneralInformationAreaRow2Element can be used to instantiate the ViewElement for the 'tblContentTableGeneralInformationArea_trRow2' which is an instance 'trRow2' with id 'tblContentTableGeneralInformationArea_trRow2' and Table Row instance.
        /// </summary>
        public virtual void InitializeContentTableGeneralInformationAreaRow2Element()
        {
            // Rows and cells are created lazily. Each child sets ParentElement from its parent's
            // field, so the parent field must already be assigned when the child initializer runs.
            if (_tblContentTableGeneralInformationAreaTrRow2 == null)
            {
                _tblContentTableGeneralInformationAreaTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContentTableGeneralInformationArea_trRow2",
                    ParentElement = _tblContentTableGeneralInformationArea
                };

                // The cell collection must exist before Add is called on it.
                _tblContentTableGeneralInformationAreaTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeContentTableGeneralInformationAreaRow2Cell1Element();
                _tblContentTableGeneralInformationAreaTrRow2.Cells.Add(_tblContentTableGeneralInformationAreaTrRow2TdCell1);

            }
        }

        /// <summary>
        /// The InitializeContentTableGeneralInformationAreaRow2Cell1Element can be used to instantiate the ViewElement for the 'tblContentTableGeneralInformationArea_trRow2_tdCell1' which is an instance 'tdCell1' with id 'tblContentTableGeneralInformationArea_trRow2_tdCell1' and Table Data Cell instance.
        /// </summary>
        public virtual void InitializeContentTableGeneralInformationAreaRow2Cell1Element()
        {
            if (_tblContentTableGeneralInformationAreaTrRow2TdCell1 == null)
            {
                _tblContentTableGeneralInformationAreaTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContentTableGeneralInformationArea_trRow2_tdCell1",
                    ParentElement = _tblContentTableGeneralInformationAreaTrRow2
                };

                // The order of the Add calls below sets the render order: the general information
                // fieldset comes before the configuration options fieldset.
                _tblContentTableGeneralInformationAreaTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Declare tblContentTableGeneralInformationAreaTrRow2TdCell1 child elements

                InitializeBOGeneralInformationP2GenElement();
                // The fieldset is added only after its initializer has run, so the field is not
                // null here.
                _tblContentTableGeneralInformationAreaTrRow2TdCell1.ChildElements.Add(_fdsBOGeneralInformationP2Gen);

                InitializeConfigurationOptionsP2GenElement();
                _tblContentTableGeneralInformationAreaTrRow2TdCell1.ChildElements.Add(_fdsConfigurationOptionsP2Gen);

            }
        }

        /// <summary>
        /// The InitializeBOGeneralInformationP2GenElement can be used to instantiate the ViewElement for the 'FieldSet' which is an instance of type 'fieldset' with id 'BOGeneralInformationP2Gen' and WebControlCollection should be rendered as an HTML fieldset.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenElement()
        {
            // The fieldset's Legend, HelpText and Title share one wrapper. SentenceCode points the
            // help text at a separate sentence key.
            if (_fdsBOGeneralInformationP2Gen == null)
            {

                IValueWrapper<string> labelValue = new StringValueWrapper(@"Business Operation Type General Information");
                _fdsBOGeneralInformationP2Gen = new MVCViewFieldSet("Community.Operations.OperationTypeEdit.fdsBOGeneralInformationP2Gen")
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen",
                    ParentElement = _tblContentTableGeneralInformationAreaTrRow2TdCell1
                     ,
                    HelpText = labelValue,
                    Title = labelValue,
                    Legend = labelValue,
                    SentenceCode = "Community.Operations.OperationTypeEdit.fdsBOGeneralInformationP2Gen.ScreenElementHelpText"
                };

                // Children are added in the order they are initialized, which is also their render
                // order inside the fieldset.
                _fdsBOGeneralInformationP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Declare fdsBOGeneralInformationP2Gen child elements
                InitializeBOGeneralInformationP2GenHeaderTableElement();
                _fdsBOGeneralInformationP2Gen.ChildElements.Add(_fdsBOGeneralInformationP2GenTblHeaderTable);

            }
        }

        /// <summary>
        /// The InitializeBOGeneralInformationP2GenHeaderTableElement can be used to instantiate the ViewElement for the ''Table'' which is an instance of type 'table' with id 'fdsBOGeneralInformationP2Gen_tblHeaderTable' and WebControlCollection should be rendered as an HTML table.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableElement()
        {
            if (_fdsBOGeneralInformationP2GenTblHeaderTable == null)
            {
                // The header table is built before its rows, because each row uses this field as
                // its ParentElement.
                _fdsBOGeneralInformationP2GenTblHeaderTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsBOGeneralInformationP2Gen
                };

                _fdsBOGeneralInformationP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in a fixed order: the language picker, then the separator,
                // then rows 1 to 3. Reordering these calls reorders the rendered rows.
                InitializeBOGeneralInformationP2GenHeaderTableMutliLanguageRowElement();
                _fdsBOGeneralInformationP2GenTblHeaderTable.ChildElements.Add(_fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRow);

                InitializeBOGeneralInformationP2GenHeaderTableSeparatorRowElement();
                _fdsBOGeneralInformationP2GenTblHeaderTable.ChildElements.Add(_fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRow);

                InitializeBOGeneralInformationP2GenHeaderTableRow1Element();
                _fdsBOGeneralInformationP2GenTblHeaderTable.ChildElements.Add(_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1);


                InitializeBOGeneralInformationP2GenHeaderTableRow2Element();
                _fdsBOGeneralInformationP2GenTblHeaderTable.ChildElements.Add(_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2);


                InitializeBOGeneralInformationP2GenHeaderTableRow3Element();
                _fdsBOGeneralInformationP2GenTblHeaderTable.ChildElements.Add(_fdsBOGeneralInformationP2GenTblHeaderTableTrRow3);

            }
        }

        /// <summary>
        /// The InitializeBOGeneralInformationP2GenHeaderTableMutliLanguageRowElement can be used to instantiate the ViewElement for the 'fdsBOGeneralInformationP2Gen_tblHeaderTable_trMutliLanguageRow' which is an instance 'trMutliLanguageRow' with id 'fdsBOGeneralInformationP2Gen_tblHeaderTable_trMutliLanguageRow' and Table Row instance.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableMutliLanguageRowElement()
        {
            // This row holds only the language picker cell.
            if (_fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRow == null)
            {
                _fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trMutliLanguageRow",
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTable
                };

                _fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRow.Cells = new MVCViewTableCellCollection();
                InitializeBOGeneralInformationP2GenHeaderTableMutliLanguageRowMutliLanguageCellElement();
                _fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRow.Cells.Add(_fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell);

            }
        }

        /// <summary>
        /// The InitializeBOGeneralInformationP2GenHeaderTableMutliLanguageRowMutliLanguageCellElement can be used to instantiate the ViewElement for the 'fdsBOGeneralInformationP2Gen_tblHeaderTable_trMutliLanguageRow_tdMutliLanguageCell' which is an instance 'tdMutliLanguageCell' with id 'fdsBOGeneralInformationP2Gen_tblHeaderTable_trMutliLanguageRow_tdMutliLanguageCell' and Table Data Cell instance.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableMutliLanguageRowMutliLanguageCellElement()
        {
            // The cell wraps the language selector container. The container's ParentElement refers
            // to this field, so the field must be set before the container is initialized.
            if (_fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell == null)
            {
                _fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trMutliLanguageRow_tdMutliLanguageCell",
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRow
                };

                _fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMultiLanguageElementsContainerElement();
                _fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);

            }
        }

        /// <summary>
        /// The InitializeMultiLanguageElementsContainerElement can be used to instantiate the ViewElement for the 'divMultiLanguageElementsContainer' which is an instance of type 'div' with id 'divMultiLanguageElementsContainer' and WebControlCollection should be rendered as an HTML div.
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            // The container's CSS class groups the prompt span and the select as one selector
            // block.
            if (_divMultiLanguageElementsContainer == null)
            {
                _divMultiLanguageElementsContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divMultiLanguageElementsContainer",
                    CssClass = "MultiLanguageSelector",
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell
                };

                _divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The prompt span is added before the select, so the text renders ahead of the
                // dropdown.
                InitializeMultiLanguageChangeSpanElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);

                // The select is built after the container field is set, because its ParentElement
                // refers to the container.
                InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);

            }
        }

        /// <summary>
        /// The InitializeMultiLanguageChangeSpanElement can be used to instantiate the ViewElement for the 'Span' which is an instance of type 'span' with id 'MultiLanguageChangeSpan' and WebControlCollection should be rendered as an HTML span.
        /// </summary>
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if (_spnMultiLanguageChangeSpan == null)
            {

                // The trailing space in the prompt keeps it visually apart from the dropdown that
                // follows.
                IValueWrapper<string> labelValue = new StringValueWrapper(@"Select editing language: ");
                _spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Operations.OperationTypeEdit.spnMultiLanguageChangeSpan")
                {
                    Controller = this,
                    Id = "spnMultiLanguageChangeSpan",
                    ParentElement = _divMultiLanguageElementsContainer
                     ,
                    HelpText = labelValue,
                    Title = labelValue,
                    Text = labelValue
                };


                // Sentence parameters
                if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
                    // Create a container for sentence param values
                    List<object> c = new List<object>();

                    // Load the sentence parameters
                    StringFormatValueWrapper stringFormater = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                    // An absent parameter becomes an empty string here too, so the number of
                    // entries always matches the number of format values.
                    foreach (var val in stringFormater.Values)
                    {
                        c.Add(new
                        {
                            id = string.Empty,
                            value = (val.HasValue) ? val.Value : string.Empty
                        });
                    }
                    // This is written only when the text is a format wrapper. With the plain label
                    // set above, the span gets no data-sentencevalues attribute.
                    _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(c);
                }




            }
        }

        /// <summary>
        /// The InitializeMultiLanguageSelectElement can be used to instantiate the ViewElement for the 'Select' which is an instance of type 'select' with id 'MultiLanguageSelect' and WebControlCollection should be rendered as an HTML select.
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if (_selMultiLanguageSelect == null)
            {

                // An empty help text and title. The visible caption comes from the associated
                // label below instead.
                IValueWrapper<string> labelValue = new StringValueWrapper(@"");
                // The options come from Model.MultiLanguages, and no default option is added. An
                // option is selected only when MultiLanguageSelected has a value equal to that
                // language, so if no language is selected, no option is marked selected.
                _selMultiLanguageSelect = new MVCViewSelect("Community.Operations.OperationTypeEdit.selMultiLanguageSelect")
                {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    Name = "selMultiLanguageSelect",
                    ValueNode = () => this.Model.MultiLanguageSelected,
                    Width = new Unit("100"),
                    ParentElement = _divMultiLanguageElementsContainer
                     ,
                    HelpText = labelValue,
                    Title = labelValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Top,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(
                        Model.MultiLanguages, itemMultiLanguageSelect => new MVCViewOption()
                        {
                            Text = itemMultiLanguageSelect
                            ,Value = itemMultiLanguageSelect
                            ,Selected = this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
                        })
                };

                // When the value of this element changes it will force these post back events
                _selMultiLanguageSelect.OnChange.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName
                        ,
                        ControllerName = this.ControllerName
                        ,
                        BypassFormSubmit = false
                        ,
                        ActionName = "MultiLanguageChange"
                        ,
                        UseAjax = true
                        ,
                        BlockForm = true
                    }
                );

                // Setup the element from the view element identifier
                MVCViewElementNodeIdentifier nodeIdentifier = null;

                // The node identifier is bound to the model's MultiLanguageSelected node, the same
                // node the select reads through ValueNode, so the label and name set here apply to
                // the value the picker edits.
                nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MultiLanguageSelected);
                nodeIdentifier.Name = "selMultiLanguageSelect";
                // Assigning the identifier back to the model node ties that node to this select by
                // name. Because the select is built only once per controller, the node keeps this
                // identifier for the controller's lifetime.
                this.Model.MultiLanguageSelected.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new StringValueWrapper(@"Data Language");
                MVCViewLabel labelselMultiLanguageSelect = new MVCViewLabel("Community.Operations.OperationTypeEdit.selMultiLanguageSelect")
                {
                    Id = "MultiLanguageSelectLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                // The label reads its text from the identifier's label, so "Data Language" is
                // shown beside the select while the select itself carries an empty help text and
                // title.
                _selMultiLanguageSelect.AssociatedLabel = labelselMultiLanguageSelect;

                // Configure the client and server side service actions
                GetServiceActionConfiguration(new[] { "OperationTypeEdit.MultiLanguageChange" }, _selMultiLanguageSelect);




            }
        }

        /// <summary>
        /// The InitializeBOGeneralInformationP2GenHeaderTableSeparatorRowElement can be used to instantiate the ViewElement for the 'fdsBOGeneralInformationP2Gen_tblHeaderTable_trSeparatorRow' which is an instance 'trSeparatorRow' with id 'fdsBOGeneralInformationP2Gen_tblHeaderTable_trSeparatorRow' and Table Row instance.
        /// </summary>
        public virtual void InitializeBOGeneralInformationP2GenHeaderTableSeparatorRowElement()
        {
            // The separator row sits between the language picker row and the data rows, because it
            // is added second in the header table.
            if (_fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRow == null)
            {
                _fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trSeparatorRow",
                    ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTable
                };

                // The separator row has a single cell, which is added once that cell has been
                // built.
                _fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRow.Cells = new MVCViewTableCellCollection();
                InitializeBOGeneralInformationP2GenHeaderTableSeparatorRowSeparatorCellElement();
                _fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRow.Cells.Add(_fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCell);

            }
        }

        #endregion
    }
    #endregion
}
#pragma warning restore 108 //hides inherited member. Use new keyword if hiding was intended.
