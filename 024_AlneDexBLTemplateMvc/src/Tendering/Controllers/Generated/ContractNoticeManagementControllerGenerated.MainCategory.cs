/*
 * Builds the main category lookup for the contract notice management page as a composite of a
 * hidden key field, a visible text box and a button, and stores it in ViewData.
 * InitializeMainCategoryElement must assign the lookup before it calls the three child
 * initializers, because each child reads the lookup for its ParentElement. Typed text is posted by
 * AJAX to MainCategoryAutoCompleteAction. The results are turned into rows built from
 * MainCategoryAutoCompleteDatasource. The button opens a category tree modal whose callback goes
 * to MainCategorySingleSelected. Every initializer returns early once its field exists, so repeat
 * calls reuse the first instance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.ServiceModel;


    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Entities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Models;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Grid;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pagination.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.MessageBox;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Issues;
    using Fenlalio.CommonLibrary.MvcLib.ListFilter;
    using Fenlalio.CommonLibrary.MvcLib.Sorting;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Models.Generated;
    using AlneDex.Mvc.Marketplace.Models.Wizards;
    using Fenlalio.ColaboraPortal.Community.Mvc.Generic.Controllers;
    using Fenlalio.CommonLibrary.ModelObjects;
    using Fenlalio.CommonLibrary.ValidateManager;
    using Fenlalio.CommonLibrary.ValidateManager.Models;
    using Fenlalio.ReferenceData.Mvc.ViewEntityData.Models;
    using AlneDex.Mvc.Community.Tendering.Models;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    #endregion

    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {
        #region MainCategory

        public virtual void InitializeMainCategoryElement()
        {
            // Only the first call builds and registers the lookup. Later calls on the same
            // controller do nothing.
            if (_lkpMainCategory == null)
            {
                // The one empty wrapper is shared by HelpText and Title.
                StringValueWrapper emptyTip = new StringValueWrapper("");

				// ValueNode is a lambda, so it reads Model.MainCategoryText whenever it is
				// evaluated. Value holds the node that was current at this point.
				_lkpMainCategory = new MVCViewLookup()
				{
					Controller = this,
					Id = "lkpMainCategory",
					ValueNode = () => Model.MainCategoryText,
					HelpText = emptyTip,
					Title = emptyTip,
					Value = Model.MainCategoryText,
					HiddenValue = Model.SearchCriteria.Value.MainCategory,
					RemoveInputText = true,

				};

				// Main Category
				InitializeMainCategoryHiddenElement();
				// The hidden field carries the selected category key from the search criteria, and
				// the text field shows its text. Controller is set again to the same controller
				// that the initializer already set.
				_lkpMainCategory.HiddenField = _hdnMainCategoryHidden;
				_lkpMainCategory.HiddenField.Controller = this;

				InitializeMainCategoryTextElement();
				_lkpMainCategory.TextField = _txtMainCategoryText;
				_lkpMainCategory.TextField.Controller = this;

				// The button initializer needs the Model.ModelKey and UserContext values that it
				// reads for the modal trigger.
				InitializeMainCategoryButtonElement();
				_lkpMainCategory.OpenViewButton = _btnMainCategoryButton;
				_lkpMainCategory.OpenViewButton.Controller = this;

				// The lookup supplies the AutoComplete instance used here. Only its Controller is
				// wired.
				_lkpMainCategory.AutoComplete.Controller = this;

				// Typing in the text box posts to MainCategoryAutoCompleteAction by AJAX and
				// blocks the form while the request runs.
				_lkpMainCategory.BindTrigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeManagement",
					ActionName = "MainCategoryAutoCompleteAction",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,


					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							// MVC model binding matches this name to the action parameter. The
							// Element lambda resolves the text box when the trigger runs, and its
							// value is URI-encoded before it is sent.
							Name = "inputString",

							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtMainCategoryText,
								AddEncodeUri = true
							}
						}
					}

				};

				_lkpMainCategory.DisplayButton = true;

                // Builds one row per datasource item. The row has a single column whose data keys
                // hold the item's key as HiddenValue and its text as TextValue, and it contains a
                // span that shows the text. On selection, the data keys presumably feed the hidden
                // field and the text box.
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> rowCreator = (rowIdxMainCategoryAutoComplete, item) =>
                {
                    MVCViewAutoCompleteRow autoCompleteRow = new MVCViewAutoCompleteRow(_lkpMainCategory.AutoComplete, rowIdxMainCategoryAutoComplete);

                    MVCViewAutoCompleteColumn mainCategoryAutoCompleteColumn = new MVCViewAutoCompleteColumn(autoCompleteRow);
                    mainCategoryAutoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.Key);
                    mainCategoryAutoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.Value);

                    autoCompleteRow.Columns.Add(mainCategoryAutoCompleteColumn);

                    var spnMainCategorySpanFriendlyId = InitializeMainCategorySpanFriendlyIdElement(autoCompleteRow, item,rowIdxMainCategoryAutoComplete);
                    mainCategoryAutoCompleteColumn.Elements.Add(spnMainCategorySpanFriendlyId);

                    return autoCompleteRow;
                };

                // Pairs the autocomplete datasource on the model with the row creator above. Each
                // item is passed in with its row index.
                _lkpMainCategory.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.MainCategoryAutoCompleteDatasource, rowCreator);

				// Main Category Node identifier
				MVCViewElementNodeIdentifier nodeMainCategory = new MVCViewElementNodeIdentifier(Model.MainCategoryText);

				// This overwrites the NodeId named "txtMainCategoryText" that
				// InitializeMainCategoryTextElement may have just set. The text node therefore
				// ends up identified as "lkpMainCategory".
				nodeMainCategory.Name = "lkpMainCategory";
				Model.MainCategoryText.NodeId = nodeMainCategory;
				
                // Main Category Label

                nodeMainCategory.Label = new StringValueWrapper("Category");
				// The label shares the node's Label wrapper, so both show the same "Category"
				// text.
				MVCViewLabel labelMainCategory = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.lkpMainCategory")
				{
					Id = "MainCategoryLabel",
					Controller = this,
					Text = nodeMainCategory.Label
				};
				_lkpMainCategory.AssociatedLabel = labelMainCategory;

                // The view gets the lookup from ViewData under its Id, "lkpMainCategory".
                ViewData[_lkpMainCategory.Id] = _lkpMainCategory;

                
            }
        }


        /// <summary>
        /// Binds to the MainCategory node of the search criteria. ParentElement is null unless
        /// _lkpMainCategory was assigned before this call.
        /// </summary>
        public virtual void InitializeMainCategoryHiddenElement()
        {
            if (_hdnMainCategoryHidden == null)
            {
                _hdnMainCategoryHidden = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnMainCategoryHidden",
                    Name = "hdnMainCategoryHidden",
                    ValueNode = () => Model.SearchCriteria.Value.MainCategory,
                    ParentElement = _lkpMainCategory,
                    Value = Model.SearchCriteria.Value.MainCategory
                };

                // Short-circuiting keeps Value from being read when there are no search criteria.
                // Missing or disabled nodes keep whatever NodeId they already had.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainCategory != null && Model.SearchCriteria.Value.MainCategory.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeMainCategoryText = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MainCategory);
                    // The hidden node gets the same identifier name as the text box node.
                    nodeMainCategoryText.Name = "txtMainCategoryText";
                    Model.SearchCriteria.Value.MainCategory.NodeId = nodeMainCategoryText;
                }
            }
        }

        public virtual void InitializeMainCategoryTextElement()
        {
            if (_txtMainCategoryText == null)
            {
                StringValueWrapper emptyTip = new StringValueWrapper("");

                _txtMainCategoryText = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.txtMainCategoryText")
                {
                    Controller = this,
                    Id = "txtMainCategoryText",
                    Name = "txtMainCategoryText",
                    ValueNode = () => Model.MainCategoryText,
                    ParentElement = _lkpMainCategory,
                    HelpText = emptyTip,
                    Title = emptyTip,
                    Value = Model.MainCategoryText,

                };

                // A node identifier is attached only to an existing, enabled text node.
                if (Model.MainCategoryText != null && Model.MainCategoryText.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeMainCategoryText = new MVCViewElementNodeIdentifier(Model.MainCategoryText);
                    nodeMainCategoryText.Name = "txtMainCategoryText";
                    Model.MainCategoryText.NodeId = nodeMainCategoryText;
                }
            }
        }

        public virtual void InitializeMainCategoryButtonElement()
        {
            if (_btnMainCategoryButton == null)
            {
                // Text is not set here, so the sentence-values branch below runs only if the
                // button starts with a StringFormatValueWrapper.
                _btnMainCategoryButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnMainCategoryButton",
                    ParentElement = _lkpMainCategory
                };

				// Each format value becomes an object with an empty guid, and a missing value
				// becomes an empty string. For example, values ["A", missing] give [{guid:"",
				// value:"A"}, {guid:"", value:""}], serialized into data-sentencevalues.
				if (_btnMainCategoryButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var format = _btnMainCategoryButton.Text as StringFormatValueWrapper;

					foreach (var value in format.Values)
					{
						sentenceValues.Add(new {
							guid = String.Empty,
							value = value.HasValue ? value.Value : String.Empty
						});
					}

					_btnMainCategoryButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

                // Clicking opens CategoryTreeView/Index of the Categories area in a 760 by 550
                // modal. Esc does not close it, and a click on the backdrop does. The tree calls
                // back MainCategorySingleSelected under this model's key.
                _btnMainCategoryButton.OnClick.Add(
                    new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "CategoryTreeViewModal",
                        AreaName = "Categories",
                        ControllerName = "CategoryTreeView",
                        ActionName = "Index",
                        DialogHeight = 550,
                        DialogWidth = 760,

                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, "ContractNoticeManagement", "MainCategorySingleSelected"),

                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                // The current user's main categorization system code is sent both
                                // as the tree type and as the extra argument passed back on
                                // callback.
                                Name = "categTypeCode",
                                Value = new StringValueWrapper(UserContext.CurrentUserContext.MainCategorizationSystemCode)
                            },

                            new MVCViewArgument()
                            {
                                Name = "categSelectionRule",
                                Value = new StringValueWrapper("1")
                            },

                            new MVCViewArgument()
                            {
                                Name = "extraCallBackArgument",
                                Value = new StringValueWrapper(UserContext.CurrentUserContext.MainCategorizationSystemCode)
                            }
                        }
                    }
                );

                // The action key matches the controller and action that the modal trigger opens.
                this.GetServiceActionConfiguration(new string[]{
                    "CategoryTreeView.Index"
                }, _btnMainCategoryButton);

                
            }
        }

		/// <summary>
		/// Builds the text span for one autocomplete row. The row index keeps Ids distinct; for
		/// example, index 3 gives "spnMainCategorySpanFriendlyId_3".
		/// </summary>
		public virtual MVCViewSpan InitializeMainCategorySpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxMainCategoryAutoComplete)
		{
			// Text stays null unless both the item and its text have a value.
			MVCViewSpan spnMainCategorySpanFriendlyId = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("spnMainCategorySpanFriendlyId_{0}", rowIdxMainCategoryAutoComplete),
				ParentElement = parent,

				Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null
			};

			// A null Text fails this type test, so no data-sentencevalues attribute is written.
			// Otherwise the values are serialized the same way as for the button.
			if (spnMainCategorySpanFriendlyId.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var format = spnMainCategorySpanFriendlyId.Text as StringFormatValueWrapper;

				foreach (var value in format.Values)
				{
					sentenceValues.Add(new {
						guid = String.Empty,
						value = value.HasValue ? value.Value : String.Empty
					});
				}

				spnMainCategorySpanFriendlyId.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return spnMainCategorySpanFriendlyId;
		}




        #endregion
    }
}
