/*
 * Builds, on demand, the header configuration table of a company registration confirmation edit
 * view as a tree of view elements: one table whose rows alternate between a label row and a
 * selection row for countries, company scope and a "want to do" choice. Every Initialize method
 * returns at once if its backing field is already set; otherwise it creates the element, sets
 * Controller, Id and ParentElement, then calls the initializers of its children and adds their
 * fields to its ChildElements or Cells. Construction runs top-down, so each parent field is
 * assigned before any child reads it as ParentElement. The country selector reads
 * Model.CountryList and Model.SelectedCountries, so the model must be populated before the table
 * is initialized.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Core;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Filters;
    using Fenlalio.CommonLibrary.Common.ServiceContracts;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System;
    using System.Collections.Generic;
    using System.Net.Mail;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Common.Data;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.ReferenceData.Services.Contracts;
    using System.Web.Routing;
    using System.Web.SessionState;
    public abstract partial class CompanyRegistrationConfirmationEditControllerGenerated : CommunityControllerBase<CompanyRegistrationConfirmationEditModel>
    {
        /// <summary>
        /// Row order on the page follows the order of the Add calls below: country label, country
        /// select, scope label, scope select, want-to-do label, want-to-do select.
        /// </summary>
        public virtual void InitializeCompRegConfContentItemConfigurationP2GenHeaderTableConfigurationElement()
        {
            // The null check makes repeated calls do nothing, so the six rows are never added to
            // the table a second time.
            if (_fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration == null)
            {
                // The table is stored in its field before any row initializer runs, because every
                // row reads this field as its ParentElement; reversing the order would leave the
                // rows with a null parent.
                this._fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsCompRegConfContentItemConfigurationP2Gen_tblHeaderTableConfiguration",
                    CssClass = "Form",
                    ParentElement = _fdsCompRegConfContentItemConfigurationP2Gen
                };
                // ChildElements collection initialization
                _fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize required elements
                InitializeCountryRowLabelElement();
                // Row initializers only create and store their row, and adding happens here; if a
                // row field was already set, its initializer skips creation but the existing row
                // is still added to this new table.
                _fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration.ChildElements.Add(_trCountryRowLabel);
                InitializeCountryRowSelectElement();
                _fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration.ChildElements.Add(_trCountryRowSelect);
                InitializeCompanyScopeRowLabelElement();
                _fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration.ChildElements.Add(_trCompanyScopeRowLabel);
                InitializeCompanyScopeRowSelectElement();
                _fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration.ChildElements.Add(_trCompanyScopeRowSelect);
                InitializeWantToDORowLabelElement();
                _fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration.ChildElements.Add(_trWantToDORowLabel);
                InitializeWantToDORowSelectElement();
                _fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration.ChildElements.Add(_trWantToDORowSelect);
            }
        }
        /// <summary>
        /// A label row holds exactly one cell, which in turn holds the countries label.
        /// </summary>
        public virtual void InitializeCountryRowLabelElement()
        {
            if (this._trCountryRowLabel == null)
            {
                this._trCountryRowLabel = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trCountryRowLabel",
                    ParentElement = this._fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration
                };
                // Cells collection initialization
                this._trCountryRowLabel.Cells = new MVCViewTableCellCollection();
                // Initialize required elements
                InitializeCountryRowLabelCell1Element();
                // Rows keep their cells in Cells, whereas tables and cells keep their content in
                // ChildElements.
                _trCountryRowLabel.Cells.Add(_trCountryRowLabelTdCell1);
            }
        }
        /// <summary>
        /// Label cells get no CssClass, unlike the select cells, which use "Field".
        /// </summary>
        public virtual void InitializeCountryRowLabelCell1Element()
        {
            if (this._trCountryRowLabelTdCell1 == null)
            {
                this._trCountryRowLabelTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trCountryRowLabel_tdCell1",
                    ParentElement = this._trCountryRowLabel
                };
                // ChildElements collection initialization
                _trCountryRowLabelTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize required elements
                InitializeCompRegConfContentItemCountryGenElement();
                _trCountryRowLabelTdCell1.ChildElements.Add(_lblCompRegConfContentItemCountryGen);
            }
        }
        /// <summary>
        /// One StringValueWrapper instance supplies Text, Title and HelpText, so all three show the
        /// same fixed caption.
        /// </summary>
        public virtual void InitializeCompRegConfContentItemCountryGenElement()
        {
            if (this._lblCompRegConfContentItemCountryGen == null)
            {
                var _val = new StringValueWrapper("Countries Selection:");
                this._lblCompRegConfContentItemCountryGen = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationEdit.lblCompRegConfContentItemCountryGen")
                {
                    Controller = this,
                    Id = "lblCompRegConfContentItemCountryGen",
                    CssClass = "pull-left UpperCase Bold",
                    ParentElement = this._trCountryRowLabelTdCell1,
                    HelpText = _val,
                    Title = _val,
                    Text = _val
                };
                // The block runs only when Text holds a StringFormatValueWrapper. Each of its
                // Values becomes an object with an empty Type and the value's text, or an empty
                // string when HasValue is false. For example, values "A" and one without a value
                // give [{Type:"",Text:"A"},{Type:"",Text:""}].
                if (_lblCompRegConfContentItemCountryGen.Text is StringFormatValueWrapper)
                {
                    var dataSentences = new List<object>();
                    var valuesWrapper = _lblCompRegConfContentItemCountryGen.Text as StringFormatValueWrapper;
                    foreach (var _val_ in valuesWrapper.Values)
                    {
                        dataSentences.Add(new
                        {
                            Type = String.Empty,
                            Text = _val_.HasValue ? _val_.Value : String.Empty,
                        });
                    }
                    // The list is serialized with JsonHelper into the data-sentencevalues HTML
                    // attribute of the label.
                    _lblCompRegConfContentItemCountryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentences);
                }
            }
        }
        /// <summary>
        /// Same single-cell row pattern as the label row, but its cell holds the country add/remove
        /// list.
        /// </summary>
        public virtual void InitializeCountryRowSelectElement()
        {
            if (this._trCountryRowSelect == null)
            {
                this._trCountryRowSelect = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trCountryRowSelect",
                    ParentElement = this._fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration
                };
                // Cells collection initialization
                this._trCountryRowSelect.Cells = new MVCViewTableCellCollection();
                // Initialize required elements
                InitializeCountryRowSelectCell1Element();
                _trCountryRowSelect.Cells.Add(_trCountryRowSelectTdCell1);
            }
        }
        /// <summary>
        /// The "Field" class marks this cell as the input cell of the row.
        /// </summary>
        public virtual void InitializeCountryRowSelectCell1Element()
        {
            if (this._trCountryRowSelectTdCell1 == null)
            {
                this._trCountryRowSelectTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trCountryRowSelect_tdCell1",
                    CssClass = "Field",
                    ParentElement = this._trCountryRowSelect
                };
                // ChildElements collection initialization
                _trCountryRowSelectTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize required elements
                InitializeCountryRowSelectCell1SelectCountriesElement();
                _trCountryRowSelectTdCell1.ChildElements.Add(_trCountryRowSelectTdCell1ArlSelectCountries);
            }
        }

        /// <summary>
        /// Builds the multi-select country list: its options come from Model.CountryList and its
        /// value is bound to Model.SelectedCountries.
        /// </summary>
        public virtual void InitializeCountryRowSelectCell1SelectCountriesElement()
        {
            if (this._trCountryRowSelectTdCell1ArlSelectCountries == null)
            {
                // The empty wrapper is used only for HelpText and Title; this control sets no
                // Text.
                var _val = new StringValueWrapper("");
                AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyRegistrationConfirmationEditControllerGenerated self = this;
                // Model.CountryList is read once, when the item creator is constructed here, while
                // SelectedCountries is read through the ValueNode lambda each time the list asks
                // for its value.
                this._trCountryRowSelectTdCell1ArlSelectCountries = new MVCViewAddRemoveList("Community.Companies.CompanyRegistrationConfirmationEdit.trCountryRowSelect_tdCell1_arlSelectCountries")
                {
                    Controller = this,
                    Id = "trCountryRowSelect_tdCell1_arlSelectCountries",
                    Name = "trCountryRowSelect_tdCell1_arlSelectCountries",
                    ValueNode = () => {
// Because this is a lambda, a later replacement of Model.SelectedCountries is picked up, as long
// as the replacement happens before the list reads its value.
return Model.SelectedCountries;
},
                    CssClass = "MVCViewListBox",
                    ParentElement = _trCountryRowSelectTdCell1,
                    HelpText = _val,
                    Title = _val,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(Model.CountryList, new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(item => {
// Each country node becomes an option whose text is the Description and whose value is the Code.
// It is pre-selected only when SelectedCountries has a value containing an entry equal to the
// item's code. For example, with selected entries "FR" and "DE", the option with code "DE" is
// selected and one with code "IT" is not; if SelectedCountries has no value, no option is
// selected.
return new MVCViewOption(null)
{
	Text = item.Value.Description ,
	Value = item.Value.Code ,
	
	Selected = Model.SelectedCountries.HasValue && Model.SelectedCountries.Value.Exists(inNode => inNode.Value.Equals(item.Value.Code.Value))
};
})),
                };
                self._trCountryRowSelectTdCell1ArlSelectCountries = this._trCountryRowSelectTdCell1ArlSelectCountries;
                // The node identifier uses the same Name as the list, so the model node and the
                // control can be matched by that name.
                var _trCountryRowSelectTdCell1ArlSelectCountriesNIdt = new MVCViewElementNodeIdentifier(Model.SelectedCountries)
                {
                    Name = "trCountryRowSelect_tdCell1_arlSelectCountries",
                };
                ((
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>
                            >
                        )Model.SelectedCountries).NodeId = _trCountryRowSelectTdCell1ArlSelectCountriesNIdt;
                // The associated label takes its text from the identifier's Label rather than from
                // a literal. It is attached through AssociatedLabel and is not added to any
                // ChildElements collection.
                var lblAssociated = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationEdit.trCountryRowSelect_tdCell1_arlSelectCountries")
                    {
                        Id = "SelectCountriesLabel",
                        Controller = this,
                        Text = _trCountryRowSelectTdCell1ArlSelectCountriesNIdt.Label,
                    };
                // The label's Id "SelectCountriesLabel" differs from the list's Id, so the two are
                // linked only through this property.
                _trCountryRowSelectTdCell1ArlSelectCountries.AssociatedLabel = lblAssociated;
            }
        }
        /// <summary>
        /// Company scope label row, built like the country label row: one cell holding one label.
        /// </summary>
        public virtual void InitializeCompanyScopeRowLabelElement()
        {
            if (this._trCompanyScopeRowLabel == null)
            {
                this._trCompanyScopeRowLabel = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trCompanyScopeRowLabel",
                    ParentElement = this._fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration
                };
                // Cells collection initialization
                this._trCompanyScopeRowLabel.Cells = new MVCViewTableCellCollection();
                // Initialize required elements
                InitializeCompanyScopeRowLabelCellLabelElement();
                _trCompanyScopeRowLabel.Cells.Add(_trCompanyScopeRowLabelTdCellLabel);
            }
        }
        /// <summary>
        /// The cell's Id uses the "tdCellLabel" suffix instead of "tdCell1", which matters for
        /// anything that looks it up by Id.
        /// </summary>
        public virtual void InitializeCompanyScopeRowLabelCellLabelElement()
        {
            if (this._trCompanyScopeRowLabelTdCellLabel == null)
            {
                this._trCompanyScopeRowLabelTdCellLabel = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trCompanyScopeRowLabel_tdCellLabel",
                    ParentElement = this._trCompanyScopeRowLabel
                };
                // ChildElements collection initialization
                _trCompanyScopeRowLabelTdCellLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize required elements
                InitializeCompanyScopeLabelElement();
                _trCompanyScopeRowLabelTdCellLabel.ChildElements.Add(_lblCompanyScopeLabel);
            }
        }
        /// <summary>
        /// Unlike the country label, this label names its target through AssociatedElementId
        /// "arlSelectScope" instead of through an AssociatedLabel object.
        /// </summary>
        public virtual void InitializeCompanyScopeLabelElement()
        {
            if (this._lblCompanyScopeLabel == null)
            {
                // Fixed caption shared by Text, Title and HelpText, as with the country label.
                var _val = new StringValueWrapper("Company Scope Selection:");
                this._lblCompanyScopeLabel = new MVCViewLabel("Community.Companies.CompanyRegistrationConfirmationEdit.lblCompanyScopeLabel")
                {
                    Controller = this,
                    Id = "lblCompanyScopeLabel",
                    CssClass = "pull-left UpperCase Bold",
                    ParentElement = this._trCompanyScopeRowLabelTdCellLabel,
                    HelpText = _val,
                    Title = _val,
                    Text = _val,
                    AssociatedElementId = "arlSelectScope"
                };
                // Same conversion of format values into the data-sentencevalues attribute as for
                // the country label; it is skipped when Text is a plain StringValueWrapper.
                if (_lblCompanyScopeLabel.Text is StringFormatValueWrapper)
                {
                    var dataSentences = new List<object>();
                    var valuesWrapper = _lblCompanyScopeLabel.Text as StringFormatValueWrapper;
                    foreach (var _val_ in valuesWrapper.Values)
                    {
                        dataSentences.Add(new
                        {
                            Type = String.Empty,
                            Text = _val_.HasValue ? _val_.Value : String.Empty,
                        });
                    }
                    _lblCompanyScopeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentences);
                }
            }
        }
        /// <summary>
        /// Company scope selection row; its parent is the header table field, which must already be
        /// set by the caller.
        /// </summary>
        public virtual void InitializeCompanyScopeRowSelectElement()
        {
            if (this._trCompanyScopeRowSelect == null)
            {
                this._trCompanyScopeRowSelect = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trCompanyScopeRowSelect",
                    ParentElement = this._fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration
                };
                // Cells collection initialization
                this._trCompanyScopeRowSelect.Cells = new MVCViewTableCellCollection();
                // Initialize required elements
                InitializeCompanyScopeRowSelectCell1Element();
                _trCompanyScopeRowSelect.Cells.Add(_trCompanyScopeRowSelectTdCell1);
            }
        }
        /// <summary>
        /// Input cell for the scope selector, styled with "Field" like the country selector cell.
        /// </summary>
        public virtual void InitializeCompanyScopeRowSelectCell1Element()
        {
            if (this._trCompanyScopeRowSelectTdCell1 == null)
            {
                this._trCompanyScopeRowSelectTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trCompanyScopeRowSelect_tdCell1",
                    CssClass = "Field",
                    ParentElement = this._trCompanyScopeRowSelect
                };
                // ChildElements collection initialization
                _trCompanyScopeRowSelectTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initialize required elements
                InitializeSelectScopeElement();
                // The scope selector is created by InitializeSelectScopeElement and stored in
                // _arlSelectScope, which is then added here as the cell's only child.
                _trCompanyScopeRowSelectTdCell1.ChildElements.Add(_arlSelectScope);
            }
        }
    }
}
