/*
 * Builds, on demand, part of the screen's element tree: the search-for row with its label, option
 * select and asterisk span, and a category row with label, value-derived visibility and a div
 * holding further children. Each Initialize method creates its element only while the backing
 * field is still null, so repeated calls reuse the first instance. Container methods create their
 * own element first and then call their children's methods, because each child reads its parent
 * field as its ParentElement when it is constructed. The select is bound to
 * Model.SelectedSearchFor, and a change to it is posted back by Ajax to the OnSearchForChanged
 * action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Actions;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.TreeViewData;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Actions.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Alerts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelMapping.Mappings.NodeToNode;
using Fenlalio.CommonLibrary.MvcLib.ModelMapping.Mappings.NodeToValue;
using Fenlalio.CommonLibrary.MvcLib.ModelMapping.Mappings.ValueToNode;
using Fenlalio.CommonLibrary.MvcLib.Persistency.Actions;
using Fenlalio.CommonLibrary.MvcLib.Persistency.Actions.Results;
using Fenlalio.CommonLibrary.MvcLib.Persistency.DataExport.Methods;
using Fenlalio.CommonLibrary.MvcLib.Persistency.UIState.ClientSide;
using Fenlalio.CommonLibrary.MvcLib.Persistency.UIState.ServerSide;
using Fenlalio.CommonLibrary.MvcLib.ServiceApi;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.UIElementWizard.ViewElementInitialization.Actions.Triggers.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters.WebProtocol;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.ListProviding;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel.CustomFieldData;
using Fenlalio.ReferenceData.Mvc.Client.Attributes;
using Fenlalio.ReferenceData.Mvc.Client.ServiceProxies;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.ModelMapping.Mappings;
using AlneDex.BusinessItemLibrary.MVC.Exceptions;
using AlneDex.BusinessItemLibrary.MVC.ExportFonts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.ModelMapping.Mappings;
using AlneDex.ReferenceData.Mvc.Client.Attributes;
using AlneDex.ReferenceData.Mvc.Client.ServiceProxies;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
  /// <summary>
  /// The generated code for the SupplierAnnualPurchasingPlanManagement controller.
  /// </summary>
  public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel> {
    
    #region Custom subelement properties
    #region View Elements
    #region BusinessLine
    #region App
    #region SupplierAnnualPurchasingPlanManagement
    
    /// <summary>
    /// Contains the initialization code for the element at the path 
    /// Layout.BodyContent.TblSearchFields.TrRowSearchFor.TDRow1Cell1.lblSearchForLabel
    /// </summary>
    public virtual void InitializeSearchForLabelElement() {
      // The null check makes initialization run once; the label's parent is read from
      // _tdRowSearchForCell1 here, so that cell must already exist or ParentElement ends up null.
      if ((_lblSearchForLabel == null)) {
        // One wrapper instance supplies the help text, title and visible text, so all three always
        // show the same string.
        StringValueWrapper staticELSearchForLabel = new StringValueWrapper("Search for");
        _lblSearchForLabel = new MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblSearchForLabel") {
            Controller = this,
            Id = "lblSearchForLabel",
            ParentElement = this._tdRowSearchForCell1,
            HelpText = staticELSearchForLabel,
            Title = staticELSearchForLabel,
            Text = staticELSearchForLabel,
        };
        // Only format-style text carries placeholder values; plain text skips this block and gets
        // no data-sentencevalues attribute.
        if ((_lblSearchForLabel.Text is StringFormatValueWrapper)) {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper sentenceValuesStringFormatValueWrapper = ((StringFormatValueWrapper)(_lblSearchForLabel.Text));
          // Each placeholder value becomes an entry with an empty variableName, and a value
          // without HasValue is written as an empty string, so the array keeps one entry per
          // placeholder in order.
          foreach (IValueWrapper<string> sentenceValuesListItem in sentenceValuesStringFormatValueWrapper.Values) {
            sentenceValuesList.Add(new { variableName = "", value = ((sentenceValuesListItem.HasValue) ? sentenceValuesListItem.Value : string.Empty) });
          }
          // The list is serialized through the HTML-attribute helper, not emitted as raw JSON,
          // because it is placed inside an element attribute.
          _lblSearchForLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
      }
    }
    
    /// <summary>
    /// Contains the initialization code for the element at the path 
    /// Layout.BodyContent.TblSearchFields.TrRowSearchFor.TDRow1Cell2
    /// </summary>
    public virtual void InitializeRowSearchForCell2Element() {
      // The cell is assigned to its field before its children are built, since both children read
      // _tdRowSearchForCell2 as their parent.
      if ((_tdRowSearchForCell2 == null)) {
        _tdRowSearchForCell2 = new MVCViewTableCell(null) {
            Controller = this,
            Id = "tdRowSearchForCell2",
            CssClass = "Field",
            ParentElement = this._trRowSearchFor,
        };
        // Children render in the order added: the select first, then the asterisk span after it.
        _tdRowSearchForCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeSearchForSelectElement();
        _tdRowSearchForCell2.ChildElements.Add(_selSearchForSelect);
        InitializespanRedSearchForElement();
        _tdRowSearchForCell2.ChildElements.Add(_spnspanRedSearchFor);
      }
    }
    
    /// <summary>
    /// Contains the initialization code for the element at the path 
    /// Layout.BodyContent.TblSearchFields.TrRowSearchFor.TDRow1Cell2.selSearchForSelect
    /// </summary>
    public virtual void InitializeSearchForSelectElement() {
      // Lazy creation; the ValueNode lambda reads Model.SelectedSearchFor each time it is invoked,
      // so it sees whatever node the model holds at that moment.
      if ((_selSearchForSelect == null)) {
        StringValueWrapper staticELSearchForSelect = new StringValueWrapper("");
        // Each option takes its text from the enum member's name and its value from the member's
        // integer. If Category's underlying number were 2, that option would show "Category" and
        // submit "2". Every list item must carry a value because Value.Value is read unguarded. An
        // option is marked Selected only when the model has a value equal to that item's.
        _selSearchForSelect = new MVCViewSelect("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.selSearchForSelect") {
            Controller = this,
            Id = "selSearchForSelect",
            Name = "selSearchForSelect",
            ValueNode = () => this.Model.SelectedSearchFor,
            ParentElement = this._tdRowSearchForCell2,
            HelpText = staticELSearchForSelect,
            Title = staticELSearchForSelect,
            LoadMSDropdownScript = false,
            DropDownOrientation = MVCViewEnumDropDownOrientation.autodetect,
            ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.App.Models.SupplierSearchForValueNode, AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract?>(this.Model.SearchForList, itemSearchForSelect => new MVCViewOption("Community.App.SupplierSearchFor." + itemSearchForSelect.Value.ToString()) {
                        Text = new StringValueWrapper(itemSearchForSelect.Value.ToString()),
                        Value = new StringValueWrapper(((int)(itemSearchForSelect.Value.Value)).ToString()),
                        Selected = this.Model.SelectedSearchFor.HasValue && (this.Model.SelectedSearchFor.Value.Equals(itemSearchForSelect.Value)),
                    }),
        };
        // The registered code is the same prefix each option's element key is built from.
        this.IncludedScreenCodes.AddIfNew("Community.App.SupplierSearchFor");
        // The Ajax postback submits the form, since BypassFormSubmit is false, and the form is
        // blocked while the request runs, so the action sees the newly chosen value and the user
        // cannot act meanwhile.
        _selSearchForSelect.OnChange.Add(
          new MVCViewElementPostBackTrigger() {
            AreaName = this.AreaName,
            ControllerName = this.ControllerName,
            BypassFormSubmit = false,
            ActionName = "OnSearchForChanged",
            UseAjax = true,
            BlockForm = true,
          }
        );
        // ReferenceEquals tests the node reference directly, bypassing any overloaded equality; a
        // missing or disabled node gets no identifier.
        if ((!object.ReferenceEquals(Model.SelectedSearchFor, null) && Model.SelectedSearchFor.IsEnabled)) {
          Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier selSearchForSelectElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedSearchFor);
          // The identifier name matches the select's Id and Name, which ties the model node to
          // this element.
          selSearchForSelectElementNodeIdentifier.Name = "selSearchForSelect";
          Model.SelectedSearchFor.NodeId = selSearchForSelectElementNodeIdentifier;
        }
        // The key passed here is the controller-qualified form of the postback ActionName, paired
        // with the select being configured.
        this.GetServiceActionConfiguration(new string[] {
                "SupplierAnnualPurchasingPlanManagement.OnSearchForChanged"}, this._selSearchForSelect);
      }
    }
    
    /// <summary>
    /// Contains the initialization code for the element at the path 
    /// Layout.BodyContent.TblSearchFields.TrRowSearchFor.TDRow1Cell2.spnspanRedSearchFor
    /// </summary>
    public virtual void InitializespanRedSearchForElement() {
      // The span takes _tdRowSearchForCell2 as its parent, so it must be built from within that
      // cell's initializer.
      if ((_spnspanRedSearchFor == null)) {
        _spnspanRedSearchFor = new MVCViewSpan(null) {
            Controller = this,
            Id = "spnspanRedSearchFor",
            CssClass = "RedText",
            ParentElement = this._tdRowSearchForCell2,
        };
        // Text is assigned after construction, unlike the labels, and then passes through the same
        // placeholder check.
        _spnspanRedSearchFor.Text = new StringValueWrapper(" *");
        if ((_spnspanRedSearchFor.Text is StringFormatValueWrapper)) {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper sentenceValuesStringFormatValueWrapper = ((StringFormatValueWrapper)(_spnspanRedSearchFor.Text));
          foreach (IValueWrapper<string> sentenceValuesListItem in sentenceValuesStringFormatValueWrapper.Values) {
            sentenceValuesList.Add(new { variableName = "", value = ((sentenceValuesListItem.HasValue) ? sentenceValuesListItem.Value : string.Empty) });
          }
          // Same serialization as for the labels: one entry per placeholder, with missing values
          // written as empty strings.
          _spnspanRedSearchFor.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
      }
    }
    
    /// <summary>
    /// Contains the initialization code for the element at the path 
    /// Layout.BodyContent.TblSearchFields.TrRowSearchFor.TDRow1Cell3
    /// </summary>
    public virtual void InitializeRowSearchForCell3Element() {
      // The validation cell has no children yet; it only reserves the third column of the row.
      if ((_tdRowSearchForCell3 == null)) {
        _tdRowSearchForCell3 = new MVCViewTableCell(null) {
            Controller = this,
            Id = "tdRowSearchForCell3",
            CssClass = "Validation",
            ParentElement = this._trRowSearchFor,
        };
      }
    }
    
    /// <summary>
    /// Contains the initialization code for the element at the path 
    /// Layout.BodyContent.TblSearchFields.trRowCategory
    /// </summary>
    public virtual void InitializeRowCategoryElement() {
      // The row holds three cells; each is built and added in column order, label, field,
      // validation, after the row field is set so that each cell can use it as parent.
      if ((_trRowCategory == null)) {
        _trRowCategory = new MVCViewTableRow(null) {
            Controller = this,
            Id = "trRowCategory",
            IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.SelectedSearchFor.Value, AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.Category) || Equals(this.Model.SelectedSearchFor.Value, AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.CategoryAndLocation)),
            ParentElement = this._tblSearchFieldsTable,
        };
        // The Cells collection is created before any cell is added; the row keeps cells in a Cells
        // collection rather than ChildElements.
        _trRowCategory.Cells = new MVCViewTableCellCollection();
        InitializeRowCategoryCell1Element();
        _trRowCategory.Cells.Add(_tdRowCategoryCell1);
        InitializeRowCategoryCell2Element();
        _trRowCategory.Cells.Add(_tdRowCategoryCell2);
        InitializeRowCategoryCell3Element();
        _trRowCategory.Cells.Add(_tdRowCategoryCell3);
      }
    }
    
    /// <summary>
    /// Contains the initialization code for the element at the path 
    /// Layout.BodyContent.TblSearchFields.trRowCategory.tdRowCategoryCell1
    /// </summary>
    public virtual void InitializeRowCategoryCell1Element() {
      // The label cell is created before its label, which takes _tdRowCategoryCell1 as its parent.
      if ((_tdRowCategoryCell1 == null)) {
        _tdRowCategoryCell1 = new MVCViewTableCell(null) {
            Controller = this,
            Id = "tdRowCategoryCell1",
            CssClass = "Label",
            ParentElement = this._trRowCategory,
        };
        _tdRowCategoryCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeCategoryLabelElement();
        _tdRowCategoryCell1.ChildElements.Add(_lblCategoryLabel);
      }
    }
    
    /// <summary>
    /// Contains the initialization code for the element at the path 
    /// Layout.BodyContent.TblSearchFields.trRowCategory.tdRowCategoryCell1.lblCategoryLabel
    /// </summary>
    public virtual void InitializeCategoryLabelElement() {
      // Same pattern as the search-for label: a single static wrapper is shared across help text,
      // title and text.
      if ((_lblCategoryLabel == null)) {
        StringValueWrapper staticELCategoryLabel = new StringValueWrapper("UNSPSC Code");
        _lblCategoryLabel = new MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblCategoryLabel") {
            Controller = this,
            Id = "lblCategoryLabel",
            ParentElement = this._tdRowCategoryCell1,
            HelpText = staticELCategoryLabel,
            Title = staticELCategoryLabel,
            Text = staticELCategoryLabel,
        };
        // Plain text skips this block; only format-style text gets the data-sentencevalues
        // attribute.
        if ((_lblCategoryLabel.Text is StringFormatValueWrapper)) {
          List<object> sentenceValuesList = new List<object>();
          StringFormatValueWrapper sentenceValuesStringFormatValueWrapper = ((StringFormatValueWrapper)(_lblCategoryLabel.Text));
          // One entry per placeholder value, with values lacking HasValue written as empty
          // strings.
          foreach (IValueWrapper<string> sentenceValuesListItem in sentenceValuesStringFormatValueWrapper.Values) {
            sentenceValuesList.Add(new { variableName = "", value = ((sentenceValuesListItem.HasValue) ? sentenceValuesListItem.Value : string.Empty) });
          }
          // Encoded for attribute context because the JSON sits inside an HTML attribute.
          _lblCategoryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
        }
      }
    }
    
    /// <summary>
    /// Contains the initialization code for the element at the path 
    /// Layout.BodyContent.TblSearchFields.trRowCategory.tdRowCategoryCell2
    /// </summary>
    public virtual void InitializeRowCategoryCell2Element() {
      // The field cell is created before the div, which reads _tdRowCategoryCell2 as its parent.
      if ((_tdRowCategoryCell2 == null)) {
        _tdRowCategoryCell2 = new MVCViewTableCell(null) {
            Controller = this,
            Id = "tdRowCategoryCell2",
            CssClass = "Field",
            ParentElement = this._trRowCategory,
        };
        _tdRowCategoryCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeCategoryDivElement();
        _tdRowCategoryCell2.ChildElements.Add(_divCategoryDiv);
      }
    }
    
    /// <summary>
    /// Contains the initialization code for the element at the path 
    /// Layout.BodyContent.TblSearchFields.trRowCategory.tdRowCategoryCell2.divCategoryDiv
    /// </summary>
    public virtual void InitializeCategoryDivElement() {
      // The div groups the category controls inside the field cell, so that they share one
      // container.
      if ((_divCategoryDiv == null)) {
        _divCategoryDiv = new MVCViewDiv(null) {
            Controller = this,
            Id = "divCategoryDiv",
            ParentElement = this._tdRowCategoryCell2,
        };
        // Children are added in render order: the tag element, then the add link, then the
        // asterisk span. Each child's initializer runs before it is added so that its field is
        // populated.
        _divCategoryDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeCategoryTagElement();
        _divCategoryDiv.ChildElements.Add(_tagCategoryTag);
        InitializeCategoryLinkAddElement();
        _divCategoryDiv.ChildElements.Add(_lnkCategoryLinkAdd);
        InitializespanRedCategoriesElement();
        _divCategoryDiv.ChildElements.Add(_spnspanRedCategories);
      }
    }
    #endregion
    #endregion
    #endregion
    #endregion
    #endregion
  }
}
