/*
 * Lazily builds the text boxes of the ad instance search form, each bound to one field of
 * Model.SearchCriteria.Value. Each method creates an MVCViewTextBox for its field, gives the model
 * field a node identifier that carries the label text, attaches an MVCViewLabel built from that
 * same label, and stores the box in ViewData under its Id so the view can find it. A method does
 * its work only while its backing field is null, so repeated calls are harmless but never refresh
 * the element. Two methods bind the same AllWords2Search field, and whichever runs last leaves its
 * node identifier on that field.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    //#####################################################################################################################
    /// <summary>
    /// Base Class for AdInstanceManagementController that is safe to be (re)generated again
    /// </summary>
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
    {
        #region INITIALIZATION
        //##########################
        #region InitializeAllWords2SearchElement
        /// <summary>
        /// Initializes the Element for Model.SearchCriteria.Value.AllWords2Search
        /// </summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // The null check makes this a one-time setup, and later calls return at once. The
            // block reads Model.SearchCriteria.Value, so the model and its search criteria must be
            // set before the first call.
            if (null == _txtAllWords2Search)
            {
                // The same empty wrapper instance is assigned to both HelpText and Title, so the
                // box starts with no help text and no tooltip.
                StringValueWrapper hText = new StringValueWrapper("");


                // ValueNode is a delegate that reads the model field whenever it is invoked, while
                // Value is read once here. MaxLength caps this search box at 80 characters.
                _txtAllWords2Search = new MVCViewTextBox("Community.Advertising.AdInstanceManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = hText,
					Title = hText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };


                MVCViewElementNodeIdentifier vct1 = null;
                // The node identifier wraps the model field itself, and the next lines give it the
                // same name as the text box.
                vct1 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                vct1.Name = "txtAllWords2Search";
                // Linking the identifier back onto the model field lets code holding only the
                // field reach its element name and label. InitializeAllWords2SearchAdvancedElement
                // later assigns a different identifier to this same field.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = vct1;
                
                // The label text is kept on the node identifier and that same wrapper becomes the
                // label element's Text, so both read one object.
                vct1.Label = new StringValueWrapper("...all these words");
                // The label is built with the same key string as its text box, but it gets its own
                // Id, "AllWords2SearchLabel".
                var AllWords2Search_ELB = new MVCViewLabel("Community.Advertising.AdInstanceManagement.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = vct1.Label
                };
				_txtAllWords2Search.AssociatedLabel = AllWords2Search_ELB;
                // The ViewData key matches the box's Id and Name. After this line, the box gets an
                // Enter-key trigger that submits the form through the element Id that GetId
                // returns for "btnGoButton".
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

                //Register the OnEnterKey Listener to Submit the Form
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }
        #endregion

        #region InitializeAllWords2SearchAdvancedElement
        /// <summary>
        /// Initializes the Element for Model.SearchCriteria.Value.AllWords2Search
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // This is the same one-time setup as the basic all-words box, but it makes a separate
            // element with its own Ids for the advanced form.
            if (null == _txtAllWords2SearchAdvanced)
            {
                StringValueWrapper hText = new StringValueWrapper("");


                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Advertising.AdInstanceManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = hText,
					Title = hText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };


                MVCViewElementNodeIdentifier vct1 = null;
                vct1 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                vct1.Name = "txtAllWords2SearchAdvanced";
                // This overwrites any identifier that InitializeAllWords2SearchElement put on the
                // field, and the reverse also holds, so the field's NodeId.Name depends on which
                // method ran last. For example, basic and then advanced leaves
                // "txtAllWords2SearchAdvanced".
                Model.SearchCriteria.Value.AllWords2Search.NodeId = vct1;
                
                vct1.Label = new StringValueWrapper("...all these words");
                var AllWords2Search_ELB = new MVCViewLabel("Community.Advertising.AdInstanceManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = vct1.Label
                };
				_txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2Search_ELB;
                // Unlike the basic box, this one is published without an Enter-key trigger, so
                // pressing Enter here does not go through the go-button trigger.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        #endregion

        #region InitializeNameElement
        /// <summary>
        /// Initializes the Element for Model.SearchCriteria.Value.Name
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // This builds the name filter once. It follows the same create, identify, label and
            // publish steps as the other boxes.
            if (null == _txtName)
            {
                StringValueWrapper hText = new StringValueWrapper("");


                // The name box allows up to 100 characters, where the all-words boxes allow 80.
                _txtName = new MVCViewTextBox("Community.Advertising.AdInstanceManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = hText,
					Title = hText,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100
                };


                MVCViewElementNodeIdentifier vct1 = null;
                vct1 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                vct1.Name = "txtName";
                // This field has only one element, so its NodeId stays the "txtName" identifier.
                Model.SearchCriteria.Value.Name.NodeId = vct1;
                
                vct1.Label = new StringValueWrapper("Ad Instance Name");
                var Name_ELB = new MVCViewLabel("Community.Advertising.AdInstanceManagement.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = vct1.Label
                };
				_txtName.AssociatedLabel = Name_ELB;
                // Views and other code look the name box up by the key "txtName".
                ViewData["txtName"] = _txtName;
            }
        }
        #endregion

        #region InitializeContentElement
        /// <summary>
        /// Initializes the Element for Model.SearchCriteria.Value.Content
        /// </summary>
        public virtual void InitializeContentElement()
        {
            // This builds the content filter once, with the same create, identify, label and
            // publish steps.
            if (null == _txtContent)
            {
                StringValueWrapper hText = new StringValueWrapper("");


                _txtContent = new MVCViewTextBox("Community.Advertising.AdInstanceManagement.txtContent")
                {
                    Controller = this,
                    Id = "txtContent",
                    Name = "txtContent",
                    ValueNode = () => Model.SearchCriteria.Value.Content,
                    HelpText = hText,
					Title = hText,
                    Value = Model.SearchCriteria.Value.Content,
                    MaxLength = 100
                };


                MVCViewElementNodeIdentifier vct1 = null;
                vct1 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Content);
                vct1.Name = "txtContent";
                // This sets the Content field's NodeId to the identifier named "txtContent".
                Model.SearchCriteria.Value.Content.NodeId = vct1;
                
                vct1.Label = new StringValueWrapper("Content");
                var Content_ELB = new MVCViewLabel("Community.Advertising.AdInstanceManagement.txtContent")
                {
                    Id = "ContentLabel",
                    Controller = this,
                    Text = vct1.Label
                };
				_txtContent.AssociatedLabel = Content_ELB;
                // The content box is published under "txtContent" with its label already attached.
                ViewData["txtContent"] = _txtContent;
            }
        }
        #endregion

        #region InitializeTargetURLElement
        /// <summary>
        /// Initializes the Element for Model.SearchCriteria.Value.TargetURL
        /// </summary>
        public virtual void InitializeTargetURLElement()
        {
            // This builds the target URL filter once. It takes any text up to 100 characters, and
            // nothing here checks that the text is a URL.
            if (null == _txtTargetURL)
            {
                StringValueWrapper hText = new StringValueWrapper("");


                _txtTargetURL = new MVCViewTextBox("Community.Advertising.AdInstanceManagement.txtTargetURL")
                {
                    Controller = this,
                    Id = "txtTargetURL",
                    Name = "txtTargetURL",
                    ValueNode = () => Model.SearchCriteria.Value.TargetURL,
                    HelpText = hText,
					Title = hText,
                    Value = Model.SearchCriteria.Value.TargetURL,
                    MaxLength = 100
                };


                MVCViewElementNodeIdentifier vct1 = null;
                vct1 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TargetURL);
                vct1.Name = "txtTargetURL";
                // This sets the TargetURL field's NodeId to the identifier named "txtTargetURL".
                Model.SearchCriteria.Value.TargetURL.NodeId = vct1;
                
                vct1.Label = new StringValueWrapper("Target URL");
                var TargetURL_ELB = new MVCViewLabel("Community.Advertising.AdInstanceManagement.txtTargetURL")
                {
                    Id = "TargetURLLabel",
                    Controller = this,
                    Text = vct1.Label
                };
				_txtTargetURL.AssociatedLabel = TargetURL_ELB;
                // The target URL box is published under "txtTargetURL".
                ViewData["txtTargetURL"] = _txtTargetURL;
            }
        }
        #endregion

        #region InitializeOwnerCompanyElement
        /// <summary>
        /// Initializes the Element for Model.SearchCriteria.Value.OwnerCompany
        /// </summary>
        public virtual void InitializeOwnerCompanyElement()
        {
            // This builds the owner company filter once, with the same steps and the same
            // 100-character limit as the name, content and target URL boxes.
            if (null == _txtOwnerCompany)
            {
                StringValueWrapper hText = new StringValueWrapper("");


                _txtOwnerCompany = new MVCViewTextBox("Community.Advertising.AdInstanceManagement.txtOwnerCompany")
                {
                    Controller = this,
                    Id = "txtOwnerCompany",
                    Name = "txtOwnerCompany",
                    ValueNode = () => Model.SearchCriteria.Value.OwnerCompany,
                    HelpText = hText,
					Title = hText,
                    Value = Model.SearchCriteria.Value.OwnerCompany,
                    MaxLength = 100
                };


                MVCViewElementNodeIdentifier vct1 = null;
                vct1 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OwnerCompany);
                vct1.Name = "txtOwnerCompany";
                // This sets the OwnerCompany field's NodeId to the identifier named
                // "txtOwnerCompany", which carries the label text "Owner Company".
                Model.SearchCriteria.Value.OwnerCompany.NodeId = vct1;
                
                vct1.Label = new StringValueWrapper("Owner Company");
                var OwnerCompany_ELB = new MVCViewLabel("Community.Advertising.AdInstanceManagement.txtOwnerCompany")
                {
                    Id = "OwnerCompanyLabel",
                    Controller = this,
                    Text = vct1.Label
                };
				_txtOwnerCompany.AssociatedLabel = OwnerCompany_ELB;
                // The owner company box is published under "txtOwnerCompany". Like the other boxes
                // apart from the basic all-words box, it gets no key trigger.
                ViewData["txtOwnerCompany"] = _txtOwnerCompany;
            }
        }
        #endregion
        #endregion
    }
}
