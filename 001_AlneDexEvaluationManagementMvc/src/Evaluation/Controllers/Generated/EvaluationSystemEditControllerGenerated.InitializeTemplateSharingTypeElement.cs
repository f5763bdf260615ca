/*
 * Builds part of the evaluation-system edit screen as a tree of view elements, creating each
 * element lazily. Every Initialize method creates its element only while its backing field is
 * null, so repeated calls keep the first instance. Container methods store their own element in
 * its field first, then create the child collection, call each child's initializer and add the
 * child. That order matters because a child reads its ParentElement from the parent's field when
 * it is built. The template-sharing select is bound to the current evaluation system's
 * TemplateSharingType and posts changes back through AJAX, while the Variables fieldset holds a
 * table of instruction, separator and further rows.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Areas.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Areas.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Properties;
using AlneDex.EvaluationManagement.Services.Contracts.BenchmarkingManagement.Enumerations;
using AlneDex.EvaluationManagement.Services.Contracts.BenchmarkingManagement.Parameterizations;
using AlneDex.EvaluationManagement.Services.Contracts.BenchmarkingManagement.SearchCriterias;
using AlneDex.EvaluationManagement.Services.Contracts.BenchmarkingManagement.SearchResults;
using AlneDex.EvaluationManagement.Services.Contracts.Wrappers;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Enumerations;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Filters;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Parameterizations;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.SearchCriterias;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.SearchResults;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Wrappers;
using Fenlalio.BI.MvcLib.BIChart.BIScreenElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Sector;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Sector.Generated;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModalMessages;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Business.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Business.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Parameterization;
using Fenlalio.CommonLibrary.Services.Contracts.ResourceBundle;
using Fenlalio.CommonLibrary.Services.Contracts.SearchResult;
using Fenlalio.ReferenceData.Mvc.Area.Generated;
using Fenlalio.ReferenceData.Mvc.Configurations;
using Fenlalio.ReferenceData.Services.Contracts.Country.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Language.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Location.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.User.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.User.Models.Interface;
using Fenlalio.Translator.Services.Contracts.ResourceManipulation;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameterizations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Business;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Business.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Business.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Parameterization;
using Fenlalio.CommonLibrary.Services.Contracts.SearchResult;
using Fenlalio.ReferenceData.Services.Contracts.Country.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.User.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Location.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Language.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.User.Models.Interface;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interface;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModalMessages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc.Area.Generated;
using Fenlalio.ReferenceData.Mvc.Configurations;
using Fenlalio.Translator.Services.Contracts.ResourceManipulation;
using Fenlalio.CommonLibrary.Services.Contracts.ResourceBundle;
using Fenlalio.CommonLibrary.Services.Contracts.Modules;
using Fenlalio.BI.MvcLib.BIChart.BIScreenElements;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Sector;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceTenderAssociationTables.Enumerations.Sector.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceTenderAssociationTables.SelectorItens.Sector.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Sector.Generated;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewInteractions.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.ReferenceData.Services.Contracts.LanguageData.Enumerations;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {

        /// <summary>
        /// Builds the template-sharing dropdown and attaches it to the fourth header row's second
        /// cell. The options come from Model.TemplateSharingTypes, the selection comes from the
        /// model, and a change triggers a server action.
        /// </summary>
        public virtual void InitializeTemplateSharingTypeElement()
        {
            // The null guard makes the method idempotent, so a second call leaves the existing
            // select, its triggers and its node identifier untouched.
            if (_selTemplateSharingType == null)
            {
                // One empty wrapper serves as both help text and title, so neither shows any text
                // for this select.
                IValueWrapper<String> strneEmpty19 = new StringValueWrapper("");

                // ValueNode is a lambda, so the model's TemplateSharingType is read when the
                // element needs it rather than now. ParentElement is copied from
                // _tblHeaderTableTrRow4TdCell2 at this moment, so that cell must already be
                // initialized or the parent will be null.
                _selTemplateSharingType = new MVCViewSelect("EvaluationManagement.Evaluation.EvaluationSystemEdit.selTemplateSharingType") 
                { 
                    Controller = this,
                    Id = "selTemplateSharingType",
                    Name = "selTemplateSharingType",
                    ValueNode = () => (Model.CurrentEvalSystem.Value as EvaluationSystemModelGenerated).TemplateSharingType,
                    ParentElement = _tblHeaderTableTrRow4TdCell2,
                    HelpText = strneEmpty19,
                    Title = strneEmpty19,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.TopDown,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TemplateSharingTypeValueNode, TemplateSharingTypeDataContract?>(Model.TemplateSharingTypes,
                        (itemTemplateSharingType) =>
                        {
                            // Each option's translation key is the enum name appended to
                            // "CommonLibrary.Common.TemplateSharingType.", its text is the enum
                            // name, and its submitted value is the underlying integer. For
                            // example, a member whose underlying value is 2 posts "2". An option
                            // is selected only when the model's TemplateSharingType has a value
                            // equal to the item's value, so a model with no value yields no
                            // selected option.
                            return new MVCViewOption("CommonLibrary.Common.TemplateSharingType." + itemTemplateSharingType.Value.ToString()) { Text = new StringValueWrapper(itemTemplateSharingType.Value.ToString()), Value = new StringValueWrapper(((int)(itemTemplateSharingType.Value.Value)).ToString()), Selected = (Model.CurrentEvalSystem.Value as EvaluationSystemModelGenerated).TemplateSharingType.HasValue && (Model.CurrentEvalSystem.Value as EvaluationSystemModelGenerated).TemplateSharingType.Value.Equals(itemTemplateSharingType.Value) } ;
                        })
                };

                // Registers the shared screen code used by the option keys. AddIfNew keeps the
                // code from being listed twice when several elements use it.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.TemplateSharingType");



                // On change, the select posts through AJAX to TemplateSharingTypeChanged in this
                // area's EvaluationSystemEdit controller and blocks the form while the request
                // runs. The Element lambda is resolved when the argument is built, so it picks up
                // the select's current value.
                _selTemplateSharingType.OnChange.Add (new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "EvaluationSystemEdit",
                            ActionName = "TemplateSharingTypeChanged",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument[]
                                {
                                    new MVCViewArgument()
                                    {
                                        // The selected value is sent under this name and
                                        // URI-encoded, so it must match the parameter name the
                                        // action binds.
                                        Name = "templateSharingType",
                                        Value = new MVCViewFormElementArgumentValue()
                                        {
                                            Element = () => _selTemplateSharingType,
                                            AddEncodeUri = true
                                        }
                                    }
                                })
                        });

                // A node identifier is attached only when an evaluation system is loaded and its
                // TemplateSharingType node exists and is enabled. Otherwise the node keeps
                // whatever NodeId it already had.
                if (Model.CurrentEvalSystem.HasValue && Model.CurrentEvalSystem.Value.TemplateSharingType != null && Model.CurrentEvalSystem.Value.TemplateSharingType.IsEnabled)
                {
                    // The identifier wraps the model node and carries the select's name, which
                    // links the value node to this element.
                    var templateSharingTypeNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEvalSystem.Value.TemplateSharingType) { Name = "selTemplateSharingType" };
                    Model.CurrentEvalSystem.Value.TemplateSharingType.NodeId = templateSharingTypeNodeIdentifier;
                }



                // Applies the configuration of the TemplateSharingTypeChanged service action to
                // the select, so that configuration can affect the element after its trigger has
                // been added.
                GetServiceActionConfiguration(new List<string>() { "EvaluationSystemEdit.TemplateSharingTypeChanged" }, _selTemplateSharingType);

            }
        }

        /// <summary>
        /// Creates the third cell of header row 4 with the "Validation" CSS class. It has no
        /// children and takes its parent from _tblHeaderTableTrRow4 as that field stands now.
        /// </summary>
        public virtual void InitializeHeaderTableRow4Cell3Element()
        {
            if (_tblHeaderTableTrRow4TdCell3 == null)
            {
                _tblHeaderTableTrRow4TdCell3 = new MVCViewTableCell() 
                { 
                    Controller = this,
                    Id = "tblHeaderTable_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblHeaderTableTrRow4 
                };

            
            
            }
        }

        /// <summary>
        /// Builds the "Variables" fieldset under the general-info element and fills it with the
        /// variables table. The same "Variables" wrapper is used for its help text, title and
        /// legend.
        /// </summary>
        public virtual void InitializeVariablesRegionElement()
        {
            if (_fdsVariablesRegion == null)
            {
                IValueWrapper<String> strLx8lRm = new StringValueWrapper("Variables");

                // The SentenceCode ties the help text to a resource entry. The literal "Variables"
                // is the text used as given here.
                _fdsVariablesRegion = new MVCViewFieldSet("EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsVariablesRegion") 
                { 
                    Controller = this,
                    Id = "fdsVariablesRegion",
                    ParentElement = _stpGeneralInfo,
                    HelpText = strLx8lRm,
                    Title = strLx8lRm,
                    Legend = strLx8lRm,
                    SentenceCode = "EvaluationManagement.Evaluation.EvaluationSystemEdit.fdsVariablesRegion.ScreenElementHelpText"
                };

                // The child collection is replaced before the table is initialized, so any
                // children held by an earlier collection are dropped.
                _fdsVariablesRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // _fdsVariablesRegion is already assigned at this point, so the table built here
                // gets this fieldset as its ParentElement.
                InitializeVariablesTableElement();
                _fdsVariablesRegion.ChildElements.Add(_tblVariablesTable);
            }
        }

        /// <summary>
        /// Builds the variables table and adds its rows in a fixed sequence: Row1, Separator1,
        /// Row2, Row3. The children keep the order in which they are added, so reordering these
        /// calls reorders the rows.
        /// </summary>
        public virtual void InitializeVariablesTableElement()
        {
            if (_tblVariablesTable == null)
            {
                _tblVariablesTable = new MVCViewTable() 
                { 
                    Controller = this,
                    Id = "tblVariablesTable",
                    CssClass = "Form",
                    ParentElement = _fdsVariablesRegion 
                };

                // Each row initializer runs after the table is stored in _tblVariablesTable, so
                // every row reads this table as its parent.
                _tblVariablesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeVariablesTableRow1Element();
                _tblVariablesTable.ChildElements.Add(_tblVariablesTableTrRow1);

                InitializeVariablesTableSeparator1Element();
                _tblVariablesTable.ChildElements.Add(_tblVariablesTableTrSeparator1);

                InitializeVariablesTableRow2Element();
                _tblVariablesTable.ChildElements.Add(_tblVariablesTableTrRow2);

                InitializeVariablesTableRow3Element();
                _tblVariablesTable.ChildElements.Add(_tblVariablesTableTrRow3);

            }
        }

        /// <summary>
        /// Builds the first row, which holds a single cell carrying the instruction text.
        /// </summary>
        public virtual void InitializeVariablesTableRow1Element()
        {
            if (_tblVariablesTableTrRow1 == null)
            {
                _tblVariablesTableTrRow1 = new MVCViewTableRow() 
                { 
                    Controller = this,
                    Id = "tblVariablesTable_trRow1",
                    ParentElement = _tblVariablesTable 
                };

                // Rows keep their cells in a MVCViewTableCellCollection, not in ChildElements as
                // the table and cells do.
                _tblVariablesTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeVariablesTableRow1Cell1Element();
                _tblVariablesTableTrRow1.Cells.Add(_tblVariablesTableTrRow1TdCell1);

            }
        }

        /// <summary>
        /// Builds the only cell of the first row and places the instruction span inside it.
        /// </summary>
        public virtual void InitializeVariablesTableRow1Cell1Element()
        {
            if (_tblVariablesTableTrRow1TdCell1 == null)
            {
                _tblVariablesTableTrRow1TdCell1 = new MVCViewTableCell() 
                { 
                    Controller = this,
                    Id = "tblVariablesTable_trRow1_tdCell1",
                    ParentElement = _tblVariablesTableTrRow1 
                };

                _tblVariablesTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeYouNeedToDeclareAllVariablesThGenElement();
                _tblVariablesTableTrRow1TdCell1.ChildElements.Add(_spnYouNeedToDeclareAllVariablesThGen);

            }
        }

        /// <summary>
        /// Builds the span that tells the user to declare the scale's variables in ascending order.
        /// The same text is used for its help text, title and content.
        /// </summary>
        public virtual void InitializeYouNeedToDeclareAllVariablesThGenElement()
        {
            if (_spnYouNeedToDeclareAllVariablesThGen == null)
            {
                IValueWrapper<String> strnIV7mn = new StringValueWrapper("You need to declare all variables that you need in your scale. All variables can have a value that depends on other variables. In these cases you should fill the column 'Define Variable Value'. Variables must be declared in ascending order.");

                _spnYouNeedToDeclareAllVariablesThGen = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemEdit.spnYouNeedToDeclareAllVariablesThGen") 
                { 
                    Controller = this,
                    Id = "spnYouNeedToDeclareAllVariablesThGen",
                    ParentElement = _tblVariablesTableTrRow1TdCell1,
                    HelpText = strnIV7mn,
                    Title = strnIV7mn,
                    Text = strnIV7mn
                };

                // This branch runs only when the span's Text is a StringFormatValueWrapper, so for
                // other wrappers no data-sentencevalues attribute is added.
                if (_spnYouNeedToDeclareAllVariablesThGen.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentencecodes = new List<dynamic>();
                    var sfvw = _spnYouNeedToDeclareAllVariablesThGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty sentence code, and a value
                    // that is missing becomes an empty string. For example, values "x" and an
                    // unset value serialize as [{sCode:"",value:"x"},{sCode:"",value:""}].
                    foreach (var subival in sfvw.Values)
                    {
                        sentencecodes.Add(new { sCode = string.Empty, value = subival.HasValue ? subival.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // format arguments travel with the element's markup.
                    _spnYouNeedToDeclareAllVariablesThGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencecodes);
                }
            }
        }

        /// <summary>
        /// Builds the separator row between the instruction row and the second row. It holds a
        /// single cell.
        /// </summary>
        public virtual void InitializeVariablesTableSeparator1Element()
        {
            if (_tblVariablesTableTrSeparator1 == null)
            {
                _tblVariablesTableTrSeparator1 = new MVCViewTableRow() 
                { 
                    Controller = this,
                    Id = "tblVariablesTable_trSeparator1",
                    ParentElement = _tblVariablesTable 
                };

                // The separator row's only cell is created and added here, after the row is stored
                // in _tblVariablesTableTrSeparator1, so the cell gets this row as its parent.
                _tblVariablesTableTrSeparator1.Cells = new MVCViewTableCellCollection();
                InitializeVariablesTableSeparator1Cell1Element();
                _tblVariablesTableTrSeparator1.Cells.Add(_tblVariablesTableTrSeparator1TdCell1);

            }
        }

        /// <summary>
        /// Creates the separator's cell with no CSS class and no child elements, so the row holds
        /// just one empty cell.
        /// </summary>
        public virtual void InitializeVariablesTableSeparator1Cell1Element()
        {
            if (_tblVariablesTableTrSeparator1TdCell1 == null)
            {
                _tblVariablesTableTrSeparator1TdCell1 = new MVCViewTableCell() 
                { 
                    Controller = this,
                    Id = "tblVariablesTable_trSeparator1_tdCell1",
                    ParentElement = _tblVariablesTableTrSeparator1 
                };

            
            
            }
        }

    }
}
