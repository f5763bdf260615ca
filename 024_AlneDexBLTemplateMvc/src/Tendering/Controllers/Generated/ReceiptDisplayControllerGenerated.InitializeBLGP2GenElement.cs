/*
 * Builds a bidder table for the ReceiptDisplay view, bound to Model.BiddersList, and wires each
 * row's cells to their value nodes. InitializeBLGP2GenElement creates the grid once and adds six
 * header columns: Order, Name, Proposal Reference, Submission Date, Lots Replying to and Type. It
 * then installs a row creator that builds one row per list item and fills each cell through a
 * per-column Initialize method. The span for the Order cell, InitializeBLIdColP2GenBLIdElement, is
 * built here. Enabled nodes get an identifier whose name matches the Id of the element that shows
 * them.
 */
using System;
 using System.Collections.Generic;
 using System.Web;
 using System.Web.Mvc;
 using System.Xml.Serialization;
 using System.Web.Routing;
 using System.Collections.Concurrent;
 using System.Reflection;
 using System.Security;
 using System.Web.Configuration;
 using System.Web.Mail;
 using System.Web.SessionState;
 using System.Web.Caching;

 using AlneDex.BLTemplate.Mvc;
 using AlneDex.BLTemplate.Mvc.BusinessLine;
 using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
 using AlneDex.BLTemplate.Mvc.Tendering.Models;
 using AlneDex.BLTemplate.Services.Contracts.DataContracts;
 using System;
 using System.Collections.Generic;
 using System.Web.Script.Serialization;
 using Fenlalio.BI.MvcLib;
 using Fenlalio.BI.MvcLib.Models;
 using Fenlalio.CommonLibrary.Authentication;
 using Fenlalio.CommonLibrary.Collections;
 using Fenlalio.CommonLibrary.Common;
 using Fenlalio.CommonLibrary.Common.Auth;
 using Fenlalio.CommonLibrary.Common.Exceptions;
 using Fenlalio.CommonLibrary.Data;
 using Fenlalio.CommonLibrary.Diagnostics;
 using Fenlalio.CommonLibrary.DocumentsManager;
 using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
 using Fenlalio.CommonLibrary.DocumentsManager.Models;
 using Fenlalio.CommonLibrary.DocumentsManager.Services;
 using Fenlalio.CommonLibrary.Expressions;
 using Fenlalio.CommonLibrary.Extensions;
 using Fenlalio.CommonLibrary.Helpers;
 using Fenlalio.CommonLibrary.IO;
 using Fenlalio.CommonLibrary.Logging;
 using Fenlalio.CommonLibrary.Messaging;
 using Fenlalio.CommonLibrary.MetaModels;
 using Fenlalio.CommonLibrary.MetaModels.Base;
 using Fenlalio.CommonLibrary.MvcBase;
 using Fenlalio.CommonLibrary.MvcBase.Common;
 using Fenlalio.CommonLibrary.MvcBase.ViewElements;
 using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
 using Fenlalio.CommonLibrary.MvcLib;
 using Fenlalio.CommonLibrary.MvcLib.Attributes;
 using Fenlalio.CommonLibrary.MvcLib.Controllers;
 using Fenlalio.CommonLibrary.MvcLib.Expressions;
 using Fenlalio.CommonLibrary.MvcLib.Generated;
 using Fenlalio.CommonLibrary.MvcLib.Helpers;
 using Fenlalio.CommonLibrary.MvcLib.Metamodels;
 using Fenlalio.CommonLibrary.MvcLib.Models;
 using Fenlalio.CommonLibrary.MvcLib.Models.Base;
 using Fenlalio.CommonLibrary.MvcLib.Services;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using Fenlalio.CommonLibrary.MvcLib.Validators;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
 using Fenlalio.CommonLibrary.Persistence;
 using Fenlalio.CommonLibrary.Security;
 using Fenlalio.CommonLibrary.Translator;
 using Fenlalio.CommonLibrary.Utilities;
 using Fenlalio.CommonLibrary.Validation;
 using Fenlalio.CommonLibrary.Xml;
 using System;
 using AlneDex.Archive.Client;
 using AlneDex.Archive.Client.Models;
 using AlneDex.Archive.Client.Services;
 using AlneDex.BLTemplate.Services.Contracts;
 using System;
 using System.CodeDom.Compiler;
 using Fenlalio.CommonLibrary.Domain;
 using Fenlalio.CommonLibrary.Services;
 using Fenlalio.CommonLibrary.ReferenceData;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// <para>An enhanced controller for the ReceiptDisplay view.</para>
    /// <para>VIsion AlneDex 2.0 - Base Assembly - BusinessLine - FriendlySubmissionProceedings - FriendlySubmissionProceedings Phase II - Tendering - ReceiptDisplay.</para>
    /// <para>No description available</para>
    /// <para><b>Note:</b></para>
    /// <para><b>- </b>Function signature may change at any time due to model changes, re-generation of files and different database loading data, Please use it carefully or retrive again.</para>
    /// <para><b>- </b>This is a generated file, please do not modify.</para>
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<Models.ReceiptDisplayModel>
    {
/// <summary>
/// Builds the grid only on first use and keeps it in _grdBLGP2Gen, which the rest of the controller
/// reads. Model and the parent fieldset field must already be available, because both are read
/// while the grid is being built.
/// </summary>
public virtual void InitializeBLGP2GenElement()
    {
// A second call finds the field already set and returns without doing anything, so headers are
// never added twice; a rebuild needs the field to be null again.
if(_grdBLGP2Gen == null)
    {
    // HelpText and Title are given this one wrapper instance, so both start as the empty string.
    StringValueWrapper helpTextOfgrdBLGP2Gen =  new StringValueWrapper("");
    	// ValueNode is a lambda, so Model.BiddersList is read each time the grid asks for its
    	// value, not only when the grid is created.
    	_grdBLGP2Gen =  new MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdBLGP2Gen"){Controller = this,Id = "grdBLGP2Gen" ,ValueNode = () => Model.BiddersList,ParentElement = _fdsBLFSP2GenTblBLFSTTrBLFSTR1TdBLFSTC1
            , HelpText = helpTextOfgrdBLGP2Gen
            , Title = helpTextOfgrdBLGP2Gen,
    
    TableCssClass="FenlalioGrid",
    IsSelectable = false

    };
    
        var itemOfgrdBLGP2Gen = Model.BiddersList.Value;
        // Id
        var thBLIdColgrdBLGP2Gen = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdBLIdColP2Gen@") {Id="grdBLGP2Gen_thBLIdCol",Text =  new StringValueWrapper("Order"), DisplayOrderBy = false};
    // Headers are added in display order. Each header Id is repeated as the HeaderId of the
    // matching cell in the row creator, so an Id must change in both places or the cell loses its
    // header.
    _grdBLGP2Gen.HeaderColumns.Add(thBLIdColgrdBLGP2Gen);

        var thBLNameColgrdBLGP2Gen = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdBLNameColP2Gen@") {Id="grdBLGP2Gen_thBLNameCol",Text =  new StringValueWrapper("Name"), DisplayOrderBy = false};
    _grdBLGP2Gen.HeaderColumns.Add(thBLNameColgrdBLGP2Gen);

        var thBLReferenceColgrdBLGP2Gen = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdBLReferenceColP2Gen@") {Id="grdBLGP2Gen_thBLReferenceCol",Text =  new StringValueWrapper("Proposal Reference"), DisplayOrderBy = false};
    _grdBLGP2Gen.HeaderColumns.Add(thBLReferenceColgrdBLGP2Gen);

        var thBLDateColgrdBLGP2Gen = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdBLDateColP2Gen@") {Id="grdBLGP2Gen_thBLDateCol",Text =  new StringValueWrapper("Submission Date"), DisplayOrderBy = false};
    _grdBLGP2Gen.HeaderColumns.Add(thBLDateColgrdBLGP2Gen);

        var thBLDescriptionColgrdBLGP2Gen = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdBLDescriptionColP2Gen@") {Id="grdBLGP2Gen_thBLDescriptionCol",Text =  new StringValueWrapper("Lots Replying to"), DisplayOrderBy = false};
    _grdBLGP2Gen.HeaderColumns.Add(thBLDescriptionColgrdBLGP2Gen);

        var thBLTypeColgrdBLGP2Gen = new MVCViewGridHeaderColumn(@"BusinessLine.Tendering.ReceiptDisplay.tdBLTypeColP2Gen@") {Id="grdBLGP2Gen_thBLTypeCol",Text =  new StringValueWrapper("Type"), DisplayOrderBy = false};
    _grdBLGP2Gen.HeaderColumns.Add(thBLTypeColgrdBLGP2Gen);


            // The lambda gets the zero-based row index and the list item. It captures this
            // controller and _grdBLGP2Gen, so every row it creates belongs to this grid.
            var rowCreatorgrdBLGP2Gen = new MVCViewGridRowCreator<FenlalioReceiptAttachmentModelValueNode>((rowIdxBLG, item) => {
        // The row copies the grid's IsVisible value at the moment the row is made; changing the
        // grid's value later does not update rows that already exist.
        var rowgrdBLGP2Gen = new MVCViewGridRow(_grdBLGP2Gen,rowIdxBLG) { Controller = this, IsVisible = _grdBLGP2Gen.IsVisible};
        //Id
        var tdBLIdColgrdBLGP2GenRow = new MVCViewGridColumn(rowgrdBLGP2Gen){Id="grdBLGP2Gentd_thBLIdCol", HeaderId ="grdBLGP2Gen_thBLIdCol"};
        rowgrdBLGP2Gen.Columns.Add(tdBLIdColgrdBLGP2GenRow);
        // Each cell's element is built by its own method. That method receives the cell as its
        // parent, the row's item and the row index, so element Ids differ from row to row.
        var elBLIdBLGP2Gen = InitializeBLIdColP2GenBLIdElement(tdBLIdColgrdBLGP2GenRow, item,rowIdxBLG);
        tdBLIdColgrdBLGP2GenRow.Elements.Add(elBLIdBLGP2Gen);
        //Name
        var tdBLNameColgrdBLGP2GenRow = new MVCViewGridColumn(rowgrdBLGP2Gen){Id="grdBLGP2Gentd_thBLNameCol", HeaderId ="grdBLGP2Gen_thBLNameCol"};
        rowgrdBLGP2Gen.Columns.Add(tdBLNameColgrdBLGP2GenRow);
        var elBLNameBLGP2Gen = InitializeBLNameColP2GenBLNameElement(tdBLNameColgrdBLGP2GenRow, item,rowIdxBLG);
        tdBLNameColgrdBLGP2GenRow.Elements.Add(elBLNameBLGP2Gen);
        //Proposal Reference
        var tdBLReferenceColgrdBLGP2GenRow = new MVCViewGridColumn(rowgrdBLGP2Gen){Id="grdBLGP2Gentd_thBLReferenceCol", HeaderId ="grdBLGP2Gen_thBLReferenceCol"};
        rowgrdBLGP2Gen.Columns.Add(tdBLReferenceColgrdBLGP2GenRow);
        var elBLReferenceBLGP2Gen = InitializeBLReferenceColP2GenBLReferenceElement(tdBLReferenceColgrdBLGP2GenRow, item,rowIdxBLG);
        tdBLReferenceColgrdBLGP2GenRow.Elements.Add(elBLReferenceBLGP2Gen);
        //Submission Date
        var tdBLDateColgrdBLGP2GenRow = new MVCViewGridColumn(rowgrdBLGP2Gen){Id="grdBLGP2Gentd_thBLDateCol", HeaderId ="grdBLGP2Gen_thBLDateCol"};
        rowgrdBLGP2Gen.Columns.Add(tdBLDateColgrdBLGP2GenRow);
        // The Submission Date cell follows the same pattern as the other cells, through its own
        // Initialize method.
        var elBLDateBLGP2Gen = InitializeBLDate2GenElement(tdBLDateColgrdBLGP2GenRow, item,rowIdxBLG);
        tdBLDateColgrdBLGP2GenRow.Elements.Add(elBLDateBLGP2Gen);
        //Lots Replying to
        var tdBLDescriptionColgrdBLGP2GenRow = new MVCViewGridColumn(rowgrdBLGP2Gen){Id="grdBLGP2Gentd_thBLDescriptionCol", HeaderId ="grdBLGP2Gen_thBLDescriptionCol"};
        rowgrdBLGP2Gen.Columns.Add(tdBLDescriptionColgrdBLGP2GenRow);
        var elBLDescriptionBLGP2Gen = InitializeBLDescriptionColP2GenBLDescriptionElement(tdBLDescriptionColgrdBLGP2GenRow, item,rowIdxBLG);
        tdBLDescriptionColgrdBLGP2GenRow.Elements.Add(elBLDescriptionBLGP2Gen);
        //Type
        var tdBLTypeColgrdBLGP2GenRow = new MVCViewGridColumn(rowgrdBLGP2Gen){Id="grdBLGP2Gentd_thBLTypeCol", HeaderId ="grdBLGP2Gen_thBLTypeCol"};
        rowgrdBLGP2Gen.Columns.Add(tdBLTypeColgrdBLGP2GenRow);
        var elBLTypeBLGP2Gen = InitializeBLTypeColP2GenBLTypeElement(tdBLTypeColgrdBLGP2GenRow, item,rowIdxBLG);
        tdBLTypeColgrdBLGP2GenRow.Elements.Add(elBLTypeBLGP2Gen);

        return rowgrdBLGP2Gen;
        }
        );
    // Rows come from Model.BiddersList through this creator, one row per
    // FenlalioReceiptAttachmentModel in the list; an empty list gives a table with headers and no
    // rows.
    _grdBLGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiptAttachmentModelValueNode, FenlalioReceiptAttachmentModel>(Model.BiddersList, rowCreatorgrdBLGP2Gen);

    // The list node gets an identifier named after the grid's Id, so it can be matched to the
    // grid. This is skipped when the list is null or disabled.
    if(!ReferenceEquals(Model.BiddersList, null) && Model.BiddersList.IsEnabled)
    {
        var searchMetaDatagrdBLGP2Gen = new MVCViewElementNodeIdentifier(Model.BiddersList);
        searchMetaDatagrdBLGP2Gen.Name = "grdBLGP2Gen";
        Model.BiddersList.NodeId = searchMetaDatagrdBLGP2Gen;
    }
    }
    }
    /// <summary>
    /// Returns the span for the Order cell of one row. It shows the item's ItemId and tags the span
    /// and its node with a per-row name.
    /// </summary>
    public virtual MVCViewSpan InitializeBLIdColP2GenBLIdElement(MVCViewElement bLIdColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxBLG)
    {
        // The Id includes the row index, so row 2 gets tdBLIdColP2Gen_spnBLId_2. ValueNode defers
        // reading item.Value.ItemId until the span asks for it.
        var elementSpnBLId = new MVCViewSpan(null) { Controller = this,Id= $@"tdBLIdColP2Gen_spnBLId_{rowIdxBLG}"
            ,ValueNode = () => item.Value.ItemId,             ParentElement = bLIdColColumn};
// When the item or its ItemId has no value, Text is null. A null value never matches an "is" test,
// so the block below is skipped.
elementSpnBLId.Text =  item.HasValue &&  item.Value.ItemId.HasValue? item.Value.ItemId: null;
// For a format wrapper, each entry in Values becomes an object with an empty key and the entry's
// value, or an empty string when the entry has none. For example, two entries, the second without
// a value, give [{key:"",value:first},{key:"",value:""}].
if (elementSpnBLId.Text is StringFormatValueWrapper){
var values = new List<object>(); 
var wrapperSpnBLIdStringFormatWrapper = (elementSpnBLId.Text as StringFormatValueWrapper);
foreach (var value in wrapperSpnBLIdStringFormatWrapper.Values) 
values.Add(new  { key = string.Empty, value = value.HasValue ?value.Value : string.Empty }); 
// JsonHelper serializes the list into the data-sentencevalues attribute, so the values are
// rendered along with the span.
elementSpnBLId.Attributes["data-sentencevalues"] =JsonHelper.SerializeToHtmlAttribute(values);}

// All three checks must pass: the item has a value, ItemId is not null, and ItemId is enabled.
// Only then is ItemId given an identifier. Its name equals the span Id, which ties the node to
// this row's span.
if ( item.HasValue && !ReferenceEquals(item.Value.ItemId, null) && item.Value.ItemId.IsEnabled ){
    var searchMetaDataSpnBLId = new MVCViewElementNodeIdentifier(item.Value.ItemId);
    searchMetaDataSpnBLId.Name = $@"tdBLIdColP2Gen_spnBLId_{rowIdxBLG}";
    item.Value.ItemId.NodeId = searchMetaDataSpnBLId;
}
        // The caller adds this span to the cell's Elements. This method only sets the span's
        // parent to that cell.
        return elementSpnBLId;
    }
    
    }
}
