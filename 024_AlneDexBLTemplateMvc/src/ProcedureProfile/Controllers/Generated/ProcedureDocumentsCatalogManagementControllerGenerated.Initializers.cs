/*
 * Builds part of the view element tree for the procedure documents catalog management screen. It
 * creates a close-popup button and a back link under the top row's PerpectiveFolders element, and
 * the middle row whose cell holds a form table starting with a search widget row. Each initializer
 * is virtual and fills one field only while it is null. For container elements it then calls the
 * child initializers and adds each child to its collection, so calling a parent builds its whole
 * subtree from the top down. Visibility and redirect targets are delegates over the controller's
 * Model, so they are read when evaluated rather than when the element is built.
 */
#region Using Directives


using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Services.MetaModel;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Services.Client.Marketplace;
using AlneDex.Community.MetaModel;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.MetaModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Client.Marketplace.ProcedureProfile;
using AlneDex.BLTemplate.Services.Client.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Support.Models;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers.Generated;
using AlneDex.ProcurementProcedureLifeCycle.MetaModel;
using AlneDex.ProcurementProcedureModel.MetaModel;
using AlneDex.BusinessItemLibrary.MVC.Partners.Models;
using Fenlalio.CommonLibrary.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Client;
using Fenlalio.CommonLibrary.EntitiesBase.Services;
using Fenlalio.CommonLibrary.EntitiesBase.Services.Client;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.MetaModel;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceDataManagement;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.AzureStorage;
using Fenlalio.CommonLibrary.ProcurementSupportLibrary;

using AlneDex.BLTemplate.ServicesLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.PlusProcedureData;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.TranslationKeys;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.XMLParsing;
using Fenlalio.ReferenceData.Common;
using AlneDex.CommonBusiness.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.Utilities;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using AlneDex.Wg.Utils;
using Fenlalio.CommonLibrary.ServiceClientProxy;
using System.Linq.Expressions;
using AlneDex.Archive.Client;
using AlneDex.BusinessItemLibrary.MVC;
using System.Runtime.Serialization.Formatters.Binary;
using Fenlalio.CommonLibrary.StringTable;
using System.Security.Cryptography;
using AlneDex.ProcurementProcedureLifeCycle.Enumerations;
using AlneDex.ProcurementProcedureModel.Enumerations;
using AlneDex.BLTemplate.Services.Client.ProcedureProfile.VersionMigrations;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Configuration.MVC;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.MetaModel.ProcedureProfile;
using AlneDex.ProcurementProcedureProfile.Engine;
using System.Web;
using AlneDex.ProcurementProcedureLotProfile.Services.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Contracts;
using System.IO.Compression;
using System.Collections.Concurrent;
using AlneDex.DataSheetManager;
using System.Linq.Dynamic;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper;
using Fenlalio.CommonLibrary.Policies.Client;
using Fenlalio.CommonLibrary.Extensions.UrlParameters;

