/*
 * Builds part of the comparative analysis resume view as a tree of view elements held in
 * controller fields: a right-hand header div with an add/remove proposals button, a clear-both div
 * under the resume header, and a grid container whose header table starts with a row of empty,
 * award and reply header cells. Each Initialize method creates its element only while its backing
 * field is still null. It sets Controller, Id, CssClass and ParentElement, then calls the
 * initializers of its children and appends the now-filled child fields to its own collection. It
 * then registers itself through AddViewElementInstance under a name. ParentElement is copied from
 * the parent's field when the child is constructed, so a parent must be assigned before its
 * children are initialized, and a child initialized on its own first keeps whatever that field
 * held at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.Configuration;
using System.ServiceModel.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.ServiceModel.Activation;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services;



// Procedure meta model
using AlneDex.BLTemplate.MetaModels;

// Specific procedure meta model imports
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using System.ServiceModel;

// Import DataBaseBusinessContext


using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

// AlneDex ProcurementProcedureProfile.Engine base
using AlneDex.ProcurementProcedureProfile.Engine.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

using AlneDex.Mvc.Marketplace;
using Marketplace = AlneDex.Mvc.Marketplace;
using Marketplace_Menu = AlneDex.Mvc.Marketplace.Menu;
using Marketplace_Contracts = AlneDex.Services.Marketplace.Contracts;
using Marketplace_BI = AlneDex.Services.Marketplace.Contracts.BI;
using Tendering = AlneDex.Mvc.Marketplace.Tendering;
using Tendering_Menu = AlneDex.Mvc.Marketplace.Tendering.Menu;
using Tendering_Contracts = AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Mvc.Marketplace.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;

// AlneDex ProcurementProcedureProfile imports
using AlneDex.ProcurementProcedureProfile.Engine;


// AlneDex Community Portal MVC Library
using AlneDex.Mvc.Community;
using Community_Contracts = AlneDex.Services.Community.Contracts;


// AlneDex CommonBusiness Portal MVC Library
using AlneDex.CommonBusiness.Mvc;
using CommonBusiness_Contracts = AlneDex.CommonBusiness.Services.Contracts;

// AlneDex BusinessItem Portal MVC Library
using AlneDex.BusinessItemLibrary.MVC;



// Include other business logic managers



// Import common references
using AlneDex.BLTemplate.Services.Contracts;




using AlneDex.Archive.Client;

// Translator
using Translator_Contracts = Fenlalio.Translator.Services.Contracts;

// Import Business Intelligence MVC Library
using Fenlalio.BI.MvcLib;


using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class generated from the procedure document meta model named ComparativeAnalysisEdit.
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Method will define the view element RightHeader.
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeRightHeaderElement()
        {
            // The null guard makes the call repeatable: a second call leaves the existing div in
            // place and neither rebuilds, re-adds nor re-registers it.
            if (_divComparativeAnalysisResumeRightHeader == null)
            {                
                // The parent is read from the resume header div field, which should already be set
                // when this runs, or the right header is built with no parent.
                _divComparativeAnalysisResumeRightHeader = new MVCViewDiv() 
                { 
                    Controller = this,
                    Id = "divComparativeAnalysisResumeRightHeader",
                    CssClass = "ComparativeAnalysisResumeRightHeader",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() {

                            // The delegate is evaluated each time visibility is read, not once at
                            // construction, so Model.CurrentAnalysis and its BaseState must be
                            // available whenever the view asks; the div is hidden only while
                            // BaseState equals the _1 member and shown for every other value.
                            return !Object.Equals(Model.CurrentAnalysis.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisBaseStateDataContract._1);

                        }),
                    ParentElement = _divComparativeAnalysisResumeHeader, 
                };
                // The child collection has to exist before the Add below, because it is created
                // here rather than by the constructor call above.
                _divComparativeAnalysisResumeRightHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // InitializeChildElements ComparativeAnalysisResumeRightHeader
                InitializeComparativeAnalysisResumeRightHeaderButtonElement();
                // The button initializer assigns the button field before this Add, and because
                // this div's field is already set, the button receives it as ParentElement.
                _divComparativeAnalysisResumeRightHeader.ChildElements.Add(_btnComparativeAnalysisResumeRightHeaderButton);

                // The registration key drops the "div" prefix used in Id, so lookups by this name
                // and by the HTML id use different strings.
                AddViewElementInstance("ComparativeAnalysisResumeRightHeader", _divComparativeAnalysisResumeRightHeader);
            }
        }

        /// <summary>
        /// Method will define the view element RightHeaderButton.
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeRightHeaderButtonElement()
        {
            if (_btnComparativeAnalysisResumeRightHeaderButton == null)
            {
                // One wrapper instance supplies the help text, title and text, so all three start
                // with the same English fallback "Add/Remove Proposals".
                StringValueWrapper _staticFormatHelpTextCodeBase_btnComparativeAnalysisResumeRightHeaderButton = new StringValueWrapper("Add/Remove Proposals");
                // The constructor argument is the translation screen code for the button, separate
                // from the Id set below.
                _btnComparativeAnalysisResumeRightHeaderButton = new MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisEdit.btnComparativeAnalysisResumeRightHeaderButton") 
                { 
                    Controller = this,
                    Id = "btnComparativeAnalysisResumeRightHeaderButton",
                    CssClass = "ComparativeAnalysisResumeRightHeaderButton",
                    ParentElement = _divComparativeAnalysisResumeRightHeader,
                    HelpText = _staticFormatHelpTextCodeBase_btnComparativeAnalysisResumeRightHeaderButton,
                    Title = _staticFormatHelpTextCodeBase_btnComparativeAnalysisResumeRightHeaderButton,
                    Text = _staticFormatHelpTextCodeBase_btnComparativeAnalysisResumeRightHeaderButton,
                };

                // Get the updated translated sentence of the element, in this point can be accessed previously / self translated sentence, usefull in attributes assign
                if (_btnComparativeAnalysisResumeRightHeaderButton.Text is StringFormatValueWrapper)
                {
                    // The branch runs only when Text is a StringFormatValueWrapper at this point;
                    // it collects the format arguments so the client can see the values the
                    // translated sentence was built from.
                    List<object> array = new List<object>();
                    StringFormatValueWrapper sentenceValues = _btnComparativeAnalysisResumeRightHeaderButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> seValueWrapper in sentenceValues.Values)
                    {
                        // Each argument becomes an entry with an empty Id and its value, or an
                        // empty string when it has none; for example, arguments "3" and one
                        // without a value give [{Id:"",Value:"3"},{Id:"",Value:""}].
                        array.Add(new { Id = (string.Empty), Value = seValueWrapper.HasValue ? seValueWrapper.Value : string.Empty });
                    }
                    // The list is serialized for use as an HTML attribute and stored as
                    // data-sentencevalues, replacing any earlier value under that key.
                    _btnComparativeAnalysisResumeRightHeaderButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(array);
                }

                // A click sends an Ajax GET to the SwitchUpdatePrespective action of the
                // ComparativeAnalysisEdit controller in AREA_NAME and blocks the form while it
                // runs. The confirmation text is looked up by its screen code in sentence scope
                // _10, and the given English warning about losing supplier changes is used as the
                // default.
                _btnComparativeAnalysisResumeRightHeaderButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ComparativeAnalysisEdit", ActionName = "SwitchUpdatePrespective", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, ConfirmationMessage = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ComparativeAnalysisEdit.confMsg_ComparativeAnalysisResumeRightHeaderButton", ScopeCode = SentenceTypeDataContract._10, DefaultValue = new StringValueWrapper("If a supplier is removed it will lose all changes made to that supplier on the map. Do you want to continue?") } });

                // The button is passed with the single action key
                // ComparativeAnalysisEdit.SwitchUpdatePrespective, after the trigger has been
                // added, so the configuration step sees the finished click setup.
                GetServiceActionConfiguration(new List<string>(new string[]{"ComparativeAnalysisEdit.SwitchUpdatePrespective"}), _btnComparativeAnalysisResumeRightHeaderButton);

                // The button is registered last, once its text, attributes and trigger are all in
                // place.
                AddViewElementInstance("ComparativeAnalysisResumeRightHeaderButton", _btnComparativeAnalysisResumeRightHeaderButton);
            }
        }

        /// <summary>
        /// Method will define the view element divClearBoth.
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeHeaderClearBothElement()
        {
            // The clear-both div has no children and no text; it only carries the ClearBoth class
            // under the resume header div.
            if (_divComparativeAnalysisResumeHeaderDivClearBoth == null)
            {                
                _divComparativeAnalysisResumeHeaderDivClearBoth = new MVCViewDiv() 
                { 
                    Controller = this,
                    Id = "divComparativeAnalysisResumeHeader_divClearBoth",
                    CssClass = "ClearBoth",
                    ParentElement = _divComparativeAnalysisResumeHeader, 
                };

                // The registration key is the header name plus ClearBoth, while the Id joins the
                // two names with an underscore.
                AddViewElementInstance("ComparativeAnalysisResumeHeaderClearBoth", _divComparativeAnalysisResumeHeaderDivClearBoth);
            }
        }

        /// <summary>
        /// Method will define the view element GridContainer.
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGridContainerElement()
        {
            // The grid container hangs under the first cell of the analysis resume row, held in
            // _trAnalysisResumeTdCell1, which must be assigned first to give it a parent.
            if (_divComparativeAnalysisResumeGridContainer == null)
            {                
                _divComparativeAnalysisResumeGridContainer = new MVCViewDiv() 
                { 
                    Controller = this,
                    Id = "divComparativeAnalysisResumeGridContainer",
                    CssClass = "ComparativeAnalysisResumeGridContainer",
                    ParentElement = _trAnalysisResumeTdCell1, 
                };
                // The child collection is created before either grid is added.
                _divComparativeAnalysisResumeGridContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // InitializeChildElements ComparativeAnalysisResumeGridContainer
                InitializeComparativeAnalysisResumeHeaderGridElement();
                // The header grid is added first, so in the collection it comes before the global
                // grid.
                _divComparativeAnalysisResumeGridContainer.ChildElements.Add(_tblComparativeAnalysisResumeHeaderGrid);

                // InitializeChildElements ComparativeAnalysisResumeGridContainer
                InitializeComparativeAnalysisResumeGlobalGridElement();
                // The global grid initializer is called only after the container field is set, so
                // that grid can take the container as its parent.
                _divComparativeAnalysisResumeGridContainer.ChildElements.Add(_tblComparativeAnalysisResumeGlobalGrid);

                AddViewElementInstance("ComparativeAnalysisResumeGridContainer", _divComparativeAnalysisResumeGridContainer);
            }
        }

        /// <summary>
        /// Method will define the view element HeaderGrid.
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeHeaderGridElement()
        {
            // The header grid table holds a header row, a label row and an items repeater, added
            // in that order.
            if (_tblComparativeAnalysisResumeHeaderGrid == null)
            {                
                _tblComparativeAnalysisResumeHeaderGrid = new MVCViewTable() 
                { 
                    Controller = this,
                    Id = "tblComparativeAnalysisResumeHeaderGrid",
                    CssClass = "ComparativeAnalysisResumeHeaderGrid",
                    ParentElement = _divComparativeAnalysisResumeGridContainer, 
                };
                // Tables use the general ChildElements collection, whereas rows below use a Cells
                // collection.
                _tblComparativeAnalysisResumeHeaderGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // InitializeChildElements ComparativeAnalysisResumeHeaderGrid
                InitializeComparativeAnalysisResumeGridHeaderElement();
                _tblComparativeAnalysisResumeHeaderGrid.ChildElements.Add(_trComparativeAnalysisResumeGridHeader);

                // InitializeChildElements ComparativeAnalysisResumeHeaderGrid
                InitializeComparativeAnalysisResumeGridLabelRowElement();
                _tblComparativeAnalysisResumeHeaderGrid.ChildElements.Add(_trComparativeAnalysisResumeGridLabelRow);

                // InitializeChildElements ComparativeAnalysisResumeHeaderGrid
                InitializeComparativeAnalysisResumeItemsRepeaterElement();
                // The repeater is added to the table directly, next to the two fixed rows, rather
                // than inside a row.
                _tblComparativeAnalysisResumeHeaderGrid.ChildElements.Add(_rptComparativeAnalysisResumeItemsRepeater);

                AddViewElementInstance("ComparativeAnalysisResumeHeaderGrid", _tblComparativeAnalysisResumeHeaderGrid);
            }
        }

        /// <summary>
        /// Method will define the view element GridHeader.
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGridHeaderElement()
        {
            if (_trComparativeAnalysisResumeGridHeader == null)
            {                
                // The header row's parent is the header grid table field, set just before this
                // initializer is called from the table.
                _trComparativeAnalysisResumeGridHeader = new MVCViewTableRow() 
                { 
                    Controller = this,
                    Id = "trComparativeAnalysisResumeGridHeader",
                    CssClass = "ComparativeAnalysisResumeGridHeader",
                    ParentElement = _tblComparativeAnalysisResumeHeaderGrid, 
                };
                // Rows hold their children in a Cells collection of table cells, not in
                // ChildElements, so only cell elements are added here.
                _trComparativeAnalysisResumeGridHeader.Cells = new MVCViewTableCellCollection();

                // InitializeChildElements ComparativeAnalysisResumeGridHeader
                InitializeComparativeAnalysisResumeGridHeaderEmptyCell1Element();
                // The cells are added in order: empty cell, award header, reply header; their
                // spans of 3, 2 and 3 cover eight columns in total.
                _trComparativeAnalysisResumeGridHeader.Cells.Add(_trComparativeAnalysisResumeGridHeaderTdEmptyCell1);

                // InitializeChildElements ComparativeAnalysisResumeGridHeader
                InitializeAwardHeaderElement();
                _trComparativeAnalysisResumeGridHeader.Cells.Add(_tdAwardHeader);

                // InitializeChildElements ComparativeAnalysisResumeGridHeader
                InitializeReplyHeaderElement();
                _trComparativeAnalysisResumeGridHeader.Cells.Add(_tdReplyHeader);

                AddViewElementInstance("ComparativeAnalysisResumeGridHeader", _trComparativeAnalysisResumeGridHeader);
            }
        }

        /// <summary>
        /// Method will define the view element GridHeaderEmptyCell1.
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGridHeaderEmptyCell1Element()
        {
            if (_trComparativeAnalysisResumeGridHeaderTdEmptyCell1 == null)
            {                
                // The empty cell has no children and no text; it only spans three columns ahead of
                // the award header.
                _trComparativeAnalysisResumeGridHeaderTdEmptyCell1 = new MVCViewTableCell() 
                { 
                    Controller = this,
                    Id = "trComparativeAnalysisResumeGridHeader_tdEmptyCell1",
                    CssClass = "EmptyCell",
                    ParentElement = _trComparativeAnalysisResumeGridHeader, 
                    ColumnSpan = new IntValueWrapper(3),
                };

                // InitializeFixedProperties ComparativeAnalysisResumeGridHeaderEmptyCell1
                _trComparativeAnalysisResumeGridHeaderTdEmptyCell1.ColumnSpan = new IntValueWrapper(3);

                // The cell is registered under its row name plus EmptyCell1, while its Id joins
                // those names with an underscore.
                AddViewElementInstance("ComparativeAnalysisResumeGridHeaderEmptyCell1", _trComparativeAnalysisResumeGridHeaderTdEmptyCell1);
            }
        }

        /// <summary>
        /// Method will define the view element AwardHeader.
        /// </summary>
        public virtual void InitializeAwardHeaderElement()
        {
            if (_tdAwardHeader == null)
            {                
                // The award header cell spans two columns and holds one label span.
                _tdAwardHeader = new MVCViewTableCell() 
                { 
                    Controller = this,
                    Id = "tdAwardHeader",
                    CssClass = "AwardHeader",
                    ParentElement = _trComparativeAnalysisResumeGridHeader, 
                    ColumnSpan = new IntValueWrapper(2),
                };
                // The collection is created before the label initializer runs, because the label
                // is added right after it returns.
                _tdAwardHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // InitializeChildElements AwardHeader
                InitializeAwardHeaderLabelElement();
                _tdAwardHeader.ChildElements.Add(_spnAwardHeaderLabel);

                // InitializeFixedProperties AwardHeader
                _tdAwardHeader.ColumnSpan = new IntValueWrapper(2);

                // The cell is registered after its label is added, so the instance in the registry
                // already has its child.
                AddViewElementInstance("AwardHeader", _tdAwardHeader);
            }
        }

        /// <summary>
        /// Method will define the view element AwardHeaderLabel.
        /// </summary>
        public virtual void InitializeAwardHeaderLabelElement()
        {
            // The label is built once; later calls keep the span and its attributes unchanged.
            if (_spnAwardHeaderLabel == null)
            {
                // The English fallback "Award" is shared by help text, title and text, just as for
                // the button.
                StringValueWrapper _staticFormatHelpTextCodeBase_spnAwardHeaderLabel = new StringValueWrapper("Award");
                // The screen code passed here is used to translate the label; the Id below is only
                // the HTML identifier.
                _spnAwardHeaderLabel = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnAwardHeaderLabel") 
                { 
                    Controller = this,
                    Id = "spnAwardHeaderLabel",
                    CssClass = "AwardHeaderLabel",
                    ParentElement = _tdAwardHeader,
                    HelpText = _staticFormatHelpTextCodeBase_spnAwardHeaderLabel,
                    Title = _staticFormatHelpTextCodeBase_spnAwardHeaderLabel,
                    Text = _staticFormatHelpTextCodeBase_spnAwardHeaderLabel,
                };

                // Get the updated translated sentence of the element, in this point can be accessed previously / self translated sentence, usefull in attributes assign
                if (_spnAwardHeaderLabel.Text is StringFormatValueWrapper)
                {
                    List<object> array = new List<object>();
                    StringFormatValueWrapper sentenceValues = _spnAwardHeaderLabel.Text as StringFormatValueWrapper;
                    // The loop reads every format argument in order, so entry positions in the
                    // attribute match the argument order.
                    foreach (IValueWrapper<string> seValueWrapper in sentenceValues.Values)
                    {
                        array.Add(new { Id = (string.Empty), Value = seValueWrapper.HasValue ? seValueWrapper.Value : string.Empty });
                    }
                    // The label gets the same data-sentencevalues attribute format as the button,
                    // so client code can read both the same way.
                    _spnAwardHeaderLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(array);
                }

                // The label is registered as AwardHeaderLabel, without the "spn" prefix used in
                // its Id.
                AddViewElementInstance("AwardHeaderLabel", _spnAwardHeaderLabel);
            }
        }

        /// <summary>
        /// Method will define the view element ReplyHeader.
        /// </summary>
        public virtual void InitializeReplyHeaderElement()
        {
            if (_tdReplyHeader == null)
            {                
                // The reply header cell spans three columns and, like the award cell, has the grid
                // header row as its parent.
                _tdReplyHeader = new MVCViewTableCell() 
                { 
                    Controller = this,
                    Id = "tdReplyHeader",
                    CssClass = "ReplyHeader",
                    ParentElement = _trComparativeAnalysisResumeGridHeader, 
                    ColumnSpan = new IntValueWrapper(3),
                };
                // The child collection must exist before the reply label is added below.
                _tdReplyHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // InitializeChildElements ReplyHeader
                InitializeReplyHeaderLabelElement();
                // This relies on the reply label initializer having set its field; if it returned
                // early with the field still null, a null entry would be added.
                _tdReplyHeader.ChildElements.Add(_spnReplyHeaderLabel);

                // InitializeFixedProperties ReplyHeader
                _tdReplyHeader.ColumnSpan = new IntValueWrapper(3);

                // Registration comes last, after the label and span are in place, as in the other
                // cells.
                AddViewElementInstance("ReplyHeader", _tdReplyHeader);
            }
        }
        
    }
}
