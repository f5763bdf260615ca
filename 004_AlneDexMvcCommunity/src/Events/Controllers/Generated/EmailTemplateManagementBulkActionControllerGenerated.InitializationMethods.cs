/*
 * Builds the five text-box elements of the email-template bulk-action search form and binds each
 * one to a field of the search criteria. Each Initialize method creates its element lazily: it
 * fills the backing field only while that field is null, so later calls reuse the first element.
 * To reach its field, each method casts Model.SearchCriteria to
 * ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>, so Model and
 * SearchCriteria must be set before any of these methods runs. Each method then links the field to
 * a new node identifier that holds the label text, attaches a label element built from that text,
 * and stores the text box in ViewData under its Name.
 */
#region

#region Using Directives

using System.Web.Mvc;
using System.Web.Routing;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

#region USER Usings

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#endregion

#endregion

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
    {
        #region Initialization Methods

		/// <summary>
		/// Sets up the text box for the "all these words" advanced search field; being virtual, a
		/// subclass can replace the whole setup.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			// Guards against rebuilding the element, so a second call leaves the existing text
			// box, node link and ViewData entry untouched.
			if (this._txtAllWords2SearchAdvanced == null)
			{
				// One empty wrapper instance serves as both HelpText and Title, so both refer to
				// the same object.
				StringValueWrapper strTextBoxValueWrapperv76a07858ef204b279984abd0d100f439 = new StringValueWrapper("");
 				// ValueNode is a lambda that reads AllWords2Search again each time it is called,
 				// while Value is read once here. MaxLength is 80 for this field and 100 for the
 				// other four.
 				this._txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Events.EmailTemplateManagementBulkAction.txtAllWords2SearchAdvanced"){Controller=this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = () => ((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.AllWords2Search, HelpText = strTextBoxValueWrapperv76a07858ef204b279984abd0d100f439, Title = strTextBoxValueWrapperv76a07858ef204b279984abd0d100f439, Value = ((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.AllWords2Search, MaxLength = 80};
				MVCViewElementNodeIdentifier nidNodeIdentifierv7eaff62811fa4ac987c1a2dcd689eb1f=null;
           		// The identifier wraps the same search-criteria field the text box is bound to.
           		nidNodeIdentifierv7eaff62811fa4ac987c1a2dcd689eb1f = new MVCViewElementNodeIdentifier(((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.AllWords2Search);
				nidNodeIdentifierv7eaff62811fa4ac987c1a2dcd689eb1f.Name = "txtAllWords2SearchAdvanced";       
				((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.AllWords2Search.NodeId = nidNodeIdentifierv7eaff62811fa4ac987c1a2dcd689eb1f;
                // The label text lives on the node identifier, and the label element below reuses
                // that same wrapper as its Text.
                nidNodeIdentifierv7eaff62811fa4ac987c1a2dcd689eb1f.Label = new StringValueWrapper("...all these words");
 				// The label takes the text box's resource key and gets its own Id,
 				// "AllWords2SearchAdvancedLabel".
 				MVCViewLabel lblLabelv74560dca44fb4b14bdc4c56dd0e46129 = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.txtAllWords2SearchAdvanced"){Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = nidNodeIdentifierv7eaff62811fa4ac987c1a2dcd689eb1f.Label};
				this._txtAllWords2SearchAdvanced.AssociatedLabel = lblLabelv74560dca44fb4b14bdc4c56dd0e46129;
				// The ViewData key equals the element's Id and Name, so a view looks the element
				// up by that string.
				this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
			}
		}
		
		/// <summary>
		/// Sets up the "Template Name" text box bound to the Name field of the search criteria,
		/// following the same steps as the advanced-search field.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			// Because of this null check, the element is created only on the first call.
			if (this._txtName == null)
			{
				StringValueWrapper strTextBoxValueWrapperf7144808dde0442e873bc7a344f19a04 = new StringValueWrapper("");
 				// Here MaxLength is 100; ValueNode reads Name lazily, while Value holds the value
 				// present at this moment.
 				this._txtName = new MVCViewTextBox("Community.Events.EmailTemplateManagementBulkAction.txtName"){Controller=this, Id = "txtName", Name = "txtName", ValueNode = () => ((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Name, HelpText = strTextBoxValueWrapperf7144808dde0442e873bc7a344f19a04, Title = strTextBoxValueWrapperf7144808dde0442e873bc7a344f19a04, Value = ((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Name, MaxLength = 100};
				MVCViewElementNodeIdentifier nidNodeIdentifier23b301906eab4689a70001465687de49=null;
           		nidNodeIdentifier23b301906eab4689a70001465687de49 = new MVCViewElementNodeIdentifier(((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Name);
				nidNodeIdentifier23b301906eab4689a70001465687de49.Name = "txtName";       
				((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Name.NodeId = nidNodeIdentifier23b301906eab4689a70001465687de49;
                nidNodeIdentifier23b301906eab4689a70001465687de49.Label = new StringValueWrapper("Template Name");
 				// The label's Text is the same wrapper holding "Template Name", and its Id is
 				// "NameLabel".
 				MVCViewLabel lblLabel03efdfa17d604b02abce9c06de6a69e6 = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.txtName"){Id = "NameLabel", Controller = this, Text = nidNodeIdentifier23b301906eab4689a70001465687de49.Label};
				this._txtName.AssociatedLabel = lblLabel03efdfa17d604b02abce9c06de6a69e6;
				// The text box is published as ViewData["txtName"] only when it is first created.
				this.ViewData["txtName"] = this._txtName;
			}
		}
		
		/// <summary>
		/// Sets up the "Template Description" text box bound to the Description field of the search
		/// criteria.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			if (this._txtDescription == null)
			{
				StringValueWrapper strTextBoxValueWrapper948b074d42dd4d008096683cff35c0ea = new StringValueWrapper("");
 				// HelpText and Title share one empty wrapper; the length limit is 100.
 				this._txtDescription = new MVCViewTextBox("Community.Events.EmailTemplateManagementBulkAction.txtDescription"){Controller=this, Id = "txtDescription", Name = "txtDescription", ValueNode = () => ((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Description, HelpText = strTextBoxValueWrapper948b074d42dd4d008096683cff35c0ea, Title = strTextBoxValueWrapper948b074d42dd4d008096683cff35c0ea, Value = ((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Description, MaxLength = 100};
				MVCViewElementNodeIdentifier nidNodeIdentifier13ea4cbb33e844ff809f24b221c085b8=null;
           		nidNodeIdentifier13ea4cbb33e844ff809f24b221c085b8 = new MVCViewElementNodeIdentifier(((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Description);
				nidNodeIdentifier13ea4cbb33e844ff809f24b221c085b8.Name = "txtDescription";       
				((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Description.NodeId = nidNodeIdentifier13ea4cbb33e844ff809f24b221c085b8;
                nidNodeIdentifier13ea4cbb33e844ff809f24b221c085b8.Label = new StringValueWrapper("Template Description");
 				// The label element, with Id "DescriptionLabel", reads its text from the
 				// identifier's Label.
 				MVCViewLabel lblLabel10c9400f69c346839735ac4be3a41df4 = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.txtDescription"){Id = "DescriptionLabel", Controller = this, Text = nidNodeIdentifier13ea4cbb33e844ff809f24b221c085b8.Label};
				this._txtDescription.AssociatedLabel = lblLabel10c9400f69c346839735ac4be3a41df4;
				// Any code that reads ViewData["txtDescription"] sees this element only after this
				// method has run.
				this.ViewData["txtDescription"] = this._txtDescription;
			}
		}
		
		/// <summary>
		/// Sets up the text box bound to the HTMLCode field of the search criteria; its label text
		/// is the bare field name "HTMLCode".
		/// </summary>
		public virtual void InitializeHTMLCodeElement()
		{
			if (this._txtHTMLCode == null)
			{
				StringValueWrapper strTextBoxValueWrapperc30d7e073cfc45d5b827c0f5405b721a = new StringValueWrapper("");
 				// As in the other methods, the lambda rereads HTMLCode each time it is called,
 				// whereas Value is a one-time read; MaxLength is 100.
 				this._txtHTMLCode = new MVCViewTextBox("Community.Events.EmailTemplateManagementBulkAction.txtHTMLCode"){Controller=this, Id = "txtHTMLCode", Name = "txtHTMLCode", ValueNode = () => ((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.HTMLCode, HelpText = strTextBoxValueWrapperc30d7e073cfc45d5b827c0f5405b721a, Title = strTextBoxValueWrapperc30d7e073cfc45d5b827c0f5405b721a, Value = ((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.HTMLCode, MaxLength = 100};
				MVCViewElementNodeIdentifier nidNodeIdentifier69f4ec010fd4422f8e61f3b308c7072f=null;
           		nidNodeIdentifier69f4ec010fd4422f8e61f3b308c7072f = new MVCViewElementNodeIdentifier(((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.HTMLCode);
				nidNodeIdentifier69f4ec010fd4422f8e61f3b308c7072f.Name = "txtHTMLCode";       
				((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.HTMLCode.NodeId = nidNodeIdentifier69f4ec010fd4422f8e61f3b308c7072f;
                nidNodeIdentifier69f4ec010fd4422f8e61f3b308c7072f.Label = new StringValueWrapper("HTMLCode");
 				// The label's Id is "HTMLCodeLabel", and it shares the text box's resource key.
 				MVCViewLabel lblLabelf3dffabc57c941b58a45357bc906caff = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.txtHTMLCode"){Id = "HTMLCodeLabel", Controller = this, Text = nidNodeIdentifier69f4ec010fd4422f8e61f3b308c7072f.Label};
				this._txtHTMLCode.AssociatedLabel = lblLabelf3dffabc57c941b58a45357bc906caff;
				this.ViewData["txtHTMLCode"] = this._txtHTMLCode;
			}
		}
		
		/// <summary>
		/// Sets up the "Language" text box bound to the Language field of the search criteria, the
		/// last of the five fields.
		/// </summary>
		public virtual void InitializeLanguageElement()
		{
			// Skips all setup when the element already exists, which keeps the ViewData entry and
			// NodeId from being replaced.
			if (this._txtLanguage == null)
			{
				StringValueWrapper strTextBoxValueWrapper4179ac6322eb4c3593fa9001e1c4e4d2 = new StringValueWrapper("");
 				// The length limit is 100, and the shared empty wrapper serves as both HelpText
 				// and Title.
 				this._txtLanguage = new MVCViewTextBox("Community.Events.EmailTemplateManagementBulkAction.txtLanguage"){Controller=this, Id = "txtLanguage", Name = "txtLanguage", ValueNode = () => ((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Language, HelpText = strTextBoxValueWrapper4179ac6322eb4c3593fa9001e1c4e4d2, Title = strTextBoxValueWrapper4179ac6322eb4c3593fa9001e1c4e4d2, Value = ((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Language, MaxLength = 100};
				MVCViewElementNodeIdentifier nidNodeIdentifierde5bd3fa77a9496ea601de6e5af22808=null;
           		nidNodeIdentifierde5bd3fa77a9496ea601de6e5af22808 = new MVCViewElementNodeIdentifier(((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Language);
				nidNodeIdentifierde5bd3fa77a9496ea601de6e5af22808.Name = "txtLanguage";       
				((ValueNodeBase<EmailTemplateIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Language.NodeId = nidNodeIdentifierde5bd3fa77a9496ea601de6e5af22808;
                nidNodeIdentifierde5bd3fa77a9496ea601de6e5af22808.Label = new StringValueWrapper("Language");
 				// The label element, with Id "LanguageLabel", takes its Text from the identifier's
 				// Label.
 				MVCViewLabel lblLabel9f95bbda1726467db2e5acfd7e80aee5 = new MVCViewLabel("Community.Events.EmailTemplateManagementBulkAction.txtLanguage"){Id = "LanguageLabel", Controller = this, Text = nidNodeIdentifierde5bd3fa77a9496ea601de6e5af22808.Label};
				this._txtLanguage.AssociatedLabel = lblLabel9f95bbda1726467db2e5acfd7e80aee5;
				// Publishes the text box under ViewData["txtLanguage"], which matches its Id and
				// Name.
				this.ViewData["txtLanguage"] = this._txtLanguage;
			}
		}
        #endregion
    }
}

#endregion
