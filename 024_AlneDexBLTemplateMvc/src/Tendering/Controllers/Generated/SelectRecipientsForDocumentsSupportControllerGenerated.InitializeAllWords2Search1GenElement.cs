/*
 * Lazily builds one part of a search form's view-element tree for this controller: the text box
 * for "all words" search, the cell holding the search button, the button itself, the second row of
 * the search widget, and that row's first cell with its label. Each initializer checks its backing
 * field for null and builds the element once, setting Controller, Id and ParentElement. Container
 * initializers create their child collection, call the child's initializer, then add the child
 * field. ParentElement is copied from the parent's field at construction, so a child built before
 * its parent gets a null parent. The button's click trigger reads the search text boxes through
 * lambdas, so those fields only need to exist once the trigger's arguments are evaluated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Base;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.ViewModels;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Community.Contracts;
using AlneDex.DataSheetManager;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

// ReSharper disable once CheckNamespace
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated 
                : BusinessLineSupportControllerBase<BuyerDossierWorkAreaModel>
    {
		public virtual void InitializeAllWords2Search1GenElement()
        {
            // The null guard makes the call idempotent: a second call keeps the existing text box
            // and does not re-read the model.
            if (this._txtAllWords2Search1Gen == null)
            {
                // One empty-string wrapper is shared by HelpText and Title, so the box shows
                // neither.
                var emptyHelp = new StringValueWrapper("");
                var instance = this;
                // ValueNode is a lambda that re-reads the model node each time it is evaluated,
                // while Value is read once here. ParentElement takes the cell field's current
                // content, which is null if that cell has not been built yet.
                this._txtAllWords2Search1Gen = new MVCViewTextBox("BusinessLine.Tendering.SelectRecipientsForDocuments.txtAllWords2Search1Gen")
                {
                    Controller = this,
                    Id = "txtAllWords2Search1Gen",
                    Name = "txtAllWords2Search1Gen",
                    ValueNode = () => this.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search,
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2,
                    HelpText = emptyHelp,
                    Title = emptyHelp,
                    Value = this.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search
                };
                // The model node is tagged only when the criteria have a value, the node exists
                // and it is enabled. Otherwise the node's NodeId is left as it was.
                if (this.Model.CompaniesMessageRecipientsSearchCriteria.HasValue && this.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search != null &&  this.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.IsEnabled)
                {
	                var nodeId = new MVCViewElementNodeIdentifier(this.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search);
                    // The identifier's name is the text box's Name, which ties the model node to
                    // this form field.
                    nodeId.Name = "txtAllWords2Search1Gen";
                    this.Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.NodeId = nodeId;
                }
                
                
			}
        }

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element()
        {
             if ( this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null)
             {
                 var instance = this;
                 // Same lazy pattern: the cell gets the "Validation" CSS class and hangs under row
                 // 1 of the search widget.
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3",
                     CssClass = "Validation",
                     ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1
                 };
                 // The child collection must exist before the Add below. The cell field is already
                 // assigned, so the button built next picks this cell up as its ParentElement.
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 this.InitializeGoGenElement();
                 // If the button was built earlier by a direct call, that existing instance is
                 // added as is, with whatever parent it received then.
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements.Add(this._btnGoGen);
			}
        }
        

        public virtual void InitializeGoGenElement()
        {
            if (this._btnGoGen == null)
            {
                // The single "Go" wrapper serves as the button's help text, caption and tooltip.
                var emptyHelp = new StringValueWrapper("Go");
                var instance = this;
                this._btnGoGen = new MVCViewButton("BusinessLine.Tendering.SelectRecipientsForDocuments.btnGoGen")
                {
                    Controller = this,
                    Id = "btnGoGen",
                    CssClass = "btn btn-sm btn-main", 
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3,
                    HelpText = emptyHelp,
                    Text = emptyHelp, 
					Title = emptyHelp, 

                };
                
                // This runs only when the caption is a format wrapper. Each format value becomes
                // an object with an empty localization key, and missing values become empty
                // strings. For example, values "A" and none serialize as
                // [{keyLocalization:"",value:"A"},{keyLocalization:"",value:""}] into
                // data-sentencevalues.
                if(this._btnGoGen.Text is StringFormatValueWrapper)
                {
                    var sentenceWords = new List<Object>();
                    var exp = (this._btnGoGen.Text as StringFormatValueWrapper);
                    foreach(var wordObj in exp.Values)
                    {
                    	sentenceWords.Add(new { keyLocalization = string.Empty, value = (wordObj.HasValue ? wordObj.Value : string.Empty) } );
                    }
                    this._btnGoGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWords);
                }
                
				// Clicking posts by Ajax to this controller's SearchCompanies action and blocks
				// the form during the call. It sends five URI-encoded arguments, allWords2Search,
				// companyName, vAT, dUNS and country, each taken from a form element. The lambdas
				// defer reading those element fields until the arguments are evaluated.
				this._btnGoGen.OnClick.Add( new MVCViewElementCallActionTrigger 
                                        { 
                                            AreaName = AREA_NAME, 
                                            ControllerName = CONTROLLER_NAME, 
                                            ActionName = "SearchCompanies",
                                            UseAjax = true, 
                                            BlockForm = true, 
                                            Method = HttpVerbs.Post,
                                            Arguments = new MVCViewArgumentCollection( 
												new MVCViewArgument( ) {
													PageIdentifier = Fenlalio.CommonLibrary.MvcLib.Contents.WebAppBaseAgent.DefaultPageIdentifier,
													Name = "allWords2Search",
													Value = new MVCViewFormElementArgumentValue( () => this._txtAllWords2Search1Gen ) {
														AddEncodeUri = true,
													}
												}, 
												new MVCViewArgument( ) {
													PageIdentifier = Fenlalio.CommonLibrary.MvcLib.Contents.WebAppBaseAgent.DefaultPageIdentifier,
													Name = "companyName",
													Value = new MVCViewFormElementArgumentValue( () => this._txtCompanyName3Gen ) {
														AddEncodeUri = true,
													}
												}, 
												new MVCViewArgument( ) {
													PageIdentifier = Fenlalio.CommonLibrary.MvcLib.Contents.WebAppBaseAgent.DefaultPageIdentifier,
													Name = "vAT",
													Value = new MVCViewFormElementArgumentValue( () => this._txtVAT3Gen ) {
														AddEncodeUri = true,
													}
												}, 
												new MVCViewArgument( ) {
													PageIdentifier = Fenlalio.CommonLibrary.MvcLib.Contents.WebAppBaseAgent.DefaultPageIdentifier,
													Name = "dUNS",
													Value = new MVCViewFormElementArgumentValue( () => this._txtDUNS3Gen ) {
														AddEncodeUri = true,
													}
												}, 
												new MVCViewArgument( ) {
													PageIdentifier = Fenlalio.CommonLibrary.MvcLib.Contents.WebAppBaseAgent.DefaultPageIdentifier,
													Name = "country",
													Value = new MVCViewFormElementArgumentValue( () => this._selCountry2FId ) {
														AddEncodeUri = true,
													}
												} 
											)
										} );

                				   
				// The base class receives the button together with the key
				// "SelectRecipientsForDocumentsSupport.SearchCompanies", which is built by
				// concatenating the controller prefix and the action name.
				base.GetServiceActionConfiguration(new [] { "SelectRecipientsForDocumentsSupport" + ".SearchCompanies" }, this._btnGoGen);
			}
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Element()
        {
             // The row is built once and is parented to the search widget table.
             if ( this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 == null)
             {
                 var instance = this;
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 = new MVCViewTableRow(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2",
                     ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget
                 };
                 // Cells are added right after each one is initialized, so their order in the
                 // collection is cell 1, cell 2, cell 3. The row field is set before these calls,
                 // so each cell takes this row as its parent.
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells = new MVCViewTableCellCollection();
                 this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell1Element();
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1);
                 this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell2Element();
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2);
                 this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell3Element();
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3);
			}
        }
        

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell1Element()
        {
             if ( this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 == null)
             {
                 var instance = this;
                 // The first cell of row 2 carries the "Label" CSS class and holds the
                 // company-name label.
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 = new MVCViewTableCell(null)
                 {
                     Controller = this,
                     Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell1",
                     CssClass = "Label",
                     ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2
                 };
                 // The collection is created before the label initializer runs, and the cell field
                 // is already set, so the label gets this cell as its parent.
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 this.InitializeCompanyName2GenElement();
                 this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.ChildElements.Add(this._lblCompanyName2Gen);
			}
        }
        

        public virtual void InitializeCompanyName2GenElement()
        {
            if (this._lblCompanyName2Gen == null)
            {
                // "Company Name" is used as the label's help text, text and title alike.
                var emptyHelp = new StringValueWrapper("Company Name");
                var instance = this;
                this._lblCompanyName2Gen = new MVCViewLabel("BusinessLine.Tendering.SelectRecipientsForDocuments.lblCompanyName2Gen")
                {
                    Controller = this,
                    Id = "lblCompanyName2Gen",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1,
                    HelpText = emptyHelp,
                    Text = emptyHelp, 
					Title = emptyHelp, 

                };
                
                // This mirrors the button's check. The sentence-values attribute is written only
                // when the label text is a format wrapper, with an empty localization key and an
                // empty string for each value that is absent.
                if(this._lblCompanyName2Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceWords = new List<Object>();
                    var exp = (this._lblCompanyName2Gen.Text as StringFormatValueWrapper);
                    foreach(var wordObj in exp.Values)
                    {
                    	sentenceWords.Add(new { keyLocalization = string.Empty, value = (wordObj.HasValue ? wordObj.Value : string.Empty) } );
                    }
                    this._lblCompanyName2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWords);
                }
                
                
			}
        }
	}
}
