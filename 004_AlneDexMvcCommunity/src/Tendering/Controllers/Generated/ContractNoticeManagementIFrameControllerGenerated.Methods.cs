/*
 * Builds the search form elements of a contract notice management page: text boxes for reference
 * and description, and a category lookup made of a hidden value field, a visible text box, a
 * button and an autocomplete list. Each Initialize method runs only while its backing field is
 * null, so repeated calls reuse the first instance. Each visible element gets a node identifier
 * attached to its model value and a label that shares the identifier's label text, and is then
 * stored in ViewData under its id. InitializeMainCategoryElement builds the lookup first and then
 * calls the hidden and text initializers, which point their ParentElement at the lookup just
 * assigned.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Settings;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents a MVC controller that contains actions which serves data for ContractNoticeManagementIFrame view.
    /// </summary>
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {
        #region Methods

        public virtual void InitializeReferenceElement()
        {
            // The null check makes this method idempotent: the first call builds the text box and
            // label, and later calls leave the existing instance and the ViewData entry untouched.
            if(_txtReference == null)
            {
            	// One empty wrapper instance serves as both HelpText and Title.
            	StringValueWrapper	stringEmpty_5 = new StringValueWrapper("");
				
                // ValueNode is a lambda, so it reads Model.SearchCriteria.Value.Reference each
                // time it is evaluated, while Value captures the node present at this moment.
                _txtReference = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.txtReference")
                {
                    Controller = this,
                    Id = "txtReference",
                    Name = "txtReference",
                    ValueNode = () => Model.SearchCriteria.Value.Reference,
                    HelpText = stringEmpty_5,
                    Title = stringEmpty_5,
                    Value = Model.SearchCriteria.Value.Reference, 
                    MaxLength = 100
                };

                MVCViewElementNodeIdentifier	nodeIdentifier_5 = null;

				nodeIdentifier_5 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference)
				{
					Name = "txtReference"
				};

				// Setting NodeId links the model value back to an identifier named after the
				// element, and that identifier carries the label text.
				Model.SearchCriteria.Value.Reference.NodeId = nodeIdentifier_5;
				// The label wrapper is created here and passed by reference to the label's Text
				// below, so the identifier and the label share one StringValueWrapper.
				nodeIdentifier_5.Label = new StringValueWrapper("Request Reference");

				MVCViewLabel	CreatedIdLabel_5 = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.txtReference")
				{
                    Id = "ReferenceLabel"
	                ,Controller = this
	                ,Text = nodeIdentifier_5.Label
				};

				_txtReference.AssociatedLabel = CreatedIdLabel_5;
				
                // The element is published under its id, the same string used for Id and Name.
                ViewData["txtReference"] = _txtReference;
			}
        }

        public virtual void InitializeDescriptionElement()
        {
            if(_txtDescription == null)
            {
            	StringValueWrapper	stringEmpty_0 = new StringValueWrapper("");
				
                _txtDescription = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.txtDescription")
                {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",
                    ValueNode = () => Model.SearchCriteria.Value.Description,
                    HelpText = stringEmpty_0,
                    Title = stringEmpty_0,
                    Value = Model.SearchCriteria.Value.Description, 
                    MaxLength = 100
                };

                MVCViewElementNodeIdentifier	nodeIdentifier_0 = null;

				nodeIdentifier_0 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description)
				{
					Name = "txtDescription"
				};

				// Same wiring as the reference box: the model value points to the identifier, and
				// the identifier owns the label text the label displays.
				Model.SearchCriteria.Value.Description.NodeId = nodeIdentifier_0;
				nodeIdentifier_0.Label = new StringValueWrapper("Request Description");

				MVCViewLabel	CreatedIdLabel_0 = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.txtDescription")
				{
                    Id = "DescriptionLabel"
	                ,Controller = this
	                ,Text = nodeIdentifier_0.Label
				};

				_txtDescription.AssociatedLabel = CreatedIdLabel_0;
				
                ViewData["txtDescription"] = _txtDescription;
			}
        }

        public virtual void InitializeMainCategoryElement()
        {
            if(_lkpMainCategory == null)
            {
            	StringValueWrapper	stringEmpty_1 = new StringValueWrapper("");
				
                // The lookup shows Model.MainCategoryText but keeps the selected key in
                // HiddenValue, taken from the search criteria's MainCategory.
                _lkpMainCategory = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpMainCategory",
                    ValueNode = () => Model.MainCategoryText,
                    HelpText = stringEmpty_1,
                    Title = stringEmpty_1,
                    Value = Model.MainCategoryText,
                    HiddenValue = Model.SearchCriteria.Value.MainCategory,
                    RemoveInputText = true
                };

                // This runs after _lkpMainCategory has been assigned, so the hidden field's
                // ParentElement refers to the lookup. If the hidden field was already built by an
                // earlier direct call, the guard keeps that instance and its earlier
                // ParentElement.
                InitializeMainCategoryHiddenElement();
                _lkpMainCategory.HiddenField = _hdnMainCategoryHidden;
                _lkpMainCategory.HiddenField.Controller = this;

                // Same ordering as the hidden field: the text box takes the lookup as its
                // ParentElement only because the lookup field is already set.
                InitializeMainCategoryTextElement();
                _lkpMainCategory.TextField = _txtMainCategoryText;
                _lkpMainCategory.TextField.Controller = this;

                InitializeMainCategoryButtonElement();
                _lkpMainCategory.OpenViewButton = _btnMainCategoryButton;
                _lkpMainCategory.OpenViewButton.Controller = this;

                _lkpMainCategory.AutoComplete.Controller = this;
                // Binding calls MainCategoryAutoCompleteAction on this controller with an AJAX GET
                // request that blocks the form while it runs.
                _lkpMainCategory.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                	AreaName = AREA_NAME
					,ControllerName = "ContractNoticeManagementIFrame"
					,ActionName = "MainCategoryAutoCompleteAction"
					,UseAjax = true
					,BlockForm = true
					,Method = HttpVerbs.Get
					,Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
	                        // The argument value is read through a lambda from
	                        // _txtMainCategoryText when the trigger is resolved, and URI-encoded,
	                        // so text with spaces or ampersands reaches the action as one
	                        // parameter.
	                        Name = "inputString"
	                        ,Value = new MVCViewFormElementArgumentValue()
	                        {
	                            Element = () => _txtMainCategoryText
	                            ,AddEncodeUri = true
	                        }
	                    },
					}
                };

                _lkpMainCategory.DisplayButton = true;

                // Builds one autocomplete row per data item, with one column. For an item with Key
                // "12" and Value "Roads", the column gets data keys HiddenValue = "12" and
                // TextValue = "Roads", plus the span returned for that item and row index.
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>	MainCategoryAutoCompleteRowCreator = (rowIdxMainCategoryAutoComplete, item) =>
					{
						MVCViewAutoCompleteRow		MainCategoryAutoCompleteRow = new MVCViewAutoCompleteRow(_lkpMainCategory.AutoComplete, rowIdxMainCategoryAutoComplete);
						MVCViewAutoCompleteColumn	MainCategoryAutoCompleteColumn = new MVCViewAutoCompleteColumn(MainCategoryAutoCompleteRow);
						MainCategoryAutoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.Key);
						MainCategoryAutoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.Value);
						MainCategoryAutoCompleteRow.Columns.Add(MainCategoryAutoCompleteColumn);
						MVCViewSpan					span = InitializeMainCategorySpanFriendlyIdElement(MainCategoryAutoCompleteRow, item, rowIdxMainCategoryAutoComplete);
						MainCategoryAutoCompleteColumn.Elements.Add(span);

						return MainCategoryAutoCompleteRow;
					};

                // Pairs the model's autocomplete datasource with the row creator above, so rows
                // come from Model.MainCategoryAutoCompleteDatasource.
                _lkpMainCategory.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.MainCategoryAutoCompleteDatasource, MainCategoryAutoCompleteRowCreator);
                
                MVCViewElementNodeIdentifier	nodeIdentifier_1 = null;

				nodeIdentifier_1 = new MVCViewElementNodeIdentifier(Model.MainCategoryText)
				{
					Name = "lkpMainCategory"
				};

				// The lookup's identifier is attached to MainCategoryText, the displayed text, not
				// to the hidden key.
				Model.MainCategoryText.NodeId = nodeIdentifier_1;
				nodeIdentifier_1.Label = new StringValueWrapper("Category");

				MVCViewLabel	CreatedIdLabel_1 = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.lkpMainCategory")
				{
                    Id = "MainCategoryLabel"
	                ,Controller = this
	                ,Text = nodeIdentifier_1.Label
				};

				_lkpMainCategory.AssociatedLabel = CreatedIdLabel_1;
				
                ViewData["lkpMainCategory"] = _lkpMainCategory;
			}
        }

        public virtual void InitializeMainCategoryHiddenElement()
        {
            if(_hdnMainCategoryHidden == null)
            {
                // Both ValueNode and Value point at the search criteria's MainCategory, the key
                // the lookup submits.
                _hdnMainCategoryHidden = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnMainCategoryHidden",
                    Name = "hdnMainCategoryHidden",
                    ValueNode = () => Model.SearchCriteria.Value.MainCategory,
                	ParentElement = _lkpMainCategory,
                	Value = Model.SearchCriteria.Value.MainCategory
                };

                // An identifier is attached only when the criteria has a value and MainCategory
                // exists and is enabled. Otherwise NodeId is left as it was.
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainCategory != null && Model.SearchCriteria.Value.MainCategory.IsEnabled)
				{
					MVCViewElementNodeIdentifier	nodeIdentifier_2 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MainCategory)
					{
						Name = "txtMainCategoryText"
					};

					Model.SearchCriteria.Value.MainCategory.NodeId = nodeIdentifier_2;
				}
            }
        }

        public virtual void InitializeMainCategoryTextElement()
        {
            if(_txtMainCategoryText == null)
            {
            	StringValueWrapper	stringEmpty_2 = new StringValueWrapper("");
				
                // This box shares Model.MainCategoryText with the lookup itself, so typed text and
                // the lookup display use the same model value.
                _txtMainCategoryText = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.txtMainCategoryText")
                {
                    Controller = this,
                    Id = "txtMainCategoryText",
                    Name = "txtMainCategoryText",
                    ValueNode = () => Model.MainCategoryText,
                    ParentElement = _lkpMainCategory,
                	HelpText = stringEmpty_2,
                    Title = stringEmpty_2,
                    Value = Model.MainCategoryText,
                };

                // Only an enabled, non-null MainCategoryText gets this identifier. Because the
                // lookup later assigns its own identifier to the same value, that one replaces
                // this one when both run through InitializeMainCategoryElement.
                if(Model.MainCategoryText != null && Model.MainCategoryText.IsEnabled)
				{
					MVCViewElementNodeIdentifier	nodeIdentifier_3 = new MVCViewElementNodeIdentifier(Model.MainCategoryText)
					{
						Name = "txtMainCategoryText"
					};

					Model.MainCategoryText.NodeId = nodeIdentifier_3;
				}
            }
        }

        #endregion
    }
}
