/*
 * Builds the four text boxes of the opportunities widget search form, one per method. They cover
 * all words, title, description and widget code, and each is bound to a field of
 * Model.SearchCriteria.Value. Every method follows the same sequence: it returns early if its
 * element field is already set, creates the text box with a deferred value getter and the current
 * value, attaches a node identifier to the model field, builds a label from that identifier's
 * label text, links the label to the box, and stores the box in ViewData under its name. Model and
 * Model.SearchCriteria.Value must be set before any of these methods runs, because each reads them
 * at once.
 */
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Serialization;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated:CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
    {


        /// <summary>
        /// A method to initialize a MvcViewElement for Community.Tendering.OpportunitiesWidgetManagement.txtAllWords2SearchAdvanced
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // This guard makes repeated calls on one controller instance do nothing. The element
            // and the ViewData entry from the first call stay as they are, even if the model
            // changed in between.
            if (_txtAllWords2SearchAdvanced != null) return;
            // One empty wrapper serves as both the help text and the title below.
            StringValueWrapper _AllWords2SearchAdvancedHelpText=new StringValueWrapper(@"");
    
            // ValueNode is a lambda, so it reads the model node each time it is invoked, while
            // Value is read once here. The two can therefore differ if the search criteria change
            // after initialization. MaxLength is 80 here, against 100 for the other three boxes.
            _txtAllWords2SearchAdvanced=new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this ,
                    Id="txtAllWords2SearchAdvanced",
                    Name="txtAllWords2SearchAdvanced",
                    ValueNode= () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = _AllWords2SearchAdvancedHelpText,
                    Title = _AllWords2SearchAdvancedHelpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search
                    ,
                    MaxLength=80
                    };

            // The identifier wraps the same model node the text box is bound to, and it takes the
            // box's Id and Name as its name.
            var _txtAllWords2SearchAdvance_nodeId=new  MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
            _txtAllWords2SearchAdvance_nodeId.Name="txtAllWords2SearchAdvanced";
            // Storing the identifier on the model node ties that node to this element's name and
            // label.
            Model.SearchCriteria.Value.AllWords2Search.NodeId=_txtAllWords2SearchAdvance_nodeId;
            // The label text lives on the identifier, and the MVCViewLabel below takes its Text
            // from there.
            _txtAllWords2SearchAdvance_nodeId.Label=new StringValueWrapper("...all these words");
            var _txtAllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.txtAllWords2SearchAdvanced")
            {
                Id = "AllWords2SearchAdvancedLabel",
                Controller = this,
                Text = _txtAllWords2SearchAdvance_nodeId.Label
            };
            // After this line the label can be reached from the text box through AssociatedLabel.
            _txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedLabel;
            // ViewData is written only on the first call, under a key equal to the element's Id
            // and Name.
            ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;            
        }



        /// <summary>
        /// A method to initialize a MvcViewElement for Community.Tendering.OpportunitiesWidgetManagement.txtTitle
        /// </summary>
        public virtual void InitializeTitleElement()
        {
            // Once _txtTitle is set, the method returns without rebuilding the box or writing
            // ViewData again.
            if (_txtTitle != null) return;
            StringValueWrapper _TitleHelpText=new StringValueWrapper(@"");
    
            // The title box reads Model.SearchCriteria.Value.Title in two ways: through ValueNode
            // each time it is invoked, and through Value once here. Its limit is 100 characters.
            _txtTitle=new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagement.txtTitle")
                {
                    Controller = this ,
                    Id="txtTitle",
                    Name="txtTitle",
                    ValueNode= () => Model.SearchCriteria.Value.Title,
                    HelpText = _TitleHelpText,
                    Title = _TitleHelpText,
                    Value = Model.SearchCriteria.Value.Title
                    ,
                    MaxLength=100
                    };

            var _txtTitle_nodeId=new  MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Title);
            _txtTitle_nodeId.Name="txtTitle";
            // This assignment is what ties the Title model node to the "txtTitle" element.
            Model.SearchCriteria.Value.Title.NodeId=_txtTitle_nodeId;
            _txtTitle_nodeId.Label=new StringValueWrapper("Title");
            var _txtTitleLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.txtTitle")
            {
                Id = "TitleLabel",
                Controller = this,
                Text = _txtTitle_nodeId.Label
            };
            _txtTitle.AssociatedLabel = _txtTitleLabel;
            // The view reaches this box through the "txtTitle" key.
            ViewData["txtTitle"] = _txtTitle;            
        }



        /// <summary>
        /// A method to initialize a MvcViewElement for Community.Tendering.OpportunitiesWidgetManagement.txtDescription
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            // Once _txtDescription is set, the method returns early, and the earlier box and
            // ViewData entry remain.
            if (_txtDescription != null) return;
            StringValueWrapper _DescriptionHelpText=new StringValueWrapper(@"");
    
            // The description box follows the same binding pattern, with a 100-character limit.
            _txtDescription=new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagement.txtDescription")
                {
                    Controller = this ,
                    Id="txtDescription",
                    Name="txtDescription",
                    ValueNode= () => Model.SearchCriteria.Value.Description,
                    HelpText = _DescriptionHelpText,
                    Title = _DescriptionHelpText,
                    Value = Model.SearchCriteria.Value.Description
                    ,
                    MaxLength=100
                    };

            var _txtDescription_nodeId=new  MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
            _txtDescription_nodeId.Name="txtDescription";
            // Attaching the identifier ties the Description model node to the "txtDescription"
            // element and its "Description" label.
            Model.SearchCriteria.Value.Description.NodeId=_txtDescription_nodeId;
            _txtDescription_nodeId.Label=new StringValueWrapper("Description");
            var _txtDescriptionLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.txtDescription")
            {
                Id = "DescriptionLabel",
                Controller = this,
                Text = _txtDescription_nodeId.Label
            };
            _txtDescription.AssociatedLabel = _txtDescriptionLabel;
            // The view reaches this box through the "txtDescription" key.
            ViewData["txtDescription"] = _txtDescription;            
        }



        /// <summary>
        /// A method to initialize a MvcViewElement for Community.Tendering.OpportunitiesWidgetManagement.txtWidgetCode
        /// </summary>
        public virtual void InitializeWidgetCodeElement()
        {
            // Once _txtWidgetCode is set, the method returns early, and nothing here runs again.
            if (_txtWidgetCode != null) return;
            StringValueWrapper _WidgetCodeHelpText=new StringValueWrapper(@"");
    
            // The widget code box is bound to Model.SearchCriteria.Value.WidgetCode, with a
            // 100-character limit.
            _txtWidgetCode=new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetManagement.txtWidgetCode")
                {
                    Controller = this ,
                    Id="txtWidgetCode",
                    Name="txtWidgetCode",
                    ValueNode= () => Model.SearchCriteria.Value.WidgetCode,
                    HelpText = _WidgetCodeHelpText,
                    Title = _WidgetCodeHelpText,
                    Value = Model.SearchCriteria.Value.WidgetCode
                    ,
                    MaxLength=100
                    };

            var _txtWidgetCode_nodeId=new  MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.WidgetCode);
            _txtWidgetCode_nodeId.Name="txtWidgetCode";
            Model.SearchCriteria.Value.WidgetCode.NodeId=_txtWidgetCode_nodeId;
            // "Widget Code" becomes the caption of the label built just below.
            _txtWidgetCode_nodeId.Label=new StringValueWrapper("Widget Code");
            var _txtWidgetCodeLabel = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetManagement.txtWidgetCode")
            {
                Id = "WidgetCodeLabel",
                Controller = this,
                Text = _txtWidgetCode_nodeId.Label
            };
            _txtWidgetCode.AssociatedLabel = _txtWidgetCodeLabel;
            // The view reaches this box through the "txtWidgetCode" key, which is the element's Id
            // and Name.
            ViewData["txtWidgetCode"] = _txtWidgetCode;            
        }


    }
}