#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel> 
    {
		#region Elements
 
		
        



		
		#endregion Elements
		
		
        #region Initializers

        #region PerpectiveFoldersClosePopUp Element

        /// <summary>
        /// Builds the button that closes the view when it is shown as a modal. It reads the
        /// PerpectiveFolders field as its parent, so that element should already be assigned when
        /// this runs, or the button's ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // Each initializer runs its body only while its field is null. Repeated calls are
            // harmless, and a derived class can pre-set the field to supply its own element.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // This one literal feeds the help text, title and visible text of the button.
                var closeStringValue = "Close";
                
                // The cast types the local as IValueWrapper<string>, so the same instance can be
                // assigned to the three text properties below. They share one wrapper object.
                var tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText = (IValueWrapper<string>)new StringValueWrapper(closeStringValue);                
                 // The constructor key is the dotted screen path followed by the same underscored
                 // Id. Each Id in this file spells out the nesting, table to row to cell to
                 // element. IsVisible is a delegate, so it is re-evaluated on each read: true when
                 // the Model reports popup display or when the controller is a support controller.
                 // Because of short-circuit evaluation, the support flag is checked only when the
                 // popup value is false.
                 _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                        ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText,
                        Title = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText,
                        Text = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpText,
                        
                    };
                    
                // The text here is always a plain StringValueWrapper, so this branch never runs
                // for this button. It only applies if a derived class or later code swaps in a
                // format wrapper before this check.
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    
                    // The list is typed List<object> because its entries are anonymous objects
                    // that have no named type.
                    var sentenceStringValues = new List<object>();
                    
                    // The is-check above has already passed, so this as-cast yields the same
                    // object and not null.
                    var stringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    // The values are taken in their stored order, so the JSON array keeps the
                    // format argument order. The client can then fill placeholders by position.
                    foreach(var stringFormatValue in stringFormat.Values)
                    {
                        
		                // Each format argument becomes a Key/Value pair with an empty key, and a
		                // missing value becomes an empty string. For example, two values "A" and
		                // none give [{Key:"",Value:"A"},{Key:"",Value:""}].
		                var sentenceStringValue = new { Key = string.Empty, Value = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty };
		                
                        sentenceStringValues.Add(sentenceStringValue);
                    }
                    // The attribute is serialized for safe embedding in HTML, so client script can
                    // rebuild the sentence from its arguments.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceStringValues);
                    
                }

                // The click only calls a client-side script method, so closing happens in the
                // browser without a server round trip.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                    {
						MethodName = "CloseModalSupportView"
                    }
                );
            }
        }
        #endregion PerpectiveFoldersClosePopUp Element

        #region PerpectiveFoldersBack Element

        /// <summary>
        /// Builds the back link in the same toolbar element as the close button. Its click
        /// redirects either to a stored previous page or to the all-options page.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // The guard also covers the trigger selection further down, so the redirect target is
            // chosen only on the first build of the link.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // The same literal is wrapped twice below: once shared by HelpText and Title, once
                // inside the Text builder.
                var backStringValue = "Back";
                
                // This wrapper is not used for Text, so the help text and title stay separate
                // objects from the link's visible text.
                var tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackText = (IValueWrapper<string>)new StringValueWrapper(backStringValue);                
                 // Text is a builder wrapper holding a one-item list with a second wrapper of the
                 // same literal, so it renders as "Back". OpenInNewWindow always returns false,
                 // which keeps the redirect in the current window. The "LinkBack" class is set for
                 // styling.
                 _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.nullBrowser")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                        CssClass = "LinkBack",
                        ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackText,
                        Title = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackText,
                        Text = new StringBuilderValueWrapper()
                                {
                                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(backStringValue) })
                                },
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
                    
                // The text is a StringBuilderValueWrapper, not a format wrapper, so this branch is
                // skipped unless a derived class replaces Text first.
                if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    
                    // Same sentence-argument export as on the close button: each format value
                    // becomes an empty-keyed pair in a data-sentencevalues attribute.
                    var sentenceStringValues = new List<object>();
                    
                    var stringFormat = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach(var stringFormatValue in stringFormat.Values)
                    {
                        
		                // A value that has no content is stored as an empty string, so each array
		                // entry carries a string Value.
		                var sentenceStringValue = new { Key = string.Empty, Value = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty };
		                
                        sentenceStringValues.Add(sentenceStringValue);
                    }
                    // The attribute is written only in this branch, so a link whose Text is not a
                    // format wrapper gets no data-sentencevalues attribute.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceStringValues);
                    
                }

                // A previous context URL sends the link back to that page; without one it falls
                // back to the all-options page. The choice is made once at build time, so a URL
                // set after this runs is not picked up here.
                if(Model.PreviousContextUrl != null)
                {
                    
                    // Referer is a lambda, so the URL is read from the Model when the trigger
                    // runs, not copied here. A later change to a different non-null URL is
                    // therefore followed.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                        {
                            Controller = this,
                            Referer = () => Model.PreviousContextUrl,
                        }
                    );                    
                    
                }
                else
                {
                    // The all-options trigger is created with no properties set and acts only as
                    // the fallback destination.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger
                        {                            
                        }
                    );                    
                    
                }

            }

        }
        #endregion PerpectiveFoldersBack Element

        #region trRowMiddle Element

        /// <summary>
        /// Builds the main table's middle row and, through the cell initializer, everything beneath
        /// it down to the search widget row. It assumes the main table field is already assigned.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // If a derived class pre-sets the row, this whole block is skipped. The row's children
            // are then not built or attached here.
            if (_tblMainTableTrRowMiddle == null)
            {
                 // The parent link to the main table depends on the main table already existing
                 // when this runs.
                 _tblMainTableTrRowMiddle = new MVCViewTableRow
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle",
                        Cells = new MVCViewTableCellCollection(),
                        ParentElement = _tblMainTable,                         
                    };
                // The child cell is created after the row so that its ParentElement can point at
                // this row. Reversing the order would leave the cell's parent null.
                InitializeMainTableRowMiddleCell1Element();
                // The cell is added even when its own initializer skipped work because the field
                // was already set. In that case the pre-set cell is attached with whatever
                // ParentElement it already carries.
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        #endregion trRowMiddle Element

        #region tdCell1 Element

        /// <summary>
        /// Builds the single cell of the middle row and the form table inside it. Its ParentElement
        /// reads the row field at this moment.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // The guard makes the cell built only once, even though its row initializer is the
            // normal caller.
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                 // The cell holds elements in ChildElements, unlike rows, which use a Cells
                 // collection.
                 _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                        ParentElement = _tblMainTableTrRowMiddle,                         
                    };
                // As with the row above, the form is built after the cell exists so its parent
                // reference is set.
                InitializeMainTableRowMiddleCell1FormElement();
                // The form table is the cell's only child, so everything in the form renders
                // inside this one cell.
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }



        }
        #endregion tdCell1 Element

        #region tblForm Element

        /// <summary>
        /// Builds the form table with the "Form" CSS class and fills it with six rows in a fixed
        /// order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            // A pre-set form table skips all six child initializers, so its rows must be supplied
            // by whoever set it.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                 // The form table puts its rows into ChildElements rather than a Cells collection,
                 // so the generic element collection holds them.
                 _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
                        CssClass = "Form",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1,                         
                    };
                // The order of these add calls fixes the render order: widget, separator, title,
                // friendly text, grid, separator. Each row is initialized before it is added, so a
                // null entry is added only if an initializer leaves its field unset.
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                // The widget row comes first, so the search widget renders above the title and the
                // grid.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                // The first separator divides the widget row from the title row.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                // The title row sits between the first separator and the friendly text row.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                // This row is placed before the grid row.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                // The grid row is added fifth, after the title and friendly text rows.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                // The second separator closes the form after the grid.
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
















        }
        #endregion tblForm Element

        #region trWidgetRow Element

        /// <summary>
        /// Builds the form's first row, whose only cell holds the search widget.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {
            // As elsewhere, a non-null field means the row and its cell wiring are left to whoever
            // set it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
            {
                 // The row is given an empty Cells collection here, and the call below fills it.
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
                        Cells = new MVCViewTableCellCollection(),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,                         
                    };
                // A single cell holds the search widget, and its "SingleTD" class is set on that
                // cell below.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                // The widget row ends up with exactly one cell, since this is its only add.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }
        #endregion trWidgetRow Element

        #region tdCell1 Element

        /// <summary>
        /// Builds the cell that holds the search widget, styled with the "SingleTD" class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
            // Only the first call creates the cell and adds the widget to it. Later calls leave
            // its children unchanged.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
            {
                 // The widget cell's ParentElement reads the widget row field at this moment, so
                 // the row must be assigned first, as the row initializer does.
                 _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
                        CssClass = "SingleTD",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow,                         
                    };
                // The search widget initializer is called here but not shown. The add below
                // expects the field to be non-null once that call returns.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                // The search widget is the cell's only child, so the cell contains nothing but the
                // widget.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }
        #endregion tdCell1 Element

        #endregion Initializers
    }
}
