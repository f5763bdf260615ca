/*
 * Builds, on demand, part of the element tree for the message-recipients screen: a dropdown that
 * filters recipient groups for search, a validation table cell, and a buttons row holding a cell,
 * a div and a reset button. Each initializer creates its element only while its backing field is
 * null and links it to a parent held in another field. Container initializers create their child
 * collection, call the child initializers and add the resulting fields in a fixed order. The
 * dropdown and the reset button attach AJAX POST triggers to actions on the
 * SelectMessageRecipients controller and pass those action names to GetServiceActionConfiguration.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Attributes;
    using Fenlalio.CommonLibrary.MetaModels.Impl.Attributes.Specialized;
    using Fenlalio.CommonLibrary.MetaModels.Impl.Rules.Specialized;
    using Fenlalio.CommonLibrary.MetaModels.Rules;
    using Fenlalio.CommonLibrary.MetaModels.Types.Base;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewConfigurators;
    using Fenlalio.CommonLibrary.MvcLib.ControllerConfigurations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Binary;
    using Fenlalio.CommonLibrary.MvcLib.List;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Additional;
    using Fenlalio.CommonLibrary.MvcLib.Typeaheads;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewConfigurators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels.NavigationTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels.Pagination;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels.SitePart;


    public abstract partial class SelectMessageRecipientsControllerGenerated
        : BusinessLineControllerBase<SelectMessageRecipientsModel>
    {
        #region INITIALIZE_ELEMENTS

            /// <summary>
            /// Creates the search-group dropdown once and caches it in its field, so later calls
            /// leave the existing element and its triggers unchanged.
            /// </summary>
            public virtual void InitializeselSelectGroupRecipientsForSearchElement()
            {
                // The null check makes repeated calls harmless; it also means IsEnabled and the
                // option list are fixed from the model state at first creation.
                if (_selselSelectGroupRecipientsForSearch == null)
                {
                    // An empty wrapper is shared as both help text and title, so the dropdown
                    // shows no tooltip text.
                    StringValueWrapper helpText = new StringValueWrapper("");
                    // IsEnabled is false only when the model's selected recipient group equals the
                    // "all invited" sentence value. ParentElement takes whatever
                    // _trRowSearchFilterTdCell2 holds at this moment, so that cell should be
                    // initialized first for the link to be set. Options come from
                    // Model.SelectedRecipientGroupItemsForSearch, one per item.
                    _selselSelectGroupRecipientsForSearch = new MVCViewSelect(@"BusinessLine.Tendering.SelectMessageRecipients.selselSelectGroupRecipientsForSearch")
                    {
                        Controller = this,
                        Id = "selselSelectGroupRecipientsForSearch",
                        Name = "selselSelectGroupRecipientsForSearch",
                        ValueNode = () => { return Model.SelectedRecipientGroupForSearch; },
                        IsEnabled = ((string)Model.SelectedRecipientGroup != BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsAllInvited.Value),
                        ParentElement = _trRowSearchFilterTdCell2,
                        HelpText = helpText,
                        Title = helpText,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.BELOW,
                        ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.SelectedRecipientGroupItemsForSearch, itemselSelectGroupRecipientsForSearch =>
                        {
                            // Each item supplies both text and value. It is marked selected only
                            // when the model's search selection has a value equal to the item's
                            // value; with no selection, no option is selected.
                            return new MVCViewOption()
                            {
                                Text = itemselSelectGroupRecipientsForSearch,
                                Value = itemselSelectGroupRecipientsForSearch,
                                Selected = Model.SelectedRecipientGroupForSearch.HasValue && Model.SelectedRecipientGroupForSearch.Value.Equals(itemselSelectGroupRecipientsForSearch.Value)
                            };
                        })
                    };
                    // On change, posts through AJAX to RefreshSelectGroupRecipientsForSearch while
                    // blocking the form. The lambda reads the element from the field when the
                    // argument is resolved, and its value is URI-encoded under the name
                    // selectGroupRecipientForSearch.
                    _selselSelectGroupRecipientsForSearch.OnChange.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SelectMessageRecipients",
                        ActionName = "RefreshSelectGroupRecipientsForSearch",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                        {
                            Name = "selectGroupRecipientForSearch",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _selselSelectGroupRecipientsForSearch; },
                                AddEncodeUri = true,
                            }
                        })
                    });
                    // The node gets an identifier only if it exists and is enabled; a null or
                    // disabled node keeps whatever NodeId it had.
                    if (Model.SelectedRecipientGroupForSearch != null && Model.SelectedRecipientGroupForSearch.IsEnabled)
                    {
                        // The identifier's Name matches the dropdown's Id and Name, tying the
                        // model node to that form element.
                        Model.SelectedRecipientGroupForSearch.NodeId = new MVCViewElementNodeIdentifier(Model.SelectedRecipientGroupForSearch)
                        {
                            Name = "selselSelectGroupRecipientsForSearch"
                        };
                    }

                    // Receives the same action name the change trigger calls, paired with this
                    // element.
                    GetServiceActionConfiguration(new string[] { @"SelectMessageRecipients.RefreshSelectGroupRecipientsForSearch" }, _selselSelectGroupRecipientsForSearch);
                }
            }
     
            /// <summary>
            /// Creates the third search-filter cell once, under _trRowSearchFilter, with the
            /// Validation CSS class and no children.
            /// </summary>
            public virtual void InitializeRowSearchFilterCell3Element()
            {
                if (_trRowSearchFilterTdCell3 == null)
                {
                    _trRowSearchFilterTdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trRowSearchFilter_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _trRowSearchFilter
                    };
    
                }
            }
     
            /// <summary>
            /// Builds the buttons row of the specific-group table and, through nested calls, its
            /// cell, div and buttons; calling it once sets up the whole row subtree.
            /// </summary>
            public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsButtonsRowElement()
            {
                if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRow == null)
                {
                    // The row is stored in its field before any child is built, because the cell
                    // initializer reads this field as its ParentElement.
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRow = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trButtonsRow",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients
                    };
                    // The collection must exist before the add below, which would fail on a null
                    // Cells.
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRow.Cells = new MVCViewTableCellCollection();
                    InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsButtonsRowButtonsCellElement();
                    // Adds the cell field as the row's only cell; if the cell already existed, the
                    // existing instance is added.
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRow.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCell);
                }
            }
     
            /// <summary>
            /// Creates the single buttons cell spanning three columns and fills it with the buttons
            /// div.
            /// </summary>
            public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsButtonsRowButtonsCellElement()
            {
                if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCell == null)
                {
                    // The cell is assigned before the div is built so the div's ParentElement
                    // resolves to this cell.
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trButtonsRow_tdButtonsCell",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRow,
                        ColumnSpan = new IntValueWrapper(3)
                    };
                    // A fresh child collection is created only on first creation, so the div is
                    // added once.
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsButtonsRowButtonsCellButtonsDivElement();
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCell.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCellDivButtonsDiv);
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCell.ColumnSpan = new IntValueWrapper(3);
                }
            }
     
            /// <summary>
            /// Creates the button-line div and fills it with the reset button followed by the
            /// search button; the add order sets their order in the div.
            /// </summary>
            public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsButtonsRowButtonsCellButtonsDivElement()
            {
                if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCellDivButtonsDiv == null)
                {
                    // Stored before the buttons are built because both buttons take this field as
                    // their parent.
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCellDivButtonsDiv = new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trButtonsRow_tdButtonsCell_divButtonsDiv",
                        CssClass = "FenlalioButtonLine",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCell
                    };
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCellDivButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Reset is built and added first, then search, so reset comes before search in
                    // the div's children.
                    InitializeResetGenElement();
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCellDivButtonsDiv.ChildElements.Add(_btnResetGen);
                    InitializeSearchButtonElement();
                    _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCellDivButtonsDiv.ChildElements.Add(_btnSearchButton);
                }
            }
     
            /// <summary>
            /// Creates the reset button once, labels it with the Reset sentence and wires its click
            /// to ResetSearchCompanies.
            /// </summary>
            public virtual void InitializeResetGenElement()
            {
                if (_btnResetGen == null)
                {
                    // The single wrapper instance serves as help text, title and visible text.
                    StringValueWrapper helpText = new StringValueWrapper((string)BusinessLineSentences.TenderingMessages.Reset);
                    _btnResetGen = new MVCViewButton(@"BusinessLine.Tendering.SelectMessageRecipients.btnResetGen")
                    {
                        Controller = this,
                        Id = "btnResetGen",
                        ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCellDivButtonsDiv,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText
                    };
                    // Runs only when the text is a format wrapper; otherwise no
                    // data-sentencevalues attribute is written.
                    if (_btnResetGen.Text is StringFormatValueWrapper)
                    {
                        var data = new List<object>();
                        StringFormatValueWrapper formattedText = _btnResetGen.Text as StringFormatValueWrapper;
                        // Each format value becomes one entry with an empty templateName. For
                        // values "A" and one with no value, the list is
                        // [{templateName:"",templateValue:"A"},{templateName:"",templateValue:""}].
                        foreach (var value in formattedText.Values)
                        {
                            data.Add(new { templateName = string.Empty, templateValue = value.HasValue ? value.Value : string.Empty });
                        }
                        // The list is serialized into an HTML attribute, keeping the entries in
                        // the same order as formattedText.Values.
                        _btnResetGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                    }
                    // Unlike the dropdown's trigger, this click trigger sends no arguments, only
                    // an AJAX POST to ResetSearchCompanies with the form blocked.
                    _btnResetGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "SelectMessageRecipients",
                        ActionName = "ResetSearchCompanies",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post
                    });
                    // Pairs the reset button with the same action name its click trigger calls.
                    GetServiceActionConfiguration(new string[] { @"SelectMessageRecipients.ResetSearchCompanies" }, _btnResetGen);
                }
            }
        #endregion INITIALIZE_ELEMENTS
    }
}
