/*
 * Builds part of a view-element tree for a page listing search categories: a table row with one
 * cell, holding a repeater bound to Model.CompanySearchCategories, and a second row for buttons.
 * For each category the repeater produces a row and cell containing a "code - description" span, a
 * non-breaking-space literal and a remove image that calls the RemoveCategory action over Ajax.
 * Fixed elements are kept in fields and built lazily behind null checks, so repeated calls leave
 * them unchanged. Per-item elements are created new on every call, with ids suffixed by the row
 * index. Each parent initializer runs its child's initializer before adding the child field to its
 * own collection.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using BusinessLine.Mvc.ProcurementProcedureDocuments;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Wizard;
using AlneDex.CommonBusiness.Mvc.Attributes;
using AlneDex.CommonBusiness.Mvc.Contexts;
using AlneDex.CommonBusiness.Mvc.Navigation;
using AlneDex.CommonBusiness.Mvc.Navigation.treemodel;
using AlneDex.CommonBusiness.Mvc.Navigation.viewmodel;
using AlneDex.CommonBusiness.Mvc.ViewResults.structure;
using AlneDex.DataSheetManager.MVC;
using AlneDex.Mvc.Community.ServiceLinks;
using AlneDex.Mvc.Community.ViewElements.Elements;
using AlneDex.Mvc.Community.ViewModels.Dashboard.Tops;
using AlneDex.Mvc.Community.ViewModels.DataEntryForms;
using AlneDex.Mvc.Community.Visitors;
using AlneDex.Mvc.ElectronicSignature;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ClickOnceDeployment.Visitors;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Controllers.Companies;
using AlneDex.Mvc.Marketplace.Controllers.Documents;
using AlneDex.Mvc.Marketplace.Controllers.Profiles;
using AlneDex.Mvc.Marketplace.Controllers.Profiles.AttributeContainers.CompanyProfile;
using AlneDex.Mvc.Marketplace.Controllers.Tendering;
using AlneDex.Mvc.Marketplace.Controllers.Tendering.ContractSelection;
using AlneDex.Mvc.Marketplace.Controllers.Tendering.DocumentsContainers;
using AlneDex.Mvc.Marketplace.ExtraFiltering.ServiceLinks;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Util.ClickOnceDeployment.Visitors;
using AlneDex.Mvc.Marketplace.Util.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel.MetaModel.Requests;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated.SessionValues;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Util.Result;
using Fenlalio.CommonLibrary.DocumentsManager.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase.AttributeContainers;
using Fenlalio.CommonLibrary.EntitiesBase.Identifiers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Native;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Areas;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Lib.CommonUtilitiesBase.Helpers;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.AttributeDescriptors;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Responses;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
  public abstract partial class ContractCompanySelectionControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel> {

    /// <summary>
    /// Lazily creates the categories row under the table held in _tblCategoryInvitationTableGrid. A
    /// second call finds the field set and does nothing, so the row and its cell are built once per
    /// controller instance. The table field is only read here, not created, so it must already be
    /// assigned for the row to get a non-null ParentElement.
    /// </summary>
    public virtual void InitializeCategoryInvitationTableGridCategoriesGridRowElement() {
      if ((this._tblCategoryInvitationTableGridTrCategoriesGridRow == null)) {
        this._tblCategoryInvitationTableGridTrCategoriesGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
        this._tblCategoryInvitationTableGridTrCategoriesGridRow.Controller = this;
        this._tblCategoryInvitationTableGridTrCategoriesGridRow.Id = "tblCategoryInvitationTableGrid_trCategoriesGridRow";
        this._tblCategoryInvitationTableGridTrCategoriesGridRow.ParentElement = this._tblCategoryInvitationTableGrid;
        this._tblCategoryInvitationTableGridTrCategoriesGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        // This call must precede the Add below. Add takes the cell field that this initializer
        // assigns, and without it the field could still be null when added.
        this.InitializeCategoryInvitationTableGridCategoriesGridRowCell1Element();
        this._tblCategoryInvitationTableGridTrCategoriesGridRow.Cells.Add(this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1);
      }
    }

    /// <summary>
    /// Creates the categories row's only cell once, guarded like the row. Its ParentElement is the
    /// row field, so the row must have been assigned first, as
    /// InitializeCategoryInvitationTableGridCategoriesGridRowElement does before calling here.
    /// </summary>
    public virtual void InitializeCategoryInvitationTableGridCategoriesGridRowCell1Element() {
      if ((this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1 == null)) {
        this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1.Controller = this;
        this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1.Id = "tblCategoryInvitationTableGrid_trCategoriesGridRow_tdCell1";
        this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1.ParentElement = this._tblCategoryInvitationTableGridTrCategoriesGridRow;
        this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        // Same ordering rule: the repeater field is assigned by this call and only then added as
        // the cell's sole child.
        this.InitializeCategoriesRepeaterElement();
        this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1.ChildElements.Add(this._rptCategoriesRepeater);
      }
    }

    /// <summary>
    /// Builds the repeater once per controller, behind the null guard on _rptCategoriesRepeater. It
    /// wires a per-item creator lambda and an elements creator over the categories node, and tags
    /// an enabled node with an identifier.
    /// </summary>
    public virtual void InitializeCategoriesRepeaterElement() {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode> repeaterElementCreator0 = null;
      if ((this._rptCategoriesRepeater == null)) {
        this._rptCategoriesRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
        this._rptCategoriesRepeater.Controller = this;
        this._rptCategoriesRepeater.Id = "rptCategoriesRepeater";
        // ValueNode is a lambda, so the model property is read whenever the repeater evaluates it.
        // A later reassignment of Model.CompanySearchCategories is therefore seen here.
        this._rptCategoriesRepeater.ValueNode = () => this.Model.CompanySearchCategories;
        this._rptCategoriesRepeater.ParentElement = this._tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1;
        if ((repeaterElementCreator0 == null)) {
          // For each row index and item, the lambda builds a repeater element holding exactly one
          // item, whose single element is the table row from InitializeCategoryRowElement. Every
          // entry nests as repeater element, then item, then row.
          repeaterElementCreator0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>(                        
                      (rowIdxCategoriesRepeater, item) => {
                        var repeaterElement0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._rptCategoriesRepeater, rowIdxCategoriesRepeater, null);
                        repeaterElement0.Controller = this;
  
                        var herItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement0, null);
                        herItem.ParentElement = repeaterElement0;
                        repeaterElement0.Items.Add(herItem);
  
  
                        // Passing the row index down is what keeps every descendant id unique. For
                        // example, index 2 yields trCategoryRow_2, trCategoryRow_2_tdCell1,
                        // trCategoryRow_2_tdCell1_spnCategoryCodeAndReferenceSpan and
                        // imgRemoveCategoryImg_2.
                        var herElement0 = this.InitializeCategoryRowElement(herItem, item, rowIdxCategoriesRepeater);
                        herItem.Elements.Add(herElement0);
                        return repeaterElement0;
                      });
                  }
        // Unlike ValueNode, this passes the value CompanySearchCategories holds at this moment, so
        // the elements creator keeps that object even if the property is reassigned afterwards.
        this._rptCategoriesRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(this.Model.CompanySearchCategories, repeaterElementCreator0);
        // Only a non-null, enabled categories node gets a NodeId named after the repeater; a null
        // or disabled node is left untouched. Because && short-circuits, IsEnabled is never read
        // on a null node.
        if (((this.Model.CompanySearchCategories != null) 
                    && this.Model.CompanySearchCategories.IsEnabled)) {
          Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CompanySearchCategories);
          nodeId0.Name = "rptCategoriesRepeater";
          this.Model.CompanySearchCategories.NodeId = nodeId0;
        }
      }
    }

    /// <summary>
    /// Builds the table row for one category. It is not cached in a field, so each call returns a
    /// new row with its id and single cell derived from rowIdxCategoriesRepeater. The row is passed
    /// as parent to its cell initializer.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeCategoryRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode item, int rowIdxCategoriesRepeater) {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow repeaterElement1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
      repeaterElement1.Controller = this;
      repeaterElement1.Id = string.Format("trCategoryRow_{0}", rowIdxCategoriesRepeater);
      repeaterElement1.ParentElement = parent;
      repeaterElement1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell herCell0 = this.InitializeCategoryRowCell1Element(repeaterElement1, item, rowIdxCategoriesRepeater);
      repeaterElement1.Cells.Add(herCell0);
      return repeaterElement1;
    }

    /// <summary>
    /// Builds the row's only cell and fills ChildElements in a fixed order: code-and-description
    /// span, spacer literal, then remove image. Each child receives this cell as parent together
    /// with the same item and index.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCategoryRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode item, int rowIdxCategoriesRepeater) {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell herElement2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
      herElement2.Controller = this;
      herElement2.Id = string.Format("trCategoryRow_{0}_tdCell1", rowIdxCategoriesRepeater);
      herElement2.ParentElement = parent;
      herElement2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan herChild1de = this.InitializeCategoryRowCell1CategoryCodeAndReferenceSpanElement(herElement2, item, rowIdxCategoriesRepeater);
      herElement2.ChildElements.Add(herChild1de);
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral herChild2de = this.InitializeCategoryRowCell1SpacerElement(herElement2, item, rowIdxCategoriesRepeater);
      herElement2.ChildElements.Add(herChild2de);
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage herChild3de = this.InitializeRemoveCategoryImgElement(herElement2, item, rowIdxCategoriesRepeater);
      herElement2.ChildElements.Add(herChild3de);
      return herElement2;
    }

    /// <summary>
    /// The span text is a format wrapper over the item's Code and Description wrappers. With Code
    /// "A1" and Description "Roads" the pattern "{0} - {1}" reads "A1 - Roads". item and item.Value
    /// are dereferenced without checks, so both must be non-null.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCategoryRowCell1CategoryCodeAndReferenceSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode item, int rowIdxCategoriesRepeater) {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan herElement3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
      herElement3.Controller = this;
      herElement3.Id = string.Format("trCategoryRow_{0}_tdCell1_spnCategoryCodeAndReferenceSpan", rowIdxCategoriesRepeater);
      herElement3.ParentElement = parent;
      herElement3.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
          FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} - {1}"),
          Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
              item.Value.Code,
              item.Value.Description
          })
      };
      // Text was set just above to a StringFormatValueWrapper, so this branch runs for every span.
      // Each format value becomes a {title, value} object in the data-sentencevalues JSON, with an
      // empty title and an empty value when HasValue is false. For example, a missing Code with
      // Description "Roads" serializes the values "" and "Roads".
      if ((herElement3.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
        List<object> stringFormatValues0 = new List<object>(new object[] {
              new { title = string.Empty, value = @item.Value.Code.HasValue ? @item.Value.Code.Value.ToString() : string.Empty },
              new { title = string.Empty, value = @item.Value.Description.HasValue ? @item.Value.Description.Value.ToString() : string.Empty }
          });
        herElement3.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(stringFormatValues0);
      }
      return herElement3;
    }

    /// <summary>
    /// The spacer's text is a plain StringValueWrapper holding "&amp;nbsp;", not a format wrapper.
    /// The type test below therefore fails, and no data-sentencevalues attribute is written for the
    /// literal.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeCategoryRowCell1SpacerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode item, int rowIdxCategoriesRepeater) {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral herElement4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null);
      herElement4.Controller = this;
      herElement4.Id = string.Format("trCategoryRow_{0}_tdCell1_litSpacer", rowIdxCategoriesRepeater);
      herElement4.ParentElement = parent;
      herElement4.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
      if ((herElement4.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
        List<object> stringFormatValues2 = new List<object>();
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper0 = (herElement4.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> temp0 in stringFormatValueWrapper0.Values) {
          stringFormatValues2.Add(new { title = string.Empty, value = (temp0.HasValue ? temp0.Value : string.Empty) });
        }
        herElement4.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(stringFormatValues2);
      }
      return herElement4;
    }

    /// <summary>
    /// Builds the per-row remove image, identified by the string key passed to its constructor.
    /// Alt, HelpText and Title all carry "Remove", and HelpText and Title share one wrapper
    /// instance.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeRemoveCategoryImgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode item, int rowIdxCategoriesRepeater) {
      var titleStringValue0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage herElement5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(
            "BusinessLine.Tendering.ContractCompanySelection.imgRemoveCategoryImg@Alt");
      herElement5.Controller = this;
      herElement5.Id = string.Format("imgRemoveCategoryImg_{0}", rowIdxCategoriesRepeater);
      herElement5.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
      herElement5.ParentElement = parent;
      herElement5.HelpText = titleStringValue0;
      herElement5.Title = titleStringValue0;
      // The image path is resolved through GenerateContentUrl from a relative content path, so the
      // URL follows wherever the controller's content is served from.
      herElement5.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\clear.png"));
      // The click trigger issues an Ajax GET to RemoveCategory on ContractCompanySelection in
      // AREA_NAME and blocks the form while it runs. The category's Id goes as the categoryId
      // argument, which is how the action learns which entry to drop.
      MVCViewElementCallActionTrigger trigger6 = new MVCViewElementCallActionTrigger();
      trigger6.AreaName = AREA_NAME;
      trigger6.ControllerName = "ContractCompanySelection";
      trigger6.ActionName = "RemoveCategory";
      trigger6.UseAjax = true;
      trigger6.BlockForm = true;
      trigger6.Method = System.Web.Mvc.HttpVerbs.Get;
      trigger6.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[] {
              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                  Name = "categoryId",
                  Value = item.Value.Id
              }
          });
      herElement5.OnClick.Add(trigger6);
      // This base call comes after the trigger is added to OnClick, so it receives the element
      // with its click behaviour already attached, keyed by the RemoveCategory action name.
      base.GetServiceActionConfiguration(new List<string>() {
              "ContractCompanySelection.RemoveCategory"
          }, herElement5);
      return herElement5;
    }

    /// <summary>
    /// Same lazy, once-only pattern as the categories row, for the buttons row under the same table
    /// field. The row's cell initializer runs before the Add so the cell field is assigned when it
    /// is added.
    /// </summary>
    public virtual void InitializeCategoryInvitationTableGridCategoriesButtonsRowElement() {
      if ((this._tblCategoryInvitationTableGridTrCategoriesButtonsRow == null)) {
        this._tblCategoryInvitationTableGridTrCategoriesButtonsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
        this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.Controller = this;
        this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.Id = "tblCategoryInvitationTableGrid_trCategoriesButtonsRow";
        this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.ParentElement = this._tblCategoryInvitationTableGrid;
        this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        this.InitializeCategoryInvitationTableGridCategoriesButtonsRowCell1Element();
        this._tblCategoryInvitationTableGridTrCategoriesButtonsRow.Cells.Add(this._tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1);
      }
    }
  }
}
