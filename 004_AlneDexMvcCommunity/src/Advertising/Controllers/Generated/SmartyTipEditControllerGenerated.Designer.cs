namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
  using System;
  using System.Collections.Generic;
  using System.Web;
  using System.Web.Routing;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.Exceptions;
  using Fenlalio.CommonLibrary.MvcBase;
  using Fenlalio.CommonLibrary.MvcBase.ViewElements;
  using Fenlalio.CommonLibrary.MvcBase.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Security;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
  using AlneDex.Mvc.Community.Advertising.Models;
  
  
  public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel> {

    #region Element @spnCompanyVAT_R7
    
    public virtual MVCViewSpan InitializeCompanyVATColumnP2GenCompanyVATElement(MVCViewElement companyVATColumnColumn, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxTargetCompaniesGrid) {
      MVCViewSpan _locSpnCompanyVAT = new MVCViewSpan() {
          Controller = this,
          Id = String.Format("tdCompanyVATColumnP2Gen_spnCompanyVAT_{0}", rowIdxTargetCompaniesGrid),
          ValueNode = () => item.Value.VAT,
          ParentElement = companyVATColumnColumn
      };
      _locSpnCompanyVAT.Text = 
      #line default
      #line hidden
      ((item.HasValue && item.Value.VAT.HasValue) ? item.Value.VAT : null);
      if (_locSpnCompanyVAT.Text is StringFormatValueWrapper) {
        List<Object> sentenceValues = new List<Object>();
        StringFormatValueWrapper wrapper = (_locSpnCompanyVAT.Text as StringFormatValueWrapper);
        foreach(IValueWrapper<String> v in wrapper.Values) {
          sentenceValues.Add(new { Word = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
        }
        _locSpnCompanyVAT.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
      }
      #line hidden
      if (item.HasValue && item.Value.VAT != null && item.Value.VAT.IsEnabled) {
        MVCViewElementNodeIdentifier _locCompanyVATIdentifier = new MVCViewElementNodeIdentifier(item.Value.VAT);
        _locCompanyVATIdentifier.Name = String.Format("tdCompanyVATColumnP2Gen_spnCompanyVAT_{0}", rowIdxTargetCompaniesGrid);
        item.Value.VAT.NodeId = _locCompanyVATIdentifier;
      }
      #line default
      #line hidden
      return _locSpnCompanyVAT;
    }
    #endregion
    #region Element @trRow3Display
    
    public virtual void InitializeTipFiltersCompanyTableRow3DisplayElement() {
      if (_fdsTipFiltersTblCompanyTableTrRow3Display == null) {
        MVCViewTableRow _locTrRow3Display = new MVCViewTableRow() {
            Controller = this,
            Id = "fdsTipFilters_tblCompanyTable_trRow3Display",
            IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, SmartyTipEditPerspectiveEnum.Display)),
            ParentElement = _fdsTipFiltersTblCompanyTable
        };
        _fdsTipFiltersTblCompanyTableTrRow3Display = _locTrRow3Display;
        _fdsTipFiltersTblCompanyTableTrRow3Display.Cells = new MVCViewTableCellCollection();
        #line default
        #line hidden
        InitializeTipFiltersCompanyTableRow3DisplayCell1Element();
        #line default
        #line hidden
        _fdsTipFiltersTblCompanyTableTrRow3Display.Cells.Add(_fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1);
      }
    }

    #region Element @tdCell1_R18
    
    public virtual void InitializeTipFiltersCompanyTableRow3DisplayCell1Element() {
      if (_fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1 == null) {
        MVCViewTableCell _locTdCell1 = new MVCViewTableCell() {
            Controller = this,
            Id = "fdsTipFilters_tblCompanyTable_trRow3Display_tdCell1",
            ParentElement = _fdsTipFiltersTblCompanyTableTrRow3Display
        };
        _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1 = _locTdCell1;
        _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1.ChildElements = new MVCViewElementCollection();
        #line default
        #line hidden
        InitializeTipFiltersCompanyTableRow3DisplayCell1CompaniesDisplayElement();
        #line default
        #line hidden
        _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1.ChildElements.Add(_fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1DivCompaniesDisplay);
      }
    }

    #region Element @divCompaniesDisplay_R21
    
    public virtual void InitializeTipFiltersCompanyTableRow3DisplayCell1CompaniesDisplayElement() {
      if (_fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1DivCompaniesDisplay == null) {
        MVCViewDiv _locDivCompaniesDisplay = new MVCViewDiv() {
            Controller = this,
            Id = "fdsTipFilters_tblCompanyTable_trRow3Display_tdCell1_divCompaniesDisplay",
            ParentElement = _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1
        };
        _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1DivCompaniesDisplay = _locDivCompaniesDisplay;
        _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1DivCompaniesDisplay.ChildElements = new MVCViewElementCollection();
        #line default
        #line hidden
        InitializeTargetCompaniesGridDisplayElement();
        #line default
        #line hidden
        _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1DivCompaniesDisplay.ChildElements.Add(_grdTargetCompaniesGridDisplay);
        #line default
        #line hidden
        InitializeNotSelectedCompaniesDisplayElement();
        #line default
        #line hidden
        _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1DivCompaniesDisplay.ChildElements.Add(_lblNotSelectedCompaniesDisplay);
      }
    }

    #region Element @grdTargetCompaniesGridDisplay_R19
    
    public virtual void InitializeTargetCompaniesGridDisplayElement() {
      if (_grdTargetCompaniesGridDisplay == null) {
        StringValueWrapper _locHelpTextGrdTargetCompaniesGridDisplay = new StringValueWrapper("");
        MVCViewGrid _locGrdTargetCompaniesGridDisplay = new MVCViewGrid("Community.Advertising.SmartyTipEdit.grdTargetCompaniesGridDisplay") {
            Controller = this,
            Id = "grdTargetCompaniesGridDisplay",
            ValueNode = () => Model.ActiveCompanies,
            Width = new System.Web.UI.WebControls.Unit("50%"),
            IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentSmartyTip.Value.ByCompany.Value.Value),
            ParentElement = _fdsTipFiltersTblCompanyTableTrRow3DisplayTdCell1DivCompaniesDisplay,
            HelpText = _locHelpTextGrdTargetCompaniesGridDisplay,
            Title = _locHelpTextGrdTargetCompaniesGridDisplay,
            TableCssClass = "FenlalioGrid",
            IsSelectable = false
        };
        _grdTargetCompaniesGridDisplay = _locGrdTargetCompaniesGridDisplay;
        #line default
        #line hidden
        MVCViewGridHeaderColumn _grdTargetCompaniesGridDisplayThCompanyNameColumnColumnDisplay = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdCompanyNameColumnP2GenDisplay@") {
            Id = "grdTargetCompaniesGridDisplay_thCompanyNameColumnDisplay",
            Text = new StringValueWrapper("Name"),
            DisplayOrderBy = false
        };
        _grdTargetCompaniesGridDisplay.HeaderColumns.Add(_grdTargetCompaniesGridDisplayThCompanyNameColumnColumnDisplay);
        #line default
        #line hidden
        MVCViewGridHeaderColumn _grdTargetCompaniesGridDisplayThCompanyVATColumnColumnDisplay = new MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdCompanyVATColumnP2GenDisplay@") {
            Id = "grdTargetCompaniesGridDisplay_thCompanyVATColumnDisplay",
            Text = new StringValueWrapper("VAT"),
            DisplayOrderBy = false
        };
        _grdTargetCompaniesGridDisplay.HeaderColumns.Add(_grdTargetCompaniesGridDisplayThCompanyVATColumnColumnDisplay);
        #line default
        #line hidden
        MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode> _grdTargetCompaniesGridDisplayRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode>((rowIdxTargetCompaniesGridDisplay, item) => {
            MVCViewGridRow _grdTargetCompaniesGridDisplayTrRow = new MVCViewGridRow(_grdTargetCompaniesGridDisplay, rowIdxTargetCompaniesGridDisplay) {
                Controller = this,
                IsVisible = _grdTargetCompaniesGridDisplay.IsVisible
            };
            MVCViewGridColumn _grdTargetCompaniesGridDisplaytdCompanyNameColumnColumnDisplay = new MVCViewGridColumn(_grdTargetCompaniesGridDisplayTrRow) {
                Id = "grdTargetCompaniesGridDisplaytd_thCompanyNameColumnDisplay",
                HeaderId = "grdTargetCompaniesGridDisplay_thCompanyNameColumnDisplay"
            };
            _grdTargetCompaniesGridDisplayTrRow.Columns.Add(_grdTargetCompaniesGridDisplaytdCompanyNameColumnColumnDisplay);
            #line default
            #line hidden
            MVCViewSpan _locCompanyNameColumnP2GenDisplaySpnCompanyName = InitializeCompanyNameColumnP2GenDisplayCompanyNameElement(_grdTargetCompaniesGridDisplaytdCompanyNameColumnColumnDisplay, item, rowIdxTargetCompaniesGridDisplay);
            _grdTargetCompaniesGridDisplaytdCompanyNameColumnColumnDisplay.Elements.Add(_locCompanyNameColumnP2GenDisplaySpnCompanyName);
            #line default
            #line hidden
            MVCViewGridColumn _grdTargetCompaniesGridDisplaytdCompanyVATColumnColumnDisplay = new MVCViewGridColumn(_grdTargetCompaniesGridDisplayTrRow) {
                Id = "grdTargetCompaniesGridDisplaytd_thCompanyVATColumnDisplay",
                HeaderId = "grdTargetCompaniesGridDisplay_thCompanyVATColumnDisplay"
            };
            _grdTargetCompaniesGridDisplayTrRow.Columns.Add(_grdTargetCompaniesGridDisplaytdCompanyVATColumnColumnDisplay);
            #line default
            #line hidden
            MVCViewSpan _locCompanyVATColumnP2GenDisplaySpnCompanyVAT = InitializeCompanyVATColumnP2GenDisplayCompanyVATElement(_grdTargetCompaniesGridDisplaytdCompanyVATColumnColumnDisplay, item, rowIdxTargetCompaniesGridDisplay);
            _grdTargetCompaniesGridDisplaytdCompanyVATColumnColumnDisplay.Elements.Add(_locCompanyVATColumnP2GenDisplaySpnCompanyVAT);
            #line default
            #line hidden
            return _grdTargetCompaniesGridDisplayTrRow;
        });
        _grdTargetCompaniesGridDisplay.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyModel>(Model.ActiveCompanies, _grdTargetCompaniesGridDisplayRowCreator);
        #line default
        #line hidden
        if(Model.ActiveCompanies != null && Model.ActiveCompanies.IsEnabled) {
          MVCViewElementNodeIdentifier _locGrdTargetCompaniesGridDisplayIdentifier = new MVCViewElementNodeIdentifier(Model.ActiveCompanies);
          _locGrdTargetCompaniesGridDisplayIdentifier.Name = "grdTargetCompaniesGridDisplay";
          Model.ActiveCompanies.NodeId = _locGrdTargetCompaniesGridDisplayIdentifier;
        }
        #line default
        #line hidden
      }
    }

    #region Element @tdCompanyNameColumnP2GenDisplaySpnCompanyName_R22
    
    public virtual MVCViewSpan InitializeCompanyNameColumnP2GenDisplayCompanyNameElement(MVCViewElement companyNameColumnDisplayColumn, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxTargetCompaniesGridDisplay) {
      MVCViewSpan _locSpnCompanyName = new MVCViewSpan() {
          Controller = this,
          Id = String.Format("tdCompanyNameColumnP2GenDisplay_spnCompanyName_{0}", rowIdxTargetCompaniesGridDisplay),
          ValueNode = () => item.Value.Name,
          ParentElement = companyNameColumnDisplayColumn
      };
      _locSpnCompanyName.Text = 
      #line default
      #line hidden
      ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
      if (_locSpnCompanyName.Text is StringFormatValueWrapper) {
        List<Object> sentenceValues = new List<Object>();
        StringFormatValueWrapper wrapper = (_locSpnCompanyName.Text as StringFormatValueWrapper);
        foreach(IValueWrapper<String> v in wrapper.Values) {
          sentenceValues.Add(new { Word = string.Empty, Value = v.HasValue ? v.Value : string.Empty });
        }
        _locSpnCompanyName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
      }
      #line hidden
      if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
        MVCViewElementNodeIdentifier _locCompanyNameIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
        _locCompanyNameIdentifier.Name = String.Format("tdCompanyNameColumnP2GenDisplay_spnCompanyName_{0}", rowIdxTargetCompaniesGridDisplay);
        item.Value.Name.NodeId = _locCompanyNameIdentifier;
      }
      #line default
      #line hidden
      return _locSpnCompanyName;
    }
    #endregion
    #endregion
    #endregion
    #endregion
    #endregion
  }
}
