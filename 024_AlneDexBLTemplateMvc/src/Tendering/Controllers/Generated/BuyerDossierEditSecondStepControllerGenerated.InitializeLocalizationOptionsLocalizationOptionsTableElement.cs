/*
 * Builds one table of view elements for the localization options area as a tree (table, then row,
 * then cells, then a label and a currency select), creating each node lazily the first time its
 * initializer runs. Every initializer follows the same pattern: create the element only if its
 * backing field is null, set the controller, the id and the parent, build its children by calling
 * their initializers and adding the resulting fields, then register the element with
 * AddViewElementInstance under a fixed key. A parent's field is assigned before its children are
 * built because each child reads that field as its ParentElement. The null guards make repeated
 * calls return early without creating, adding or registering anything twice.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.DependencyInjection;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.DataObjects;
using Fenlalio.CommonLibrary.Common;
using System.Web.Http;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Full name: <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController"/>
    /// </summary>
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel>
    {
        /// <summary>
        /// Full name: <see cref="BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController.InitializeLocalizationOptionsLocalizationOptionsTableElement"/>
        /// </summary>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableElement()
        {
            // The guard makes this idempotent: once the table exists, a second call skips the
            // whole block, so rows are never appended again and the key is not registered twice.
            if(_fdsLocalizationOptionsTblLocalizationOptionsTable == null)
            {
                // The table is stored in its field before any row initializer runs, because each
                // row copies this field into its ParentElement; the other way round, rows would
                // get a null parent.
                _fdsLocalizationOptionsTblLocalizationOptionsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = @"fdsLocalizationOptions_tblLocalizationOptionsTable",
                    CssClass = @"Form",
                    ParentElement = _fdsLocalizationOptions,
                };
                // The collection is created here, so rows can only be added by this method, each
                // exactly once, in the order of the calls below, which is the order they are
                // rendered in.
                _fdsLocalizationOptionsTblLocalizationOptionsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row initializer fills its own field, and the next line adds that field; if
                // the row already existed, its earlier instance is added instead.
                InitializeLocalizationOptionsLocalizationOptionsTableRow5Element();
                _fdsLocalizationOptionsTblLocalizationOptionsTable.ChildElements.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5);
                InitializeLocalizationOptionsLocalizationOptionsTableRowAddLanguageElement();
                _fdsLocalizationOptionsTblLocalizationOptionsTable.ChildElements.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowAddLanguage);
                InitializeLocalizationOptionsLocalizationOptionsTableRowGridElement();
                _fdsLocalizationOptionsTblLocalizationOptionsTable.ChildElements.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRowGrid);
                InitializeLocalizationOptionsLocalizationOptionsTableRow3Element();
                _fdsLocalizationOptionsTblLocalizationOptionsTable.ChildElements.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow3);
                // Registration happens last, so the table is recorded with its children already
                // attached.
                AddViewElementInstance("LocalizationOptionsLocalizationOptionsTable", _fdsLocalizationOptionsTblLocalizationOptionsTable);
            }
        }

        /// <summary>
        /// Full name: <see cref="BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController.InitializeLocalizationOptionsLocalizationOptionsTableRow5Element"/>
        /// </summary>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow5Element()
        {
            // Same lazy pattern as the table: an existing row is reused untouched, including the
            // parent it was given when it was first created.
            if(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5 == null)
            {
                // ParentElement reads the table field at this moment; calling this method before
                // the table initializer would leave the row with a null parent.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsLocalizationOptions_tblLocalizationOptionsTable_trRow5",
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTable,
                };
                // The three cells are added in the order label, input and validation.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeLocalizationOptionsLocalizationOptionsTableRow5Cell1Element();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1);
                InitializeLocalizationOptionsLocalizationOptionsTableRow5Cell2Element();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2);
                InitializeLocalizationOptionsLocalizationOptionsTableRow5cell3Element();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5.Cells.Add(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3);
                // The row is registered under its own key after its three cells have been
                // attached.
                AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRow5", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5);
            }
        }

        /// <summary>
        /// Full name: <see cref="BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController.InitializeLocalizationOptionsLocalizationOptionsTableRow5Cell1Element"/>
        /// </summary>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow5Cell1Element()
        {
            // Returns at once when the label cell already exists, so its single child label is
            // never added twice.
            if(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1 == null)
            {
                // The "Label" CSS class marks this as the caption cell of the row.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsLocalizationOptions_tblLocalizationOptionsTable_trRow5_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5,
                };
                // Only one child is added: the currency caption label.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCurrencyInWichProjectsOrRequesGenElement();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1.ChildElements.Add(_lblCurrencyInWichProjectsOrRequesGen);
                // Registered only after the label has been attached as its child.
                AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRow5Cell1", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1);
            }
        }

        /// <summary>
        /// Full name: <see cref="BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController.InitializeCurrencyInWichProjectsOrRequesGenElement"/>
        /// </summary>
        public virtual void InitializeCurrencyInWichProjectsOrRequesGenElement()
        {
            // The label is built once; the wrapper created below is reused for every later render.
            if(_lblCurrencyInWichProjectsOrRequesGen == null)
            {
                // One wrapper instance serves as the help text, the title and the visible text, so
                // all three show the same caption.
                var displayState_CurrencyInWichProjectsOrRequesGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Currency in wich projects or Requests to participate may be drawn to");
                // The constructor argument is a key passed to the label alongside the literal
                // wrapper text.
                _lblCurrencyInWichProjectsOrRequesGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditSecondStep.lblCurrencyInWichProjectsOrRequesGen")
                {
                    Controller = this,
                    Id = @"lblCurrencyInWichProjectsOrRequesGen",
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell1,
                    HelpText = displayState_CurrencyInWichProjectsOrRequesGen,
                    Title = displayState_CurrencyInWichProjectsOrRequesGen,
                    Text = displayState_CurrencyInWichProjectsOrRequesGen,
                };
                // The attribute is written only when the Text property holds a format wrapper; for
                // any other wrapper type the label gets no data-sentencevalues attribute.
                if (_lblCurrencyInWichProjectsOrRequesGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> values;

                    // Starts as an empty list, so a format wrapper with no values still produces a
                    // serialized empty list.
                    values = new List<object>() { };
                    {
                        // The cast cannot yield null here because the type test above has already
                        // passed.
                        var x = _lblCurrencyInWichProjectsOrRequesGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                        foreach (var item in x.Values)
                        {
                            // Each format value becomes an object with an empty Id and its text,
                            // and a value that is absent becomes an empty string. For example,
                            // values "A" and one with no value produce two objects whose Text
                            // fields are "A" and "".
                            values.Add(new { Id = "",  Text = item.HasValue ? item.Value : "", });
                        }
                    }
                    // The list is serialized for use inside an HTML attribute, so client code can
                    // read the sentence values from the rendered element.
                    _lblCurrencyInWichProjectsOrRequesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Registered under a key that has no table-path prefix, unlike the container
                // elements.
                AddViewElementInstance("CurrencyInWichProjectsOrRequesGen", _lblCurrencyInWichProjectsOrRequesGen);
            }
        }

        /// <summary>
        /// Full name: <see cref="BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController.InitializeLocalizationOptionsLocalizationOptionsTableRow5Cell2Element"/>
        /// </summary>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow5Cell2Element()
        {
            // Lazy guard as in the other cells; an existing input cell keeps its original select.
            if(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2 == null)
            {
                // This cell has no CSS class, unlike the label and validation cells beside it.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsLocalizationOptions_tblLocalizationOptionsTable_trRow5_tdCell2",
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5,
                };
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The select must be created before it can be added; if it already exists, the
                // existing instance is added.
                InitializeLocalizationCurrencyElement();
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2.ChildElements.Add(_selLocalizationCurrency);
                // The cell is registered once its select has been attached.
                AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRow5Cell2", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2);
            }
        }

        /// <summary>
        /// Full name: <see cref="BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController.InitializeLocalizationCurrencyElement"/>
        /// </summary>
        public virtual void InitializeLocalizationCurrencyElement()
        {
            // The select, its option creator and the node binding below are all set up only on the
            // first call.
            if(_selLocalizationCurrency == null)
            {
                // This empty wrapper serves as both HelpText and Title, so neither shows any text.
                var displayState_LocalizationCurrency = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so the dossier's currency-code node is looked up each
                // time it is read rather than when the select is built. In contrast,
                // GetCurrenciesRefDataList() is an ordinary argument and is called right away,
                // once, during construction. Each reference-data item becomes an option whose text
                // is its description and whose value is its code. It is Selected only when the
                // dossier code has a value equal to the item's code: with a dossier code "EUR" and
                // items "EUR" and "USD", only the first is selected, and with no dossier code none
                // are.
                _selLocalizationCurrency = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditSecondStep.selLocalizationCurrency")
                {
                    Controller = this,
                    Id = @"selLocalizationCurrency",
                    Name = @"selLocalizationCurrency",
                    ValueNode = new Func<INode>(() => this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode),
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5TdCell2,
                    HelpText = displayState_LocalizationCurrency,
                    Title = displayState_LocalizationCurrency,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(           this.Model.GetCurrenciesRefDataList(), new MVCViewOptionValueNodeCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>((item)=>new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
                    {
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.Description.Value),
                        Value = item.Value.Code,
                        Selected = this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.HasValue && this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.Value.Equals( item.Value.Code.Value),
                    })),
                };
                // The node is bound only when a dossier is present, its currency-code node exists
                // and that node is enabled; otherwise the node keeps whatever NodeId it already
                // had.
                if ((this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode != null && this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.IsEnabled))
                {
                    // The identifier is built from the currency-code node itself.
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode);
                    // The name matches the select's Name, which links the model node to the posted
                    // form field selLocalizationCurrency.
                    nodeId.Name = "selLocalizationCurrency";
                    // Assigning NodeId on the model node is what connects the dossier value to
                    // this select.
                    this.Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.NodeId = nodeId;
                }
                // Registered after the optional node binding, so the binding is done before the
                // element is recorded.
                AddViewElementInstance("LocalizationCurrency", _selLocalizationCurrency);
            }
        }

        /// <summary>
        /// Full name: <see cref="BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController.InitializeLocalizationOptionsLocalizationOptionsTableRow5cell3Element"/>
        /// </summary>
        public virtual void InitializeLocalizationOptionsLocalizationOptionsTableRow5cell3Element()
        {
            // The validation cell is created at most once.
            if(_fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3 == null)
            {
                // No ChildElements collection is assigned to this cell, so this method adds
                // nothing to it; it only gives the row its "Validation" column.
                _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsLocalizationOptions_tblLocalizationOptionsTable_trRow5_tdcell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5,
                };
                // Registration is the only step after creation, since there are no children to
                // build.
                AddViewElementInstance("LocalizationOptionsLocalizationOptionsTableRow5cell3", _fdsLocalizationOptionsTblLocalizationOptionsTableTrRow5Tdcell3);
            }
        }

    }
}
