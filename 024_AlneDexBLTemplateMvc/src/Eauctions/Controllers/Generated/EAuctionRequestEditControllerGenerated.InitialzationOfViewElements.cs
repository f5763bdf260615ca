/*
 * Builds, on first use, the view elements for two rows of the auction settings table on the
 * eAuction request edit page: the eAuction owner row and the market code row. Each Initialize
 * method creates its element only while its backing field is null. It sets the controller, Id and
 * parent, stores the element in the field, builds any children, and then registers the element by
 * name through AddViewElementInstance. Row methods build their three cells in turn, and each cell
 * method builds the label it holds. Row visibility and the owner value are read from the page
 * model through delegates, and the owner label also takes a snapshot of the model value when it is
 * built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.DatabaseAccess.QueryBuilder;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Collections.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.Wem;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.CompareHelpers;
using Fenlalio.CommonLibrary.Helpers.WebHelper;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Context;
using AlneDex.Mvc.Marketplace.Shared.BaseControllers;
using Fenlalio.CommonLibrary.MVCBase.BaseControllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.BusinessItemLibrary.MVC.ViewModels.Generated;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.BLTemplate.Mvc.Eauctions.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Contracts;
using Fenlalio.ReferenceData.Entities;
using C = AlneDex.CommonBusiness.Services.Contracts.Constants;
using Fenlalio.BI.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Services;
using Fenlalio.CommonLibrary.CommonServiceAccess;
using Fenlalio.CommonLibrary.Services.Framework;
using AlneDex.CommonBusiness.Services.Contracts;
using Newtonsoft.Json;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.CommonJsonModelServiceAccess;
using Fenlalio.CommonLibrary.Text.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts.Model;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewModels.Generated;
using Fenlalio.CommonLibrary.MvcLib.Wem.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models.SelectItems;
using Fenlalio.CommonLibrary.MvcLib.Deletion.Context;
using AlneDex.Mvc.Services.Contracts;
using AlneDex.Mvc.Marketplace.Shared.Services.Contracts.Model;
using Fenlalio.CommonLibrary.MvcLib.Models.SearchFilter;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Extensions.Expressions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Configurations;
using AlneDex.ProcurementProcedureDocuments.Mvc.Services.Contracts.Model.Generated;
using AlneDex.ProcurementProcedureDocuments.Mvc.Services.Contracts.Model;
using AlneDex.ProcurementProcedureDocuments.Mvc.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.ViewModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewModels.Compositions.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services.Contracts.Model.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services.Contracts.Model;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.Deletion.BusinessLogic.Contexts.Generated;
using AlneDex.ProcurementProcedureDocuments.Deletion.BusinessLogic.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Html.Tools;
using Fenlalio.CommonLibrary.MvcLib.ResourceLocalization;
using Fenlalio.CommonLibrary.Deletion.Contracts;
using Fenlalio.CommonLibrary.Deletion.Contracts.Service;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{ 
    /// <summary>
    /// Controller EAuctionRequestEditControllerGenerated provides actions and obtained like data source for EAuctionRequestEdit page
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {

        #region Initialzation of view elements


        /// <summary>
        /// Initialization of TableRow EauctionOwner_Container element
        /// </summary>
        public virtual void InitializeEauctionOwner_ContainerElement()
        {
            // The null guard makes repeated calls do nothing, so the row, its cells and its
            // registration are created once per controller instance; to rebuild, the field must be
            // cleared first.
            if (_trEauctionOwner_Container == null)
            {
                {
                    var le = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                    le.Controller = this; 
                    le.Id = "trEauctionOwner_Container";
                    // The delegate is evaluated each time visibility is read, not now, so the row
                    // shows or hides with the IsVisible flag of the current user's DisplayName
                    // node at render time.
                    le.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => 
                    {
                        return Model.CurrentUser.Value.DisplayName.IsVisible;
                    }
                    );
                    // The parent is whatever _tblAuctionSettingsTable holds at this moment; this
                    // method does not build the table itself.
                    le.ParentElement = _tblAuctionSettingsTable;

                        // The field is assigned before the cells are built, because each cell
                        // method sets its ParentElement from _trEauctionOwner_Container and would
                        // otherwise get null.
                        this._trEauctionOwner_Container = le;
                    // Cells are appended in the order label cell, value cell, validation cell;
                    // each Initialize call fills the field that the following Add reads.
                    _trEauctionOwner_Container.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    InitializeEauctionOwner_ContainerCell1Element();
                    _trEauctionOwner_Container.Cells.Add(_trEauctionOwner_ContainerTdCell1);
                        InitializeEauctionOwner_ContainerCell2Element();
                    _trEauctionOwner_Container.Cells.Add(_trEauctionOwner_ContainerTdCell2);
                        InitializeEauctionOwner_ContainerCell3Element();
                    _trEauctionOwner_Container.Cells.Add(_trEauctionOwner_ContainerTdCell3);
                    // The registration key drops the "tr" prefix, so lookups by name use
                    // "EauctionOwner_Container" while the element Id is
                    // "trEauctionOwner_Container".
                    AddViewElementInstance("EauctionOwner_Container", _trEauctionOwner_Container);
                }
            }
        }



        /// <summary>
        /// Initialization of TableCell EauctionOwner_ContainerCell1 element
        /// </summary>
        public virtual void InitializeEauctionOwner_ContainerCell1Element()
        {
            // Same create-once guard as the row; a second call leaves the existing cell and its
            // label untouched.
            if (_trEauctionOwner_ContainerTdCell1 == null)
            {
                {
                    var le = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                    le.Controller = this; 
                    le.Id = "trEauctionOwner_Container_tdCell1";
                    le.CssClass = "Label NoWrapText";
                    // The parent link needs the row to be stored in _trEauctionOwner_Container
                    // first, which InitializeEauctionOwner_ContainerElement does before calling
                    // this method.
                    le.ParentElement = _trEauctionOwner_Container;

                        // The cell is stored before its label is built, so the label's
                        // ParentElement points to this cell.
                        this._trEauctionOwner_ContainerTdCell1 = le;
                    _trEauctionOwner_ContainerTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeEauctionOwner_LabelElement();
                    _trEauctionOwner_ContainerTdCell1.ChildElements.Add(_lblEauctionOwner_Label);
                    AddViewElementInstance("EauctionOwner_ContainerCell1", _trEauctionOwner_ContainerTdCell1);
                }
            }
        }

        /// <summary>
        /// Initialization of Label EauctionOwner_Label element
        /// </summary>
        public virtual void InitializeEauctionOwner_LabelElement()
        {
            // Create-once guard for the caption label of the owner row.
            if (_lblEauctionOwner_Label == null)
            {
                {
                    // One wrapper instance is shared by HelpText and Title, while Text gets a
                    // separate wrapper with the same contents. Filling {0} with ":" gives
                    // "eAuction owner:" for all three.
                    StringFormatValueWrapper formatTitle =  new StringFormatValueWrapper()
                        {
                            FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("eAuction owner{0}"),
                            Values = new CustomList<IValueWrapper<string>>() { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") }
                        };
                    // Unlike the value label, this label is constructed with a resource key tied
                    // to its page and element name.
                    var le = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(resourceKey: "BusinessLine.Eauctions.EAuctionRequestEdit.lblEauctionOwner_Label");
                    le.Controller = this; 
                    le.Id = "lblEauctionOwner_Label";
                    le.ParentElement = _trEauctionOwner_ContainerTdCell1;
                    le.HelpText = formatTitle;
                    le.Title = formatTitle;
                    le.Text = new StringFormatValueWrapper()
                    {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("eAuction owner{0}"),
                        Values = new CustomList<IValueWrapper<string>>() { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") }
                    };
                    // Links the caption to the value label by its Id, "lblEauctionOwner_Field",
                    // which InitializeEauctionOwner_FieldElement assigns.
                    le.AssociatedElementId = "lblEauctionOwner_Field";

                        this._lblEauctionOwner_Label = le;
                    // Text was assigned a StringFormatValueWrapper just above, so this block
                    // normally runs and exposes the format arguments to the page as a data
                    // attribute.
                    if(_lblEauctionOwner_Label.Text is StringFormatValueWrapper)
                    {
                        // The list holds one entry for the single ":" argument, with an empty
                        // GridDataIdentifier and GridDataValue ":" because a constant wrapper
                        // built from ":" has a value.
                        var values = new List<object>() { new { GridDataIdentifier = string.Empty, GridDataValue =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").HasValue? new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").Value.ToString() : string.Empty }};
                        // The list is serialized to JSON for the data-sentencevalues attribute,
                        // for example one object with an empty identifier and the value ":".
                        _lblEauctionOwner_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                
                    AddViewElementInstance("EauctionOwner_Label", _lblEauctionOwner_Label);
                }
            }
        }

        /// <summary>
        /// Initialization of TableCell EauctionOwner_ContainerCell2 element
        /// </summary>
        public virtual void InitializeEauctionOwner_ContainerCell2Element()
        {
            // Create-once guard for the value cell of the owner row.
            if (_trEauctionOwner_ContainerTdCell2 == null)
            {
                {
                    var le = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                    le.Controller = this; 
                    le.Id = "trEauctionOwner_Container_tdCell2";
                    // The "Field" class marks this as the value column, unlike the "Label
                    // NoWrapText" caption cell and the "Validation" cell.
                    le.CssClass = "Field";
                    le.ParentElement = _trEauctionOwner_Container;

                        // Stored before the child is built so that the value label's ParentElement
                        // is this cell.
                        this._trEauctionOwner_ContainerTdCell2 = le;
                    _trEauctionOwner_ContainerTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeEauctionOwner_FieldElement();
                    _trEauctionOwner_ContainerTdCell2.ChildElements.Add(_lblEauctionOwner_Field);
                    AddViewElementInstance("EauctionOwner_ContainerCell2", _trEauctionOwner_ContainerTdCell2);
                }
            }
        }

        /// <summary>
        /// Initialization of Label EauctionOwner_Field element
        /// </summary>
        public virtual void InitializeEauctionOwner_FieldElement()
        {
            // Create-once guard for the label that shows the current user's display name.
            if (_lblEauctionOwner_Field == null)
            {
                {
                    // No resource key is passed here, unlike the caption label, because the text
                    // comes from the model.
                    var le = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel();
                    le.Controller = this; 
                    le.Id = "lblEauctionOwner_Field";
                    // ValueNode is a delegate, so the DisplayName node is fetched from Model
                    // whenever the framework asks for it, not only at initialization.
                    le.ValueNode = () => 
                    {
                        return Model.CurrentUser.Value.DisplayName;
                    }
                    ;
                    le.ParentElement = _trEauctionOwner_ContainerTdCell2;

                        this._lblEauctionOwner_Field = le;
                    // Text is a snapshot taken now. It holds the DisplayName node when CurrentUser
                    // and DisplayName both have values, and null otherwise, so a missing user
                    // shows no text.
                    _lblEauctionOwner_Field.Text = Model.CurrentUser.HasValue && Model.CurrentUser.Value.DisplayName.HasValue ? Model.CurrentUser.Value.DisplayName : null;
                    // This block runs only when the DisplayName node is itself a
                    // StringFormatValueWrapper; a plain value adds no data-sentencevalues
                    // attribute.
                    if(_lblEauctionOwner_Field.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>();
                        var format = _lblEauctionOwner_Field.Text as StringFormatValueWrapper;
                        // Each format argument becomes one entry in order, and an argument without
                        // a value becomes an empty string. For example, arguments "A" and an unset
                        // one give the values "A" and "".
                        foreach (var value in format.Values)
                        {
                            values.Add(new { GridDataIdentifier = string.Empty, GridDataValue =  value.HasValue ? value.Value : string.Empty});
                        }
                        _lblEauctionOwner_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                
                    // The node identifier is set only when a user is present, DisplayName is
                    // non-null and the node is enabled; a disabled node keeps whatever NodeId it
                    // had.
                    if(Model.CurrentUser.HasValue && Model.CurrentUser.Value.DisplayName != null && Model.CurrentUser.Value.DisplayName.IsEnabled)
                    {
                        // The identifier wraps the model node and is named after this label's Id,
                        // which ties the DisplayName node back to "lblEauctionOwner_Field".
                        var identifier = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.DisplayName);
                        identifier.Name = "lblEauctionOwner_Field";
                        Model.CurrentUser.Value.DisplayName.NodeId = identifier;
                    }
                    // Registration happens last, after Text, the attributes and the node link are
                    // set, so the registered instance is fully configured.
                    AddViewElementInstance("EauctionOwner_Field", _lblEauctionOwner_Field);
                }
            }
        }

        /// <summary>
        /// Initialization of TableCell EauctionOwner_ContainerCell3 element
        /// </summary>
        public virtual void InitializeEauctionOwner_ContainerCell3Element()
        {
            // The validation cell is created with no child elements and serves as an empty third
            // column.
            if (_trEauctionOwner_ContainerTdCell3 == null)
            {
                {
                    var le = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                    le.Controller = this; 
                    le.Id = "trEauctionOwner_Container_tdCell3";
                    // The "Validation" class distinguishes this column from the caption and value
                    // cells.
                    le.CssClass = "Validation";
                    le.ParentElement = _trEauctionOwner_Container;

                        this._trEauctionOwner_ContainerTdCell3 = le;
                    // It is registered even though it is empty, so it can still be looked up by
                    // the name "EauctionOwner_ContainerCell3".
                    AddViewElementInstance("EauctionOwner_ContainerCell3", _trEauctionOwner_ContainerTdCell3);
                }
            }
        }

        /// <summary>
        /// Initialization of TableRow MarketCode_Container element
        /// </summary>
        public virtual void InitializeMarketCode_ContainerElement()
        {
            // Create-once guard for the market code row, built the same way as the owner row.
            if (_trMarketCode_Container == null)
            {
                {
                    var le = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                    le.Controller = this; 
                    le.Id = "trMarketCode_Container";
                    // Visibility is read on demand from the Market node of the current eAuction
                    // request, so the row follows that node's IsVisible flag at render time.
                    le.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => 
                    {
                        return Model.CurrentEAuctionRequest.Value.Market.IsVisible;
                    }
                    );
                    // As with the owner row, the parent is the current value of
                    // _tblAuctionSettingsTable, so both rows share one parent table.
                    le.ParentElement = _tblAuctionSettingsTable;

                        // Stored before the cells are built so that each cell's ParentElement is
                        // this row.
                        this._trMarketCode_Container = le;
                    _trMarketCode_Container.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    // Cells are appended as label, value and validation, in that order, and each
                    // Add reads the field that the preceding Initialize call filled.
                    InitializeMarketCode_ContainerCell1Element();
                    _trMarketCode_Container.Cells.Add(_trMarketCode_ContainerTdCell1);
                        InitializeMarketCode_ContainerCell2Element();
                    _trMarketCode_Container.Cells.Add(_trMarketCode_ContainerTdCell2);
                        InitializeMarketCode_ContainerCell3Element();
                    _trMarketCode_Container.Cells.Add(_trMarketCode_ContainerTdCell3);
                    // Registered under "MarketCode_Container", without the "tr" prefix of its Id.
                    AddViewElementInstance("MarketCode_Container", _trMarketCode_Container);
                }
            }
        }



        /// <summary>
        /// Initialization of TableCell MarketCode_ContainerCell1 element
        /// </summary>
        public virtual void InitializeMarketCode_ContainerCell1Element()
        {
            // Create-once guard for the caption cell of the market code row.
            if (_trMarketCode_ContainerTdCell1 == null)
            {
                {
                    var le = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                    le.Controller = this; 
                    le.Id = "trMarketCode_Container_tdCell1";
                    le.CssClass = "Label NoWrapText";
                    le.ParentElement = _trMarketCode_Container;

                        // Stored before the label is built so that _lblMarketCode_Label gets this
                        // cell as its parent.
                        this._trMarketCode_ContainerTdCell1 = le;
                    _trMarketCode_ContainerTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    InitializeMarketCode_LabelElement();
                    _trMarketCode_ContainerTdCell1.ChildElements.Add(_lblMarketCode_Label);
                    AddViewElementInstance("MarketCode_ContainerCell1", _trMarketCode_ContainerTdCell1);
                }
            }
        }

        /// <summary>
        /// Initialization of Label MarketCode_Label element
        /// </summary>
        public virtual void InitializeMarketCode_LabelElement()
        {
            // Create-once guard for the market code caption label.
            if (_lblMarketCode_Label == null)
            {
                {
                    // HelpText and Title share this wrapper, while Text gets its own copy. Filling
                    // {0} with ":" gives "Market Code:".
                    StringFormatValueWrapper formatTitle =  new StringFormatValueWrapper()
                        {
                            FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Market Code{0}"),
                            Values = new CustomList<IValueWrapper<string>>() { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") }
                        };
                    // Constructed with a resource key for this page and element, like the owner
                    // caption label.
                    var le = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(resourceKey: "BusinessLine.Eauctions.EAuctionRequestEdit.lblMarketCode_Label");
                    le.Controller = this; 
                    le.Id = "lblMarketCode_Label";
                    le.ParentElement = _trMarketCode_ContainerTdCell1;
                    le.HelpText = formatTitle;
                    le.Title = formatTitle;
                    le.Text = new StringFormatValueWrapper()
                    {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Market Code{0}"),
                        Values = new CustomList<IValueWrapper<string>>() { new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":") }
                    };
                    // Points at the Id "lblMarketCode_Field", the value label of the market code
                    // row.
                    le.AssociatedElementId = "lblMarketCode_Field";

                        this._lblMarketCode_Label = le;
                    // Text holds the StringFormatValueWrapper assigned above, so the single ":"
                    // argument is written as one JSON entry with an empty identifier.
                    if(_lblMarketCode_Label.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>() { new { GridDataIdentifier = string.Empty, GridDataValue =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").HasValue? new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(":").Value.ToString() : string.Empty }};
                        _lblMarketCode_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                
                    // Registered only after the data-sentencevalues attribute is set, so anything
                    // that looks up "MarketCode_Label" sees the finished label.
                    AddViewElementInstance("MarketCode_Label", _lblMarketCode_Label);
                }
            }
        }
        #endregion
    }
}
