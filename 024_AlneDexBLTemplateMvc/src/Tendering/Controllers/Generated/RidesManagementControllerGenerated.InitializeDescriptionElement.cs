#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controls behavior of views related to Tendering -> Rides
	/// </summary>
    public  abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
    {
	    /// <summary>
	    /// Repeated calls do nothing once _txtDescription is set. ValueNode is a lambda, so it
	    /// reads whatever Model holds when evaluated, while Value holds the node reference taken at
	    /// this call.
	    /// </summary>
	    public virtual void InitializeDescriptionElement()
	    {
			if(_txtDescription == null)
			{
			    var empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			    var es = this;
				var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.RidesManagement.txtDescription")
				{
					Controller = this ,
					Id = "txtDescription",
					Name = "txtDescription",
					ValueNode = () => Model.SearchCriteria.Value.Description,
					HelpText = empty, 
					Title = empty, 
					Value = Model.SearchCriteria.Value.Description,
					MaxLength = 100,
				};

				es._txtDescription = viewElement;
					
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
				// The identifier wraps the Description node, takes the element Id as its name and
				// is stored back on the node's NodeId, so model value and control are linked both
				// ways.
				nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
				nodeIdentifier.Name = "txtDescription";
				Model.SearchCriteria.Value.Description.NodeId = nodeIdentifier;
				// The associated label below reuses this same wrapper as its Text, so the label
				// always shows the identifier's label.
				nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
				
				var associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.RidesManagement.txtDescription")
				{
					Id = "DescriptionLabel",
					Controller = this,
					Text = nodeIdentifier.Label,
				};
				
				_txtDescription.AssociatedLabel = associatedLabel;
				

				// The ViewData key equals the element Id, and the entry is written only on the
				// first call.
				ViewData["txtDescription"] = _txtDescription;
			}
		}

	    public virtual void InitializeCategoryCodeElement()
	    {
			if(_lkpCategoryCode == null)
			{
			    var empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			    var es = this;
				var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null)
				{
					Controller = this ,
					Id = "lkpCategoryCode",
					ValueNode = () => Model.CategoryCodeText,
					HelpText = empty, 
					Title = empty, 
					Value = Model.CategoryCodeText, 
					HiddenValue = Model.SearchCriteria.Value.CategoryCode,
					RemoveInputText = true
				};

				// The field is set before the sub-initializers run so that their ParentElement
				// assignment sees the lookup instead of null.
				es._lkpCategoryCode = viewElement;
					
				// Like every initializer here it skips creation when its field is already set, so
				// a hidden field built earlier is reused as is, possibly with a null
				// ParentElement; Controller is reassigned either way.
				InitializeCategoryCodeHiddenElement();
				_lkpCategoryCode.HiddenField = _hdnCategoryCodeHidden;
				_lkpCategoryCode.HiddenField.Controller = this;
				
				InitializeCategoryCodeTextElement();
				_lkpCategoryCode.TextField = _txtCategoryCodeText;
				_lkpCategoryCode.TextField.Controller = this;
				
				InitializeCategoryCodeButtonElement();
				_lkpCategoryCode.OpenViewButton = _btnCategoryCodeButton;
				_lkpCategoryCode.OpenViewButton.Controller = this;
				_lkpCategoryCode.AutoComplete.Controller = this;
				// When bound, the lookup calls CategoryCodeAutoCompleteAction on the
				// RidesManagement controller in this area with an AJAX GET that blocks the form
				// while it runs.
				_lkpCategoryCode.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
				    AreaName = AREA_NAME,
				    ControllerName = "RidesManagement",
				    ActionName = "CategoryCodeAutoCompleteAction",
				    UseAjax = true,
				    BlockForm = true,
				    Method = System.Web.Mvc.HttpVerbs.Get,
				    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
				    {
				    	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				        {
				            // The argument value is the text box's current input, URI-encoded; the
				            // Element lambda resolves _txtCategoryCodeText when the trigger is
				            // rendered.
				            Name = "inputString",
				            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
				            {
				                Element = () => _txtCategoryCodeText,
				                AddEncodeUri = true,
				            },
				        },
				    },
				};
				_lkpCategoryCode.DisplayButton = true;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> rowCreationMethod = null;
				// For each datasource item and its index this builds one row holding one column;
				// an item with Key "A1" and Value "Bus" yields data values HiddenValue=A1 and
				// TextValue=Bus, plus a span built for that row and item.
				rowCreationMethod = (rowIdxCategoryFieldNameAutoComplete, item) =>
				    {
				    	var row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpCategoryCode.AutoComplete, rowIdxCategoryFieldNameAutoComplete);
						var column = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(row);
						column.DataKeyValues.Add("HiddenValue", item.Value.Key);
						column.DataKeyValues.Add("TextValue", item.Value.Value);
						row.Columns.Add(column);
						var span = InitializeCategoryFieldNameSpanFriendlyIdElement(row, item, rowIdxCategoryFieldNameAutoComplete);
						column.Elements.Add(span);
				    
				        return row;
				    };
				
				// Rows come from Model.CategoryCodeAutoCompleteDatasource, one per item, through
				// rowCreationMethod.
				_lkpCategoryCode.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(Model.CategoryCodeAutoCompleteDatasource, rowCreationMethod);
				
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
				// The lookup's identifier wraps CategoryCodeText, the display text, not the code,
				// and carries the "Category" label shared with the label element.
				nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CategoryCodeText);
				nodeIdentifier.Name = "lkpCategoryCode";
				Model.CategoryCodeText.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Category");
				
				var associatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.RidesManagement.lkpCategoryCode")
				{
					Id = "CategoryCodeLabel",
					Controller = this,
					Text = nodeIdentifier.Label,
				};
				
				_lkpCategoryCode.AssociatedLabel = associatedLabel;
				

				ViewData["lkpCategoryCode"] = _lkpCategoryCode;
			}
		}


	    public virtual void InitializeCategoryCodeHiddenElement()
	    {
			if(_hdnCategoryCodeHidden == null)
			{
			    var es = this;
				var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
				{
					Controller = this ,
					Id = "hdnCategoryCodeHidden",
					Name = "hdnCategoryCodeHidden",
					ValueNode = () => Model.SearchCriteria.Value.CategoryCode,
					ParentElement = _lkpCategoryCode, 
					Value = Model.SearchCriteria.Value.CategoryCode,
				};

				es._hdnCategoryCodeHidden = viewElement;
				// A NodeId is attached only when search criteria exist and the code node is
				// present and enabled; otherwise the node keeps whatever NodeId it had.
				if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CategoryCode != null && Model.SearchCriteria.Value.CategoryCode.IsEnabled)
				{

					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
					nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CategoryCode);
					nodeIdentifier.Name = "txtCategoryCodeText";
					Model.SearchCriteria.Value.CategoryCode.NodeId = nodeIdentifier;
				}
			}
		}


	    public virtual void InitializeCategoryCodeTextElement()
	    {
			if(_txtCategoryCodeText == null)
			{
			    var empty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			    var es = this;
				var viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.RidesManagement.txtCategoryCodeText")
				{
					Controller = this ,
					Id = "txtCategoryCodeText",
					Name = "txtCategoryCodeText",
					ValueNode = () => Model.CategoryCodeText,
					ParentElement = _lkpCategoryCode, 
					HelpText = empty, 
					Title = empty, 
					Value = Model.CategoryCodeText,
				};

				es._txtCategoryCodeText = viewElement;
				// As with the hidden field, the node is tagged only when present and enabled, so a
				// disabled text node gets no identifier from here.
				if(Model.CategoryCodeText != null && Model.CategoryCodeText.IsEnabled)
				{

					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
					nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CategoryCodeText);
					nodeIdentifier.Name = "txtCategoryCodeText";
					Model.CategoryCodeText.NodeId = nodeIdentifier;
				}
			}
		}


    }
}
#pragma warning restore 1591
