/*
 * Builds the search-form controls of the buyer dossier bulk-action screen: a description text box
 * and a business-operation lookup made of a hidden field, a text box, a popup button and an
 * autocomplete list. Each Initialize method creates its element only while the backing field is
 * null, binds it to a model node through both a ValueNode lambda and a Value snapshot, and
 * attaches a label through an MVCViewElementNodeIdentifier stored on the node's NodeId. The lookup
 * initializer calls the hidden, text and button initializers itself after assigning the lookup
 * field, so those children take the lookup as ParentElement; running a child initializer on its
 * own first would leave its parent null, and the null guard would keep it that way.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Namespace Imports

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.ComponentModel;

    #region Namespace Imports iMVC

    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Providers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;

    using AlneDex.Mvc.Community.Services;
    using AlneDex.Mvc.Marketplace.Services;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    #endregion

    #region Namespace Aliases

    using Fenlalio.CommonLibrary.Helpers;

    #endregion

    #endregion

    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        #region Public Methods
		
		        public virtual void InitializeDescriptionElement()
        {
            // The null guard makes repeat calls no-ops, so the element and its ViewData entry are
            // built once per controller instance.
            if (_txtDescription == null)
            {
                // One empty wrapper object serves as both HelpText and Title.
                var informativeTexts = new StringValueWrapper("");
                // The same key string is given to the label below, so the text box and its label
                // share it.
                _txtDescription = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtDescription");
                _txtDescription.Controller = this;
                _txtDescription.Id = "txtDescription";
                _txtDescription.Name = "txtDescription";
                // ValueNode is a lambda, so it reads the Description node whenever it is
                // evaluated, while Value holds the node as it was at this point.
                _txtDescription.ValueNode = () => Model.SearchCriteria.Value.Description;
                _txtDescription.HelpText = informativeTexts;
                _txtDescription.Title = informativeTexts;
                _txtDescription.Value = Model.SearchCriteria.Value.Description;
                _txtDescription.MaxLength = 100;
                // The identifier points at the Description node and is then stored back on that
                // node's NodeId, so the label can be reached from the model node.
                var txtDescriptionElementIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
                txtDescriptionElementIdentifier.Name = "txtDescription";
                Model.SearchCriteria.Value.Description.NodeId = txtDescriptionElementIdentifier;
                txtDescriptionElementIdentifier.Label = new StringValueWrapper("Description");
                var lblForDescription = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtDescription");
                lblForDescription.Id = "DescriptionLabel";
                lblForDescription.Controller = this;
                lblForDescription.Text = txtDescriptionElementIdentifier.Label;

                _txtDescription.AssociatedLabel = lblForDescription;
                
                // The ViewData key matches the element Id and Name.
                ViewData["txtDescription"] = _txtDescription;
            }
        }

        public virtual void InitializeBusinessOperationIdElement()
        {
            if (_lkpBusinessOperationId == null)
            {
                // As with the description box, one empty wrapper is shared by HelpText and Title.
                var informativeTexts = new StringValueWrapper("");
                _lkpBusinessOperationId = new MVCViewLookup();
                _lkpBusinessOperationId.Controller = this;
                _lkpBusinessOperationId.Id = "lkpBusinessOperationId";
                // The visible value is the display text node, while HiddenValue carries the search
                // criterion's BusinessOperationId, so the lookup shows a name but submits an id.
                _lkpBusinessOperationId.ValueNode = () => Model.BusinessOperationIdText;
                _lkpBusinessOperationId.HelpText = informativeTexts;
                _lkpBusinessOperationId.Title = informativeTexts;
                _lkpBusinessOperationId.Value = Model.BusinessOperationIdText;
                _lkpBusinessOperationId.HiddenValue = Model.SearchCriteria.Value.BusinessOperationId;
                _lkpBusinessOperationId.RemoveInputText = true;
                // The lookup field is already assigned at this point, so the child element built
                // here gets it as ParentElement.
                InitializeBusinessOperationIdHiddenElement();
                _lkpBusinessOperationId.HiddenField = _hdnBusinessOperationIdHidden;
                _lkpBusinessOperationId.HiddenField.Controller = this;
                InitializeBusinessOperationIdTextElement();
                _lkpBusinessOperationId.TextField = _txtBusinessOperationIdText;                
                _lkpBusinessOperationId.TextField.Controller = this;
                InitializeBusinessOperationIdButtonElement();
                _lkpBusinessOperationId.OpenViewButton = _btnBusinessOperationIdButton;
                _lkpBusinessOperationId.OpenViewButton.Controller = this;
                _lkpBusinessOperationId.AutoComplete.Controller = this;
                // Typing in the lookup's text box triggers an Ajax GET to
                // BusinessOperationIdAutoCompleteAction on this controller, with the form blocked
                // while the request runs.
                _lkpBusinessOperationId.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierManagementBulkAction",
                    ActionName = "BusinessOperationIdAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                	Arguments = new MVCViewArgumentCollection(new[] 
							{
								new MVCViewArgument()
								{
								    // The text box's current content is sent under this name,
								    // URI-encoded because AddEncodeUri is set.
								    Name =  "inputString",
									Value = new MVCViewFormElementArgumentValue
									{
										Element = () => _txtBusinessOperationIdText,
										AddEncodeUri = true
									}
								}
							}),
                };
		        _lkpBusinessOperationId.DisplayButton = true;
                // Builds one autocomplete row per datasource item: a single column whose
                // HiddenValue and TextValue data keys carry the pair's key and value, plus the
                // element returned for the row's operation name. For an item with key 7 and value
                // "Award", the column carries HiddenValue 7 and TextValue "Award".
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> rowCreateMethod2 = (rowIdxAutoComplete1,item) => 
                {
                	var MVCViewAutoCompleteRowForAutoComplete1 = new MVCViewAutoCompleteRow(_lkpBusinessOperationId.AutoComplete, rowIdxAutoComplete1);
                	var MVCViewAutoCompleteColumnForAutoComplete1 = new MVCViewAutoCompleteColumn(MVCViewAutoCompleteRowForAutoComplete1);
                	MVCViewAutoCompleteColumnForAutoComplete1.DataKeyValues.Add("HiddenValue", item.Value.Key);
                	MVCViewAutoCompleteColumnForAutoComplete1.DataKeyValues.Add("TextValue", item.Value.Value);
                	MVCViewAutoCompleteRowForAutoComplete1.Columns.Add(MVCViewAutoCompleteColumnForAutoComplete1);
                	
                	// Receives the row, the item and the row index, and its result is added to the
                	// column's elements.
                	var txtAutoComplete1ItemOperationNameElement = InitializeBusinessOperationIdAutoComplete1ItemOperationNameElement(MVCViewAutoCompleteRowForAutoComplete1, item, rowIdxAutoComplete1);
                	MVCViewAutoCompleteColumnForAutoComplete1.Elements.Add(txtAutoComplete1ItemOperationNameElement);
                	
                	return MVCViewAutoCompleteRowForAutoComplete1;
                };		      
                // Rows are produced from Model.BusinessOperationIdAutoCompleteDatasource through
                // the creator above.
                _lkpBusinessOperationId.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(Model.BusinessOperationIdAutoCompleteDatasource, rowCreateMethod2);
                
                // InitializeBusinessOperationIdTextElement may already have put an identifier
                // named "txtBusinessOperationIdText" on this same node. Because this runs
                // afterwards, the node ends up with this identifier, named
                // "lkpBusinessOperationId" and carrying the "Business Operation" label.
                var lkpBusinessOperationIdLabelIdentifier = new MVCViewElementNodeIdentifier(Model.BusinessOperationIdText);
                lkpBusinessOperationIdLabelIdentifier.Name = "lkpBusinessOperationId";
                Model.BusinessOperationIdText.NodeId = lkpBusinessOperationIdLabelIdentifier;
                lkpBusinessOperationIdLabelIdentifier.Label = new StringValueWrapper("Business Operation");
                var lblForBusinessOperationId = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.lkpBusinessOperationId");                
                lblForBusinessOperationId.Id = "BusinessOperationIdLabel";
                lblForBusinessOperationId.Controller = this;
                lblForBusinessOperationId.Text = lkpBusinessOperationIdLabelIdentifier.Label;

				_lkpBusinessOperationId.AssociatedLabel = lblForBusinessOperationId;
                
                // The lookup is registered in ViewData under its Id. The hidden field, text box
                // and button are reached through it and are not stored under their own keys here.
                ViewData["lkpBusinessOperationId"] = _lkpBusinessOperationId;
            }            
        }
		
		public virtual void InitializeBusinessOperationIdHiddenElement()
        {
            if (_hdnBusinessOperationIdHidden == null)
            {
                // Id and Name are identical, so the hidden field posts under the same key it is
                // addressed by.
                _hdnBusinessOperationIdHidden = new MVCViewHidden();
                _hdnBusinessOperationIdHidden.Controller = this;
                _hdnBusinessOperationIdHidden.Id = "hdnBusinessOperationIdHidden";
                _hdnBusinessOperationIdHidden.Name = "hdnBusinessOperationIdHidden";
                _hdnBusinessOperationIdHidden.ValueNode = () => Model.SearchCriteria.Value.BusinessOperationId;
                _hdnBusinessOperationIdHidden.ParentElement = _lkpBusinessOperationId;
                _hdnBusinessOperationIdHidden.Value = Model.SearchCriteria.Value.BusinessOperationId;
				// The identifier is attached only when the criteria value exists, the
				// BusinessOperationId node is non-null and enabled. Otherwise the node keeps
				// whatever NodeId it already had.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BusinessOperationId != null && Model.SearchCriteria.Value.BusinessOperationId.IsEnabled) 
				{
	                var hdnBusinessOperationIdHiddenElementIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BusinessOperationId); 
					hdnBusinessOperationIdHiddenElementIdentifier.Name = "txtBusinessOperationIdText";
					Model.SearchCriteria.Value.BusinessOperationId.NodeId = hdnBusinessOperationIdHiddenElementIdentifier;
				}                
            }
        }

        public virtual void InitializeBusinessOperationIdTextElement()
        {
            if (_txtBusinessOperationIdText == null)
            {
                var informativeTexts = new StringValueWrapper("");
                // Its Value and ValueNode point at the same display-text node as the lookup
                // itself.
                _txtBusinessOperationIdText = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtBusinessOperationIdText");
                _txtBusinessOperationIdText.Controller = this;
                _txtBusinessOperationIdText.Id = "txtBusinessOperationIdText";
                _txtBusinessOperationIdText.Name = "txtBusinessOperationIdText";
                _txtBusinessOperationIdText.ValueNode = () => Model.BusinessOperationIdText;
                _txtBusinessOperationIdText.ParentElement = _lkpBusinessOperationId;
                _txtBusinessOperationIdText.HelpText = informativeTexts;
                _txtBusinessOperationIdText.Title = informativeTexts;
                _txtBusinessOperationIdText.Value = Model.BusinessOperationIdText;
                // A node identifier is attached only for a non-null, enabled text node. When
                // called from the lookup initializer, this identifier is replaced right after by
                // the lookup's own.
                if (Model.BusinessOperationIdText != null && Model.BusinessOperationIdText.IsEnabled)
				{
  					var txtBusinessOperationIdTextElementIdentifier = new MVCViewElementNodeIdentifier(Model.BusinessOperationIdText);
  					txtBusinessOperationIdTextElementIdentifier.Name = "txtBusinessOperationIdText";
					Model.BusinessOperationIdText.NodeId = txtBusinessOperationIdTextElementIdentifier;
                }
            }
        }

        public virtual void InitializeBusinessOperationIdButtonElement()
        {
            if (_btnBusinessOperationIdButton == null)
            {
                // No Text is set here, so the pluralization branch below depends only on the value
                // the button already carries.
                _btnBusinessOperationIdButton = new MVCViewButton();
                _btnBusinessOperationIdButton.Controller = this;
                _btnBusinessOperationIdButton.Id = "btnBusinessOperationIdButton";
                _btnBusinessOperationIdButton.ParentElement = _lkpBusinessOperationId;
				
        		// Set plural/singular sentences values for the button if it has pluralization
        		if (_btnBusinessOperationIdButton.Text is StringFormatValueWrapper)
					{
					var sentenceValues = new List<object>();
					var stringFormatValue = _btnBusinessOperationIdButton.Text as StringFormatValueWrapper;
					foreach (var formatValue in stringFormatValue.Values)
					{
						sentenceValues.Add(new { TargetText = string.Empty, SourceText = formatValue.HasValue ? formatValue.Value : string.Empty });
					}
					_btnBusinessOperationIdButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

                // A click opens the SelectBusinessOperation Index view in a resizable, scrollable
                // popup. The callback URL is built from the model key and points back to this
                // controller's OnOperationSelected action.
                _btnBusinessOperationIdButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SelectBusinessOperation",
                    ActionName = "Index",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierManagementBulkAction", "OnOperationSelected")
                });
                
                // Authorize user to open popup page if is defined service
                base.GetServiceActionConfiguration(new[] { "SelectBusinessOperation.Index" }, _btnBusinessOperationIdButton);
            }            
        }
        #endregion
    }
}
