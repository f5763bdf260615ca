/*
 * Builds, on first request, the view elements of the blocking policy search form: a text box for
 * the words criterion, a text box for the policy name, and a company lookup made of a hidden key
 * field, a visible text box and an open-view button. Each initializer first checks its backing
 * field for null, so later calls reuse the element built the first time. It then attaches the
 * element to this controller, binds it to a model node and stores it in ViewData under its id.
 * InitializeCompanyElement must store _lkpCompany before calling the child initializers, because
 * they read it as their ParentElement.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;

using AlneDex.Services.Community.Contracts;

using AlneDex.Mvc.Community.Users.Models;


using Fenlalio.CommonLibrary.MvcBase.Reporting;
using Fenlalio.CommonLibrary.Common.ErrorHandling;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<Models.BlockingPolicyManagementModel>
    {
		public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Because of this guard, a second call leaves the existing element, its node
            // identifier and its ViewData entry untouched.
            if (this._txtAllWords2SearchAdvanced == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both properties refer to
                // the same object.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");

                MVCViewTextBox _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Users.BlockingPolicyManagement.txtAllWords2SearchAdvanced");
                
                _txtAllWords2SearchAdvanced.Controller = this;
                _txtAllWords2SearchAdvanced.Id = 
                	"txtAllWords2SearchAdvanced";
                	_txtAllWords2SearchAdvanced.Name = 
                		"txtAllWords2SearchAdvanced";
                		// ValueNode reads the model node each time the lambda is invoked, whereas
                		// Value below is assigned once from the node that is current at this
                		// point.
                		_txtAllWords2SearchAdvanced.ValueNode = () => {
                    	return this.Model.SearchCriteria.Value.AllWords2Search;
                		};
                        	_txtAllWords2SearchAdvanced.HelpText = stringValueWrapper;
                        		_txtAllWords2SearchAdvanced.Title = stringValueWrapper;
			                	_txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search
			                		;
			                		// The words criterion is limited to 80 characters; the policy
			                		// name box below allows 100.
			                		_txtAllWords2SearchAdvanced.MaxLength = 80;


                // The field is set before the node work so that later code in this method can
                // reach the element through this._txtAllWords2SearchAdvanced.
                this._txtAllWords2SearchAdvanced = _txtAllWords2SearchAdvanced;
                // define node for dependency resolution

                MVCViewElementNodeIdentifier _txtAllWords2SearchAdvancedNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchAdvancedNode.Name = "txtAllWords2SearchAdvanced";
                // Storing the identifier on the model node links the node back to an element name
                // for dependency resolution. The label text is kept on the identifier, so the
                // label element below shows the same wrapper.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchAdvancedNode;

                _txtAllWords2SearchAdvancedNode.Label = new StringValueWrapper("...all these words");

                var _txtAllWords2SearchAdvancedLabelElement = new MVCViewLabel("Community.Users.BlockingPolicyManagement.txtAllWords2SearchAdvanced"){
                	Id = "AllWords2SearchAdvancedLabel",
                	Controller = this,
                	Text = _txtAllWords2SearchAdvancedNode.Label
                };
                // The label's Text is the identifier's Label object itself, not a second wrapper
                // with the same text.
                this._txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedLabelElement;


                // The ViewData key equals the element id and name, "txtAllWords2SearchAdvanced".
                this.ViewData["txtAllWords2SearchAdvanced"] = 
                	_txtAllWords2SearchAdvanced;
            }
        }
		/// <summary>
		/// Follows the same steps as the words box, bound to SearchCriteria.Value.PolicyName, with
		/// a 100-character limit and the label "Policy Name".
		/// </summary>
		public virtual void InitializePolicyNameElement()
        {
            if (this._txtPolicyName == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");

                MVCViewTextBox _txtPolicyName = new MVCViewTextBox("Community.Users.BlockingPolicyManagement.txtPolicyName");
                
                _txtPolicyName.Controller = this;
                _txtPolicyName.Id = 
                	"txtPolicyName";
                	_txtPolicyName.Name = 
                		"txtPolicyName";
                		_txtPolicyName.ValueNode = () => {
                    	return this.Model.SearchCriteria.Value.PolicyName;
                		};
                        	_txtPolicyName.HelpText = stringValueWrapper;
                        		_txtPolicyName.Title = stringValueWrapper;
			                	_txtPolicyName.Value = this.Model.SearchCriteria.Value.PolicyName
			                		;
			                		_txtPolicyName.MaxLength = 100;


                this._txtPolicyName = _txtPolicyName;
                // define node for dependency resolution

                MVCViewElementNodeIdentifier _txtPolicyNameNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.PolicyName);
                _txtPolicyNameNode.Name = "txtPolicyName";
                this.Model.SearchCriteria.Value.PolicyName.NodeId = _txtPolicyNameNode;

                _txtPolicyNameNode.Label = new StringValueWrapper("Policy Name");

                var _txtPolicyNameLabelElement = new MVCViewLabel("Community.Users.BlockingPolicyManagementBulkAction.txtPolicyName"){
                	Id = "PolicyNameLabel",
                	Controller = this,
                	Text = _txtPolicyNameNode.Label
                };
                this._txtPolicyName.AssociatedLabel = _txtPolicyNameLabelElement;


                this.ViewData["txtPolicyName"] = 
                	_txtPolicyName;
            }
        }
        public virtual void InitializeCompanyElement()
        {
            if (this._lkpCompany == null)
            {
                // Unlike the text boxes, the lookup is created with a null argument rather than a
                // resource key string.
                MVCViewLookup _lkpCompany = new MVCViewLookup(null);
                
                _lkpCompany.Controller = this;
                _lkpCompany.Id = 
                	"lkpCompany";
                	_lkpCompany.ValueNode = () => {
                    	return this.Model.CompanyText;
                		};
                        	// The lookup shows CompanyText as its visible value and carries
                        	// SearchCriteria.Value.Company as its hidden value, so the displayed
                        	// text and the submitted key come from different model nodes.
                        	_lkpCompany.Value = 
			                	this.Model.CompanyText;
			                	_lkpCompany.HiddenValue = 
				                	this.Model.SearchCriteria.Value.Company;
				                	_lkpCompany.RemoveInputText = true;


                // This must come before InitializeCompanyHiddenElement and
                // InitializeCompanyTextElement, which assign this._lkpCompany as their
                // ParentElement. A child that was already built by an earlier direct call keeps
                // the ParentElement it received then.
                this._lkpCompany = _lkpCompany;

                InitializeCompanyHiddenElement();


                _lkpCompany.HiddenField = this._hdnCompanyHidden;
                // Controller is set again here whichever call created the child, since a child's
                // initializer may have run before this method.
                this._hdnCompanyHidden.Controller = this;

                InitializeCompanyTextElement();


                // InitializeCompanyTextElement also sets CompanyText.NodeId when the node is
                // enabled, and the lkpCompany identifier assigned further down then replaces it.
                _lkpCompany.TextField = this._txtCompanyText;
                this._txtCompanyText.Controller = this;

                InitializeCompanyButtonElement();


                _lkpCompany.OpenViewButton = this._btnCompanyButton;
                this._btnCompanyButton.Controller = this;

                _lkpCompany.AutoComplete.Controller = this;
                // The bind trigger calls CompanyAutoCompleteAction on this controller within
                // AREA_NAME through an Ajax GET, and blocks the form while the call is pending.
                _lkpCompany.BindTrigger = new MVCViewElementCallActionTrigger();
                _lkpCompany.BindTrigger.AreaName = AREA_NAME;
                _lkpCompany.BindTrigger.ControllerName = "BlockingPolicyManagement";
                _lkpCompany.BindTrigger.ActionName = "CompanyAutoCompleteAction";
                ( (MVCViewElementCallActionTrigger) _lkpCompany.BindTrigger ).UseAjax = true;
                _lkpCompany.BindTrigger.BlockForm = true;
                ( (MVCViewElementCallActionTrigger) _lkpCompany.BindTrigger ).Method = System.Web.Mvc.HttpVerbs.Get;
                // The single argument "inputString" is taken from the company text box. It is
                // resolved through a lambda when the trigger runs and is URI-encoded.
                _lkpCompany.BindTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{(new MVCViewArgument()
                {
                    Name = "inputString",
                    Value = (new MVCViewFormElementArgumentValue()
                    {
                        Element = () => {
                    	return this._txtCompanyText;
                		},
                        AddEncodeUri = true
                    })
                })
                });
                _lkpCompany.DisplayButton = true;
                // Builds one autocomplete row for each datasource item, containing one column. For
                // an item with key "7" and value "North Branch", the column gets data keys
                // HiddenValue=7 and TextValue=North Branch, plus the element returned for that row
                // index.
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> autoCompleteRowCreator = (rowIdxCompanyAutoComplete, item) =>
                {
                    var row = new MVCViewAutoCompleteRow(this._lkpCompany.AutoComplete, rowIdxCompanyAutoComplete);

                    var column = new MVCViewAutoCompleteColumn(row);
                    column.DataKeyValues.Add("HiddenValue", item.Value.Key);
                    column.DataKeyValues.Add("TextValue", item.Value.Value);
                    row.Columns.Add(column);

                    var companyLookupSpanFriendlyIdElement = InitializeCompanyLookupSpanFriendlyIdElement(row, item, rowIdxCompanyAutoComplete);
                    column.Elements.Add(companyLookupSpanFriendlyIdElement);

                    return row;
                };


                // Pairs CompanyAutoCompleteDatasource with the row creator above, so each
                // KeyValuePairModelValueNode in it produces one row.
                this._lkpCompany.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(
                    this.Model.CompanyAutoCompleteDatasource,
                    autoCompleteRowCreator);
                // define node for dependency resolution

                MVCViewElementNodeIdentifier _lkpCompanyNode = new MVCViewElementNodeIdentifier(this.Model.CompanyText);
                _lkpCompanyNode.Name = "lkpCompany";
                // The lookup's identifier is attached to CompanyText, the display node, and not to
                // the Company key node.
                this.Model.CompanyText.NodeId = _lkpCompanyNode;

                _lkpCompanyNode.Label = new StringValueWrapper("Company");

                var _lkpCompanyLabelElement = new MVCViewLabel("Community.Users.BlockingPolicyManagementBulkAction.lkpCompany"){
                	Id = "CompanyLabel",
                	Controller = this,
                	Text = _lkpCompanyNode.Label
                };
                this._lkpCompany.AssociatedLabel = _lkpCompanyLabelElement;


                this.ViewData["lkpCompany"] = 
                	_lkpCompany;
            }
        }

        /// <summary>
        /// Creates the hidden field that holds the company key under the lookup. Its ValueNode and
        /// Value both read SearchCriteria.Value.Company.
        /// </summary>
        public virtual void InitializeCompanyHiddenElement()
        {
            if (this._hdnCompanyHidden == null)
            {
                MVCViewHidden _hdnCompanyHidden = new MVCViewHidden(null);
                
                _hdnCompanyHidden.Controller = this;
                _hdnCompanyHidden.Id = 
                	"hdnCompanyHidden";
                	_hdnCompanyHidden.Name = 
                		"hdnCompanyHidden";
                		_hdnCompanyHidden.ValueNode = () => {
                    	return this.Model.SearchCriteria.Value.Company;
                		};
                        	_hdnCompanyHidden.ParentElement = 
			                	this._lkpCompany;
			                	_hdnCompanyHidden.Value = 
				                	this.Model.SearchCriteria.Value.Company
				                	;


                this._hdnCompanyHidden = _hdnCompanyHidden;

                // The Company node gets an identifier only when the search criteria has a value
                // and Company is non-null and enabled. Its name is "txtCompanyText", the same name
                // used for the text box's node.
                if (this.Model.SearchCriteria.Value.HasValue && this.Model.SearchCriteria.Value.Company != null  && this.Model.SearchCriteria.Value.Company.IsEnabled)
                {
                    var _txtCompanyTextControlNode = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Company);
                    _txtCompanyTextControlNode.Name = "txtCompanyText";
                    this.Model.SearchCriteria.Value.Company.NodeId = _txtCompanyTextControlNode;
                }
            }
        }

        /// <summary>
        /// Creates the visible company text box under the lookup, bound to CompanyText and with no
        /// MaxLength set.
        /// </summary>
        public virtual void InitializeCompanyTextElement()
        {
            if (this._txtCompanyText == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");

                MVCViewTextBox _txtCompanyText = new MVCViewTextBox("Community.Users.BlockingPolicyManagement.txtCompanyText");
                
                _txtCompanyText.Controller = this;
                _txtCompanyText.Id = 
                	"txtCompanyText";
                	_txtCompanyText.Name = 
                		"txtCompanyText";
                		_txtCompanyText.ValueNode = () => {
                    	return this.Model.CompanyText;
                		};
                        	_txtCompanyText.ParentElement = 
			                	this._lkpCompany;
			                	_txtCompanyText.HelpText = stringValueWrapper;
				                	_txtCompanyText.Title = stringValueWrapper;
				                		_txtCompanyText.Value = this.Model.CompanyText
				                			;


                this._txtCompanyText = _txtCompanyText;
                // The identifier is created only for a non-null, enabled CompanyText. When this
                // runs from InitializeCompanyElement, that method then overwrites
                // CompanyText.NodeId with its "lkpCompany" identifier.
                if (this.Model.CompanyText != null  && this.Model.CompanyText.IsEnabled)
                {
                    var _txtCompanyTextControlNode = new MVCViewElementNodeIdentifier(this.Model.CompanyText);
                    _txtCompanyTextControlNode.Name = "txtCompanyText";
                    this.Model.CompanyText.NodeId = _txtCompanyTextControlNode;
                }
            }
        }
	}
}
