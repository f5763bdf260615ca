/*
 * Prepares the categorization edit model before rendering and sets up two of its view elements.
 * When the model asks to be filled from the database, SetupModel resets paging to the first page.
 * GetCategorizationItemsFromCategorizationId then loads the top-level items through the categories
 * service and calls FillComplexCategorizationItems for each complex item to fetch one page of its
 * children. SetupModel next fills the categorization instance and node tree from Config, sets the
 * translated title and may set a main-category alert. The render and simple-table overrides read
 * the model state this leaves behind.
 */
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers
{
  public partial class CategorizationEditController : CategorizationEditControllerGenerated
  {
    private void SetupModel()
    {
      // The flag is true only when the wrapper exists, holds a value and that value is true. It is
      // stored so that the later copy into CategorizationItemsToAdd follows the same decision.
      FromCategoriesGroupEdit = Model.MustFillFromDatabase != null && Model.MustFillFromDatabase.HasValue && Model.MustFillFromDatabase.Value == true;

      if (FromCategoriesGroupEdit)
      {
        // The first page runs from 1 to DefaultGridPageSize. With a page size of 20, each complex
        // item asks the service for children 1 to 20.
        Model.StartIndex.Value = 1;
        Model.EndIndex.Value = CommonSettings.DefaultGridPageSize;
        Model.PageNumber.Value = 0;


        if (Model.CurrentCat.HasValue && Model.CurrentCat.Value.Id.HasValue)
        {
          var categorizationId = Model.CurrentCat.Value.Id.Value;
          // Items are loaded only for positive ids, so a categorization with id 0 or below gets
          // none.
          if (categorizationId > 0)
          {
            GetCategorizationItemsFromCategorizationId((int)Model.StartIndex.Value, (int)Model.EndIndex.Value);
          }
        }
      }

      if (Model.CategorizationSystemUniqueName.HasValue && !(String.IsNullOrEmpty(Model.CategorizationSystemUniqueName.Value)))
      {
        // An empty MetaModelUniqueName triggers filling the instance from Config before the node
        // tree is built.
        if (Model.CurrentCat.HasValue && String.IsNullOrEmpty(Model.CurrentCat.Value.MetaModelUniqueName.Value))
        {
          CategorizationModel.FillCategorizationInstance(Config, Model.CurrentCat.Value);
        }
        Model.Title.Value = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
        {
          ScreenCode = Config.Label.TranslatorKey,
          ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.LabelDesignation,
          DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Config.Label.Default)
        }.Value;
        Model.CurrentCat.Value.FillNodeTree(Config);
        if (FromCategoriesGroupEdit)
        {
          // Items loaded above are copied into the to-add list only on the database-fill path.
          Model.CategorizationItemsToAdd.Value.AddChildNodes(Model.CurrentCat.Value.Items.Value);
        }
      }


      // The alert is set only when there is a main category with a reference code and the
      // validation flag holds true. The alert then carries that code.
      if (Model.CurrentCat.HasValue && Model.CurrentCat.Value.GetMainCategory() != null && Model.CurrentCat.Value.GetMainCategory().CategoryRefDataCode.HasValue
          && Model.AnnualPurchasingPlanProcedureValidation.HasValue)
      {
        var mustGenerateAlert = Model.AnnualPurchasingPlanProcedureValidation.Value;
        if (mustGenerateAlert.HasValue && mustGenerateAlert.Value)
        {
          Model.AlertMainCategoryCodeChanged.Value = Model.CurrentCat.Value.GetMainCategory().CategoryRefDataCode.Value;
        }
      }


    }

    private void GetCategorizationItemsFromCategorizationId(int startIndex, int endIndex)
    {
      // The service call runs only when the items are still null. Otherwise the present items are
      // reused, but their complex children are still fetched and the tree is rebuilt.
      if (Model.CurrentCat.Value.Items.Value == null)
      {
        GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage response = null;
        using (var cli = new CommonBusiness.Services.Contracts.Categories.CategoriesServiceClient())
        {
          response = cli.GetSimpleAndComplexCategorizationItemsFromCategorizationId(new GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage(CurrentUserContext)
          {
            CategoryId = Model.CurrentCat.Value.Id.Value.Value,
          });
        }

        // A null QueryResult leaves Items null.
        if (response.QueryResult != null)
        {
          Model.CurrentCat.Value.Items.Value = new NodeBase<CategorizationItemModelValueNode>();
          var items = CategoriesModelsAdapter.Transform(null, response.QueryResult);
          foreach (var item in items)
          {
            // Each item gets an empty child container, so FillComplexCategorizationItems always
            // has somewhere to add children.
            if (item.Value.Items.Value == null)
            {
              item.Value.Items.Value = new NodeBase<CategorizationItemModelValueNode>();
            }
            if (item.Value.Type.Value.Value == CategorizationItemTypeDataContract.Complex)
            {
              FillComplexCategorizationItems(startIndex, endIndex, item);
            }
          }

          // Top-level items are attached only after their complex children have been filled.
          Model.CurrentCat.Value.Items.Value.AddChildNodes(items);

        }

      }
      else
      {

        foreach (var item in Model.CurrentCat.Value.Items.Value)
        {
          if (item.Value.Items.Value == null)
          {
            item.Value.Items.Value = new NodeBase<CategorizationItemModelValueNode>();
          }
          if (item.Value.Type.Value.Value == CategorizationItemTypeDataContract.Complex)
          {
            FillComplexCategorizationItems(startIndex, endIndex, item);
          }
        }
        Model.CurrentCat.Value.FillNodeTree(Config);
      }
    }

    private void FillComplexCategorizationItems(int startIndex, int endIndex, CategorizationItemModelValueNode categorizationItemValueNode)
    {
      GetComplexCategorizationItemsFromCategorizationIdResponseMessage response = null;
      using (var cli = new CommonBusiness.Services.Contracts.Categories.CategoriesServiceClient())
      {
        response = cli.GetComplexCategorizationItemsFromCategorizationId(new GetComplexCategorizationItemsFromCategorizationIdRequestMessage(CurrentUserContext)
        {
          CategoryId = categorizationItemValueNode.Value.Id.Value.Value,
          StartIdx = startIndex,
          EndIdx = endIndex
        });
      }

      // A null QueryResult leaves the node's children and paging flag unchanged.
      if (response.QueryResult != null)
      {
        var items = CategoriesModelsAdapter.Transform(null, response.QueryResult);
        if (items != null && items.HasChildNodes)
        {
          categorizationItemValueNode.Value.Items.Value.AddChildNodes(items);
        }
        // This is set from HasMoreEntities even when the page came back empty, and marks whether
        // further pages exist.
        categorizationItemValueNode.Value.Items.Value.HasMoreChildNodes = response.QueryResult.HasMoreEntities;
      }
    }

    public override void InitializeRenderElementElement()
    {
      // Without a categorization system name, the base render element is never initialized.
      if (!string.IsNullOrEmpty(Model.CategorizationSystemUniqueName.Value))
      {
        base.InitializeRenderElementElement();
        // Legend stands in for a title that is missing or empty.
        if (_fdsRenderElement.Title == null || String.IsNullOrEmpty(_fdsRenderElement.Title.Value))
        {
          _fdsRenderElement.Title = _fdsRenderElement.Legend;
        }
      }
    }


    public override void InitializeSimpleTableElement()
    {
      base.InitializeSimpleTableElement();
      // The child elements are replaced by a single simple-nodes element, which is editable unless
      // the perspective is View.
      if (Model.CurrentCat.Value.SimpleNodes.HasValue)
      {
        _tblSimpleTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        _tblSimpleTable.ChildElements.Add(CreateSimpleNodesElement(this, Model.CurrentPerspective != CategorizationEditPerspectiveEnum.View, Model.CurrentCat.Value.SimpleNodes, Model.FoundCategories, 0, Config, Model.CategorySelectionRule.Value.Value, Config));
      }
    }
  }
}
