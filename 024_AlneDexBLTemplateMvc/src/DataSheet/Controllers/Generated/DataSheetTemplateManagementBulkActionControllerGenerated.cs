/*
 * Builds the server-side view for a bulk-action page over questionnaire templates: the named
 * arguments sent with search requests, the breadcrumb trail and the main form's element tree. Each
 * Initialize method creates its element only while the backing field is null, then caches it, so
 * repeated calls return without rebuilding. InitializeMainFormElement starts a chain: form, then
 * table, then three rows, then the top row's single cell, then a toolbar holding a back link and
 * three buttons. Every parent field is assigned before its child's initializer runs, so the child
 * can take it as ParentElement. The finished breadcrumb and form are published through ViewData
 * under "breadcrumbKey" and "frmMainForm".
 */
namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated {
    using System;
    using System.Web;
    
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using Fenlalio.CommonLibrary.Common.AppSettings;
    using Fenlalio.CommonLibrary.Common.Attributes.ActionMethod;
    using Fenlalio.CommonLibrary.Common.SecurityAuthentication;
    using Fenlalio.CommonLibrary.Common.Serialization;
    using Fenlalio.CommonLibrary.Common.Services.Contracts;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Logging.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.InstanceGenerators;
    using Fenlalio.CommonLibrary.Services.DatabaseAccess.Search.Parsing.FullExpressionSearch;
    using Fenlalio.CommonLibrary.Services.DocumentsManager;
    using Fenlalio.CommonLibrary.SystemException;
    using Fenlalio.BLTemplate.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Mvc.Marketplace.DataSheet;
using Fenlalio.Translator.Services.Contracts.Strings;
using Fenlalio.CommonLibrary.Entities.FullNameEntities;

    using Fenlalio.Mvc.Marketplace.DataSheet.Models;
    using AlneDex.BLTemplate.Mvc.DataSheet.Models;
    
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using Fenlalio.ReferenceData.Entities.Generated;
    using Fenlalio.ReferenceData.Entities.CoreDataObjects;
    using Fenlalio.ReferenceData.Mvc.Localization;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.ReferenceData.Services.Contracts.InstanceGenerators;
    using Fenlalio.ReferenceData.Common;
    using Fenlalio.ReferenceData.Entities;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.Mvc.Community.CommunityMember;
    using AlneDex.CommonBusiness.Mvc.AlneDexUser;
    using AlneDex.Services.Community.Contracts.InstanceGenerators;
    using Fenlalio.ReferenceData.Mvc.Generated.Global;
    using Fenlalio.ReferenceData.Mvc.Generated.Core;
    using Fenlalio.ReferenceData.Mvc.Generated.Local;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.InstanceGenerators;
    using AlneDex.Services.Marketplace.Contracts.MetaModels.Generated;
    using AlneDex.Mvc.Marketplace.Generated;
    using AlneDex.ProcurementProcedureProfile.Simple.Mvc.Generated;
    using AlneDex.BLTemplate.Mvc.Generated;
    using AlneDex.CommonBusiness.Mvc.Generated;
    using AlneDex.Mvc.Community.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Application.SecurityAuthentication;
    using Fenlalio.CommonLibrary.MvcBase.Seo;
    using Fenlalio.Mvc.Marketplace.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolBar;
    
  public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated: AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
  {
			/// <summary>
			/// Model-backed values such as perspective, paging indexes, order and searchExecuted
			/// are turned into strings when this method runs, so they are a snapshot of the Model
			/// at that moment. Form-field arguments instead hold lambdas, so the text boxes,
			/// selects and date boxes are read only when the lambda is evaluated.
			/// displayAdvancedParams is passed as a literal jQuery expression with encoding turned
			/// off, so the browser works out whether the advanced-search row is visible.
			/// startIndex/startIdx and endIndex/endIdx carry the same model values under two names.
			/// orderParam reads through SearchCriteria.Value, so SearchCriteria must hold a value
			/// when this is called.
			/// </summary>
			private MVCViewArgumentCollection GetAllMvcViewArguments() {
				return new MVCViewArgumentCollection(
                    new MVCViewArgument {
                        Name ="perspective", 
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
					 }, 
                    new MVCViewArgument {
                        Name ="initAction", 
                        Value = new StringValueWrapper(Model.InitAction.ToString())
					 }, 
                    new MVCViewArgument {
                        Name   = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue {
                            Element = () => _txtAllWords2SearchAdvanced
                      }
                    }, 
                    new MVCViewArgument { 
                        Name   = "pageNumber", 
                        Value = new StringValueWrapper(Model.PageNumber.ToString())
					 }, 
                    new MVCViewArgument { 
                        Name   = "startIndex", 
                        Value = new StringValueWrapper(Model.StartIndex.ToString())
					 }, 
                    new MVCViewArgument { 
                        Name   = "startIdx", 
                        Value = new StringValueWrapper(Model.StartIndex.ToString())
					 }, 
                    new MVCViewArgument { 
                        Name   = "endIndex", 
                        Value = new StringValueWrapper(Model.EndIndex.ToString())
					 }, 
                    new MVCViewArgument { 
                        Name   = "endIdx", 
                        Value = new StringValueWrapper(Model.EndIndex.ToString())
					 }, 
                    new MVCViewArgument { 
                        Name   = "currentPagingStyle", 
                        Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
					 }, 
                    new MVCViewArgument { 
                        Name = "displayAdvancedParams", 
                        AvoidEncode = true, 
                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") 
                        {
                            AvoidCommas = true
                        }
					 }, 
                    new MVCViewArgument { 
                        Name = "orderParam", 
                        Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
					 }, 
                    new MVCViewArgument { 
                        Name   = "searchExecuted", 
                        Value = new StringValueWrapper(Model.SearchExecuted.ToString())
					 }, 
                    new MVCViewArgument {
                        Name   = "name",
                        Value = new MVCViewFormElementArgumentValue {
                            Element = () => _txtName
                      }
                    }, 
                    new MVCViewArgument {
                        Name   = "description",
                        Value = new MVCViewFormElementArgumentValue {
                            Element = () => _txtDescription
                      }
                    }, 
                    new MVCViewArgument {
                        Name   = "type",
                        Value = new MVCViewFormElementArgumentValue {
                            Element = () => _selType
                      }
                    }, 
                    new MVCViewArgument {
                        Name   = "createDateFrom",
                        Value = new MVCViewFormElementArgumentValue {
                            Element = () => _dtmbCreateDateFrom
                      }
                    }, 
                    new MVCViewArgument {
                        Name   = "createDateTo",
                        Value = new MVCViewFormElementArgumentValue {
                            Element = () => _dtmbCreateDateTo
                      }
                    }, 
                    new MVCViewArgument {
                        Name   = "divisionName",
                        Value = new MVCViewFormElementArgumentValue {
                            Element = () => _txtDivisionName
                      }
                    }, 
                    new MVCViewArgument {
                        Name   = "state",
                        Value = new MVCViewFormElementArgumentValue {
                            Element = () => _selState
                      }
                    }
                );
            }
                
    /// <summary>
    /// Names the "Dashboard" layout as the master page this controller renders into.
    /// </summary>
    protected override string MasterPageName
    {
      get
      {
            return "Dashboard";
      }
    }
    /// <summary>
    /// Plain get/set over _saveSearchAjaxPopupModelKey, with no validation or default.
    /// </summary>
    public string SaveSearchAjaxPopupModelKey
    {
      get
      {
         return _saveSearchAjaxPopupModelKey;
      }
      set
      {
         _saveSearchAjaxPopupModelKey = value;
      }
    }
    
    /// <summary>
    /// Builds the trail as a label for the current page followed by two links, each link
    /// redirecting to an Index action. It runs only on the first call, and the result is stored in
    /// ViewData for the view.
    /// </summary>
    public override void InitializeBreadCrumbElement()
    {
      // The guard makes later calls no-ops, and the ViewData assignment below sits inside it, so
      // ViewData is set only on the first build.
      if (_breadcrumb == null)
      {
        // The breadcrumb is given its own empty element list, which the label and links below are
        // appended to in display order.
        _breadcrumb = new MVCViewBreadCrumb(null)
        {
          Id = "breadcrumb",
          Controller = this,
          _list = new System.Collections.Generic.List<MVCViewElement>()
        };
  
        {
          {
              // The current page appears as a plain label, not a link, and adds no screen code.
              var label = new MVCViewLabel("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.BreadCrumb")
              {
                Controller = this,
                CssClass = "BreadCrumbLabel",
                Text = new StringValueWrapper("Questionnaire Template Management")
            };

            // Added first, so the current-page label comes before the links in _list.
            _breadcrumb._list.Add(label);

            {
              //BusinessLine.Tendering.Marketplace;//
              {
                  // The first link leads to the Marketplace screen in the Tendering area, under
                  // the "BusinessLine" release.
                  var link = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                  {
                    Controller = this,
                    CssClass = "BreadCrumbLink",
                    Text = new StringValueWrapper("Configuration Manager")
                };

                // The link is added to the list before its click trigger is attached; both refer
                // to the same object, so the trigger is still part of the rendered link.
                _breadcrumb._list.Add(link);

                // On click, the browser is redirected to Index on the Marketplace controller in
                // the Tendering area.
                link.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                  Controller = this,                ActionName = "Index",
                  AreaName = "Tendering",
                  ControllerName = "Marketplace",
                  ReleaseName = "BusinessLine"
                });

                // Each link's screen code is recorded alongside it, giving ScreenCodes two
                // entries, in the same order as the links.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                {
                  //Marketplace.Common.WorkArea;//
                  {
                      // The second link leads to the WorkArea screen in the Common area, under the
                      // "Marketplace" release.
                      var workAreaLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                      {
                        Controller = this,
                        CssClass = "BreadCrumbLink",
                        Text = new StringValueWrapper(" Work Area")
                    };

                    // Appended after the Marketplace link, so _list ends up as label,
                    // Configuration Manager, Work Area.
                    _breadcrumb._list.Add(workAreaLink);

                    // On click, the browser is redirected to Index on the WorkArea controller in
                    // the Common area.
                    workAreaLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                      Controller = this,                    ActionName = "Index",
                      AreaName = "Common",
                      ControllerName = "WorkArea",
                      ReleaseName = "Marketplace"
                    });

                    // This is the second and last screen code added to the breadcrumb.
                    _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                  }
                }
              }
            }
          }
        }
        // Views fetch the breadcrumb through this key.
        ViewData["breadcrumbKey"] = _breadcrumb;
      }
    }
    
    /// <summary>
    /// Returns a cached list of three screen codes: the two breadcrumb link codes and the
    /// template-management screen code.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
      // The list is built once and held in availableScreenCodes, so every caller receives the same
      // list instance.
      if (availableScreenCodes == null)
      {
        availableScreenCodes = new System.Collections.Generic.List<string>();
        availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
        availableScreenCodes.Add("Marketplace.Common.WorkArea");
        
        // This code is listed as available although no breadcrumb link above uses it.
        availableScreenCodes.Add("BusinessLine.DataSheet.DataSheetTemplateManagement");
      }

      // Returns the field itself, so a caller that changes the list changes what later callers
      // see.
      return availableScreenCodes;
    }
    
    /// <summary>
    /// Entry point of the form tree; calling it builds the table, rows, cell and toolbar through
    /// the chained initializers.
    /// </summary>
    public virtual void InitializeMainFormElement()
    {
      if (_frmMainForm == null)
      {
        // The form field is assigned before InitializeMainTableElement runs, because the table's
        // initializer reads _frmMainForm as its ParentElement.
        _frmMainForm = new MVCViewForm(null)
        {
          Controller = this,
          Id = "frmMainForm",
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        // Because of its null guard, this builds the table on the first call and only returns the
        // cached one afterwards.
        InitializeMainTableElement();
        _frmMainForm.ChildElements.Add(_tblMainTable);
        // Views fetch the form through this key.
        ViewData["frmMainForm"] = _frmMainForm;
        // Pressing Enter in the form fires the element whose id GetId builds from
        // "btnSearchButton", which makes Enter submit a search.
        _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
      }
    }
    
    /// <summary>
    /// Builds the table with its rows in top, middle, bottom order; the order of the Add calls
    /// fixes the row order.
    /// </summary>
    public virtual void InitializeMainTableElement()
    {
      if (_tblMainTable == null)
      {
        // ParentElement is taken from _frmMainForm at this point, so the form should be
        // initialized first or it stays null.
        _tblMainTable = new MVCViewTable(null)
        {
          Controller = this,
          Id = "tblMainTable",
          CssClass = "FormContainer",
          ParentElement = _frmMainForm,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        // Each row initializer runs just before its row is added, so the field is no longer null
        // when it is passed to Add.
        InitializeMainTableRowTopElement();
        _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
        InitializeMainTableRowMiddleElement();
        _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
        InitializeMainTableRowBottomElement();
        _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
      }
    }
    
    /// <summary>
    /// The top row holds exactly one cell, which carries the page toolbar.
    /// </summary>
    public virtual void InitializeMainTableRowTopElement()
    {
      if (_tblMainTableTrRowTop == null)
      {
        // _tblMainTable is already assigned when this runs from the table initializer, so the row
        // gets its parent.
        _tblMainTableTrRowTop = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "tblMainTable_trRowTop",
          ParentElement = _tblMainTable,
          Cells = new MVCViewTableCellCollection()
        };
        // The cell is built and then added through the row's Cells collection rather than
        // ChildElements.
        InitializeMainTableRowTopCell1Element();
        _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
      }
    }
    
    /// <summary>
    /// Builds the top row's only cell and places the perspective toolbar inside it.
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1Element()
    {
      if (_tblMainTableTrRowTopTdCell1 == null)
      {
        _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "tblMainTable_trRowTop_tdCell1",
          ParentElement = _tblMainTableTrRowTop,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        // The toolbar initializer reads _tblMainTableTrRowTopTdCell1 as its parent, which was
        // assigned just above.
        InitializeMainTableRowTopCell1PerpectiveFoldersElement();
        _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
      }
    }
    
    /// <summary>
    /// Builds the toolbar with a back link on the left and activate, deactivate and close-popup
    /// buttons on the right, then calls OnPageToolBarInitialize.
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
    { 
      if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
      {
        // Selected is a delegate, so the current item is looked up through
        // GetPerpectiveFoldersSelectedItem each time it is read; Back is the default.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
        {
          Controller = this,
          Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
          DefaultSelected = PerpectiveFoldersEnum.Back,
          Selected = () => GetPerpectiveFoldersSelectedItem(),
          ParentElement = _tblMainTableTrRowTopTdCell1
        };
        
        // The toolbar is tagged with the "BusinessLine" release name, set apart from the object
        // initializer above.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
        // Returns each folder's label unchanged and ignores folderName, so labels are shown as
        // given, with no translation lookup.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) =>
        {
            return new StringValueWrapper(folderLabel);
        };
        
        // Left and right collections are created here before anything is added to them.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
        // Creates the back link, which is then the only left-hand element.
        InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
        // The script hides the back link when history.length is 1, meaning the tab has no earlier
        // page to go back to; the id in the script matches the back link's generated id.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
        {
            Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
        });
        
        // Right-hand buttons appear in the order added: activate, deactivate, close popup.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
        InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
        InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
        // The close-popup button is added last, so it appears at the far right of the group.
        InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

        // Runs after all toolbar elements are in place, so the hook sees the finished toolbar and
        // can change it.
        this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
      }
    }
  }
}
