/*
 * Builds, on demand, part of the catalog summary table for the buyer catalog edit screen: cell 3
 * of row 9, and row 8 with its label, categorization system drop-down and third cell. Each
 * initializer creates its element once, guarded by a null check on its backing field. It links the
 * element to its parent through the parent's field, so a parent built later leaves that link null.
 * The row 8 method creates its cell collection, then builds and adds cells 1, 2 and 3 in that
 * order. Cell 1 builds the label before cell 2 builds the select, which links back to the label
 * and posts each change by Ajax to the SetCategorizationSystem action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Contracts;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using AlneDex.Mvc.Community.Categories.Models;
  using AlneDex.BLTemplate.Mvc.Tendering.Models;

  // Replaces the base controller with the one from the current module to support the current handlers
  using BusinessLineControllerBase = AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>;

  /// <summary>
  /// Provides common functionalities and definitions for the 'BuyerCatalogEditController' and 'BuyerCatalogEditController'.
  /// </summary>
  public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase
  {

    #region Class Implementation

    #region View Elements

    public virtual void InitializeCatalogSummaryCatalogSummaryRow9Cell3Element()
    {
      // The null guard makes repeated calls keep the first instance. ParentElement reads the row 9
      // field as it stands now, so it is null if row 9 has not been created yet.
      if (_fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell3 != null)
        return;
      _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell3 = new MVCViewTableCell()
      {
        Controller = this,
        Id = "fdsCatalogSummary_tblCatalogSummary_trRow9_tdCell3",
        CssClass = "Validation",
        ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow9
      };
    }

    public virtual void InitializeCatalogSummaryCatalogSummaryRow8Element()
    {
      if (_fdsCatalogSummaryTblCatalogSummaryTrRow8 != null)
        return;
      _fdsCatalogSummaryTblCatalogSummaryTrRow8 = new MVCViewTableRow()
      {
        Controller = this,
        Id = "fdsCatalogSummary_tblCatalogSummary_trRow8",
        ParentElement = _fdsCatalogSummaryTblCatalogSummary
      };
      // Each cell initializer runs before its Add, so the field being added has been assigned by
      // then. Adding in the order 1, 2, 3 fixes the column order of the row.
      _fdsCatalogSummaryTblCatalogSummaryTrRow8.Cells = new MVCViewTableCellCollection();
      // Creates the element 'fdsCatalogSummary_tblCatalogSummary_trRow8_tdCell1'.
      InitializeCatalogSummaryCatalogSummaryRow8Cell1Element();
      _fdsCatalogSummaryTblCatalogSummaryTrRow8.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell1);
      // Creates the element 'fdsCatalogSummary_tblCatalogSummary_trRow8_tdCell2'.
      InitializeCatalogSummaryCatalogSummaryRow8Cell2Element();
      _fdsCatalogSummaryTblCatalogSummaryTrRow8.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell2);
      // Creates the element 'fdsCatalogSummary_tblCatalogSummary_trRow8_tdCell3'.
      InitializeCatalogSummaryCatalogSummaryRow8Cell3Element();
      _fdsCatalogSummaryTblCatalogSummaryTrRow8.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell3);
    }

    public virtual void InitializeCatalogSummaryCatalogSummaryRow8Cell1Element()
    {
      if (_fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell1 != null)
        return;
      _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell1 = new MVCViewTableCell()
      {
        Controller = this,
        Id = "fdsCatalogSummary_tblCatalogSummary_trRow8_tdCell1",
        CssClass = "Label",
        ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow8
      };
      _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      // Creates the element 'lblCategorizationSystemGen'.
      InitializeCategorizationSystemGenElement();
      // Cell 1 is built before cell 2 in the row method. Because of that order, the label already
      // exists when the select later sets its AssociatedLabel.
      _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell1.ChildElements.Add(_lblCategorizationSystemGen);
    }

    public virtual void InitializeCategorizationSystemGenElement()
    {
      if (_lblCategorizationSystemGen != null)
        return;
      // One wrapper instance is shared by HelpText, Title and Text, so the three show the same
      // value.
      StringValueWrapper lblCategorizationSystemGenHelpText = new StringValueWrapper("Categorization System");
      _lblCategorizationSystemGen = new MVCViewLabel(sentenceCode: "BusinessLine.Tendering.BuyerCatalogEdit.lblCategorizationSystemGen")
      {
        Controller = this,
        Id = "lblCategorizationSystemGen",
        ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell1,
        HelpText = lblCategorizationSystemGenHelpText,
        Title = lblCategorizationSystemGenHelpText,
        Text = lblCategorizationSystemGenHelpText,
        AssociatedElementId = "selCategorizationSystemSelect"
      };
      // This runs only when Text is a StringFormatValueWrapper. Each of its values becomes an
      // entry with an empty Name, and a value without content becomes an empty string. For
      // example, the values "A" and an empty one give [{Name:"",Value:"A"},{Name:"",Value:""}],
      // which is stored in the data-sentencevalues attribute.
      if (_lblCategorizationSystemGen.Text is StringFormatValueWrapper)
      {
        var sentenceValues = new List<object>();
        var str = _lblCategorizationSystemGen.Text as StringFormatValueWrapper;
        foreach (var stringValue in str.Values)
          sentenceValues.Add(new
          {
            Name = string.Empty,
            Value = stringValue.HasValue ? stringValue.Value : string.Empty
          });
        _lblCategorizationSystemGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
      }
    }

    public virtual void InitializeCatalogSummaryCatalogSummaryRow8Cell2Element()
    {
      if (_fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell2 != null)
        return;
      _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell2 = new MVCViewTableCell()
      {
        Controller = this,
        Id = "fdsCatalogSummary_tblCatalogSummary_trRow8_tdCell2",
        CssClass = "Field",
        ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow8
      };
      _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      // Creates the element 'selCategorizationSystemSelect'.
      InitializeCategorizationSystemSelectElement();
      _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell2.ChildElements.Add(_selCategorizationSystemSelect);
    }

    public virtual void InitializeCategorizationSystemSelectElement()
    {
      // The whole body sits inside the null check instead of returning early, with the same
      // once-only effect as the other initializers.
      if (_selCategorizationSystemSelect == null)
      {
        var selCategorizationSystemSelectHelpText = new StringValueWrapper("");
        // ValueNode is a lambda and is read when needed, but IsEnabled is computed once here. The
        // select is enabled in the CreateBuyerCatalog perspective, or when
        // CategorizationSystemUniqueName has no value or is "". Editing a catalog whose system
        // name is "X" therefore gives a disabled select. The options come one per
        // CategorizationSystemTypes item, with UniqueName as both text and value. An option is
        // selected when the catalog's MetaModelUniqueName has a value equal to that item's name.
        _selCategorizationSystemSelect = new MVCViewSelect(sentenceCode: "BusinessLine.Tendering.BuyerCatalogEdit.selCategorizationSystemSelect")
        {
          Controller = this,
          Id = "selCategorizationSystemSelect",
          Name = "selCategorizationSystemSelect",
          ValueNode = () => this.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName,
          IsEnabled = Equals(this.Model.CurrentPerspective, BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog) || !this.Model.CategorizationSystemUniqueName.HasValue || Equals(this.Model.CategorizationSystemUniqueName.Value, ""),
          ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell2,
          HelpText = selCategorizationSystemSelectHelpText,
          Title = selCategorizationSystemSelectHelpText,
          LoadMSDropdownScript = false,
          DropDownOrientation = MVCViewEnumDropDownOrientation.DefinedByScreen,
          ItemCreator = new MVCViewOptionValueNodeCollectionCreator<GetActiveCategorizationSystemsQueryResultSetModelValueNode, GetActiveCategorizationSystemsQueryResultSetModel>(this.Model.CategorizationSystemTypes, new MVCViewOptionValueNodeCreator<GetActiveCategorizationSystemsQueryResultSetModelValueNode, GetActiveCategorizationSystemsQueryResultSetModel>((Func<GetActiveCategorizationSystemsQueryResultSetModelValueNode, MVCViewOption>)(item => new MVCViewOption()
          {
            Text = item.Value.UniqueName,
            Value = item.Value.UniqueName,
            Selected = this.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName.HasValue && this.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName.Value.Equals(item.Value.UniqueName.Value)
          })))
        };
        // This reads the label field at this moment, so it is null unless the label was built
        // first, as the row 8 cell order ensures.
        _selCategorizationSystemSelect.AssociatedLabel = _lblCategorizationSystemGen;
        // A change triggers an Ajax GET to BuyerCatalogEdit/SetCategorizationSystem in this area.
        // The form is blocked while the call runs, and the select's current value is sent as the
        // argument "value".
        _selCategorizationSystemSelect.OnChange.Add((MVCViewElementTrigger)new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "BuyerCatalogEdit",
          ActionName = "SetCategorizationSystem",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Get,
          Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>)new MVCViewArgument[1]
          {
            new MVCViewArgument()
            {
              Name = "value",
              Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
              {
                // The lambda resolves the select field when the argument is evaluated, not when
                // the trigger is built. AddEncodeUri asks for the value to be URI-encoded in the
                // GET request.
                Element = () => _selCategorizationSystemSelect,
                AddEncodeUri = true
              }
            }
          })
        });
        // A node identifier is attached only when the current catalog and its virtual category
        // both have values, and the name node exists and is enabled. Otherwise the node keeps
        // whatever NodeId it had.
        if (this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.VirtualCategory.HasValue && !object.ReferenceEquals((object)this.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName, (object)null) && this.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName.IsEnabled)
          this.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName.NodeId = (INodeIdentifier)new MVCViewElementNodeIdentifier((INode)this.Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName)
          {
            // The identifier uses the select's form name. It takes its text and sentence code from
            // the label (lblCategorizationSystemGen), not from the select's own sentence code.
            Name = "selCategorizationSystemSelect",
            Label = (IValueWrapper<string>)new StringValueWrapper("Categorization System"),
            SentenceCode = (IValueWrapper<string>)new StringValueWrapper("BusinessLine.Tendering.BuyerCatalogEdit.lblCategorizationSystemGen")
          };
        // Runs last on first creation, after the trigger and node identifier are in place. It
        // passes the select together with the single action key for SetCategorizationSystem.
        this.GetServiceActionConfiguration((IList<string>)new string[1]
        {
          "BuyerCatalogEdit.SetCategorizationSystem"
        }, (MVCViewElement)_selCategorizationSystemSelect);
      }
    }

    #endregion View Elements

    #endregion Class Implementation
  }
}
