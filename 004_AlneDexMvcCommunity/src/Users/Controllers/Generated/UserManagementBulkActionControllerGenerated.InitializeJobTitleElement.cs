/*
 * Lazily builds the view elements for the bulk-action user search form: four text boxes bound to
 * fields of Model.SearchCriteria.Value, and a "Member In" lookup with AJAX autocomplete. Each
 * method runs only while its backing field is null, so calling it again leaves the existing
 * element and its ViewData entry untouched. Each method creates the element, points it at a model
 * node for reading and writing its value, and links that node back to the element through a node
 * identifier carrying the display label. It then attaches a label element and publishes the
 * element in ViewData under its id so the view can render it.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    
    
    /// <summary>
    /// Class UserManagementBulkActionControllerGenerated.
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel> {
        
		
        
		
        /// <summary>
        /// Initializes the JobTitle element.
        /// </summary>
        public virtual void InitializeJobTitleElement() {
			// The null check makes initialization idempotent, and nothing here resets the field,
			// so a second call neither rebinds to a replaced Model nor re-adds the ViewData entry.
			if ((_txtJobTitle == null)) {
                // One wrapper instance is assigned to both HelpText and Title below, so the two
                // share the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtJobTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagementBulkAction.txtJobTitle");
				_txtJobTitle.Controller = this;
				_txtJobTitle.Id = "txtJobTitle";
				_txtJobTitle.Name = "txtJobTitle";
				// The lambda reads Model on every call, so the binding follows whatever Model
				// holds later. Value on the next line is read once, now.
				_txtJobTitle.ValueNode = () => Model.SearchCriteria.Value.JobTitle;
				_txtJobTitle.HelpText = helpTextLabel;
				_txtJobTitle.Title = helpTextLabel;
				_txtJobTitle.Value = Model.SearchCriteria.Value.JobTitle;
				// Caps the text box at 100 characters. The same limit is used for all four text
				// boxes in this file.
				_txtJobTitle.MaxLength = 100;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                // The identifier wraps the same model node the text box is bound to. It is stored
                // on that node below, so code holding only the model node can find the element
                // name and label.
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.JobTitle);
				nodeIdentifier.Name = "txtJobTitle";
				// This mutates the shared model node, so any NodeId already on it is overwritten.
				Model.SearchCriteria.Value.JobTitle.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Job Title");
				// The label's Text is the same wrapper object as nodeIdentifier.Label, so the node
				// and the visible label share one caption instance.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel listTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.txtJobTitle") {
					Id = "JobTitleLabel",
					Controller = this,
					Text = nodeIdentifier.Label,
				};
				_txtJobTitle.AssociatedLabel = listTitleLabel;
				// The ViewData key matches the element's Id and Name, "txtJobTitle".
				ViewData["txtJobTitle"] = _txtJobTitle;
			}
        }
        
        /// <summary>
        /// Initializes the IdNumber element.
        /// </summary>
        public virtual void InitializeIdNumberElement() {
			if ((_txtIdNumber == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtIdNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagementBulkAction.txtIdNumber");
				_txtIdNumber.Controller = this;
				_txtIdNumber.Id = "txtIdNumber";
				_txtIdNumber.Name = "txtIdNumber";
				_txtIdNumber.ValueNode = () => Model.SearchCriteria.Value.IdNumber;
				_txtIdNumber.HelpText = helpTextLabel;
				_txtIdNumber.Title = helpTextLabel;
				// Same pattern as the job title box, with the value taken from IdNumber. Only the
				// ids, bound node and caption differ.
				_txtIdNumber.Value = Model.SearchCriteria.Value.IdNumber;
				_txtIdNumber.MaxLength = 100;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.IdNumber);
				nodeIdentifier.Name = "txtIdNumber";
				Model.SearchCriteria.Value.IdNumber.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Id Number");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel listTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.txtIdNumber") {
					Id = "IdNumberLabel",
					Controller = this,
					Text = nodeIdentifier.Label,
				};
				_txtIdNumber.AssociatedLabel = listTitleLabel;
				ViewData["txtIdNumber"] = _txtIdNumber;
			}
        }
        
        /// <summary>
        /// Initializes the Phone element.
        /// </summary>
        public virtual void InitializePhoneElement() {
			if ((_txtPhone == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtPhone = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagementBulkAction.txtPhone");
				_txtPhone.Controller = this;
				_txtPhone.Id = "txtPhone";
				_txtPhone.Name = "txtPhone";
				_txtPhone.ValueNode = () => Model.SearchCriteria.Value.Phone;
				_txtPhone.HelpText = helpTextLabel;
				_txtPhone.Title = helpTextLabel;
				// Like the other boxes, Value is a snapshot taken when the element is first built,
				// while ValueNode stays live.
				_txtPhone.Value = Model.SearchCriteria.Value.Phone;
				_txtPhone.MaxLength = 100;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Phone);
				nodeIdentifier.Name = "txtPhone";
				Model.SearchCriteria.Value.Phone.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Phone Number");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel listTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.txtPhone") {
					Id = "PhoneLabel",
					Controller = this,
					Text = nodeIdentifier.Label,
				};
				_txtPhone.AssociatedLabel = listTitleLabel;
				ViewData["txtPhone"] = _txtPhone;
			}
        }
        
        /// <summary>
        /// Initializes the Fax element.
        /// </summary>
        public virtual void InitializeFaxElement() {
			if ((_txtFax == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtFax = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.UserManagementBulkAction.txtFax");
				_txtFax.Controller = this;
				_txtFax.Id = "txtFax";
				_txtFax.Name = "txtFax";
				_txtFax.ValueNode = () => Model.SearchCriteria.Value.Fax;
				_txtFax.HelpText = helpTextLabel;
				_txtFax.Title = helpTextLabel;
				// Same pattern for Fax, with a 100-character limit and a snapshot of the current
				// value.
				_txtFax.Value = Model.SearchCriteria.Value.Fax;
				_txtFax.MaxLength = 100;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Fax);
				nodeIdentifier.Name = "txtFax";
				Model.SearchCriteria.Value.Fax.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Fax Number");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel listTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.txtFax") {
					Id = "FaxLabel",
					Controller = this,
					Text = nodeIdentifier.Label,
				};
				_txtFax.AssociatedLabel = listTitleLabel;
				ViewData["txtFax"] = _txtFax;
			}
        }
        
        /// <summary>
        /// Initializes the MemberIn element.
        /// </summary>
        public virtual void InitializeMemberInElement() {
			if ((_lkpMemberIn == null)) {
				// The lookup shows the text from Model.MemberInText, while HiddenValue carries the
				// actual criterion from SearchCriteria.Value.MemberIn.
				_lkpMemberIn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null);
				_lkpMemberIn.Controller = this;
				_lkpMemberIn.Id = "lkpMemberIn";
				_lkpMemberIn.ValueNode = () => Model.MemberInText;
				_lkpMemberIn.Value = Model.MemberInText;
				_lkpMemberIn.HiddenValue = Model.SearchCriteria.Value.MemberIn;
				_lkpMemberIn.RemoveInputText = true;
				// The sub-element initializer must run before its field is read on the next line.
				// Otherwise _hdnMemberInHidden could still be null and the following Controller
				// assignment would dereference nothing.
				InitializeMemberInHiddenElement();
				_lkpMemberIn.HiddenField = _hdnMemberInHidden;
				_lkpMemberIn.HiddenField.Controller = this;
				// Same ordering rule as for the hidden element: initialize the text field first,
				// then read _txtMemberInText.
				InitializeMemberInTextElement();
				_lkpMemberIn.TextField = _txtMemberInText;
				_lkpMemberIn.TextField.Controller = this;
				InitializeMemberInButtonElement();
				_lkpMemberIn.OpenViewButton = _btnMemberInButton;
				_lkpMemberIn.OpenViewButton.Controller = this;
				_lkpMemberIn.AutoComplete.Controller = this;
				// Binds autocomplete to an AJAX GET of MemberInAutoCompleteAction on this
				// controller's area that blocks the form. It sends the text box contents as
				// inputString, URI-encoded.
				_lkpMemberIn.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME, 
					ControllerName = "UserManagementBulkAction", 
					ActionName = "MemberInAutoCompleteAction", 
					UseAjax = true, 
					BlockForm = true, 
					Method = System.Web.Mvc.HttpVerbs.Get, 
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
							// The Element lambda defers reading _txtMemberInText until the
							// argument is evaluated, so it uses whatever text field instance the
							// field holds at that time.
							Name = "inputString", 
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
								Element = () => _txtMemberInText, 
								AddEncodeUri = true
							}
						}
					})
				};
				_lkpMemberIn.DisplayButton = true;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> rowAutoCompleteCreatorDelegate = null;
                // Builds one autocomplete row per datasource item, with a single column whose data
                // keys carry the pair. For example, an item whose Value has Key 7 and Value
                // "Admins" gives HiddenValue=7 and TextValue="Admins". Its display content is a
                // span from InitializeMemberInLookupSpanFriendlyIdElement.
                rowAutoCompleteCreatorDelegate = delegate(int rowIdxMemberInAutoComplete, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item) {
					// The closure reads the _lkpMemberIn field when a row is created, not when the
					// delegate is defined.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow rowMemberInAutoComplete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpMemberIn.AutoComplete, rowIdxMemberInAutoComplete);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn colMemberInAutoComplete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(rowMemberInAutoComplete);
					colMemberInAutoComplete.DataKeyValues.Add("HiddenValue", item.Value.Key);
					colMemberInAutoComplete.DataKeyValues.Add("TextValue", item.Value.Value);
					rowMemberInAutoComplete.Columns.Add(colMemberInAutoComplete);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanMemberInLookupColumn = InitializeMemberInLookupSpanFriendlyIdElement(rowMemberInAutoComplete, item, rowIdxMemberInAutoComplete);
					colMemberInAutoComplete.Elements.Add(spanMemberInLookupColumn);
					return rowMemberInAutoComplete;
				};
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> rowMemberInAutoCompleteCreator = rowAutoCompleteCreatorDelegate;
				// Rows are generated from Model.MemberInAutoCompleteDatasource as read at this
				// moment, each passed through the delegate above.
				_lkpMemberIn.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(Model.MemberInAutoCompleteDatasource, rowMemberInAutoCompleteCreator);
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                // Unlike the text boxes, the lookup's identifier wraps Model.MemberInText, the
                // display text node, rather than the MemberIn search criterion.
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MemberInText);
				nodeIdentifier.Name = "lkpMemberIn";
				Model.MemberInText.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Member In");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel listTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserManagement.lkpMemberIn") {
					Id = "MemberInLabel",
					Controller = this,
					Text = nodeIdentifier.Label,
				};
				_lkpMemberIn.AssociatedLabel = listTitleLabel;
				ViewData["lkpMemberIn"] = _lkpMemberIn;
			}
        }
    }
}
#pragma warning restore 1591
