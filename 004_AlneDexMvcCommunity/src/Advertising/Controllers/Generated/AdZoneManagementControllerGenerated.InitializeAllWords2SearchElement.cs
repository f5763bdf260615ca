#pragma warning disable CS0105
using global::System;
using global::System.Xml;
using global::System.Xml.Linq;
using global::System.Data;
using global::System.Data.SqlClient;
using global::System.Text;
using global::System.Linq;
using global::System.Threading.Tasks;
using global::System.Web;
using global::System.Web.Security;
using global::System.Web.UI;
using global::System.Web.UI.WebControls;
using global::System.Web.UI.WebControls.WebParts;
using global::System.Web.UI.HtmlControls;
using global::System.Collections.Generic;
using global::System.Collections.Specialized;
using global::Fenlalio.CommonLibrary.Common;
using global::Fenlalio.CommonLibrary.MvcBase.Controllers;
using global::System.Web.Mvc;
using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
using global::Fenlalio.CommonLibrary.MetaModels;
using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
using global::Fenlalio.CommonLibrary.Exceptions;
using global::Fenlalio.ReferenceData.Mvc;
using global::Fenlalio.Receiver.Services.Contracts;
using global::Fenlalio.ReferenceData.Services.Contracts;
using global::AlneDex.Services.Community.Contracts;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
using global::AlneDex.Mvc.Community.Advertising.Models;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {


        virtual public void InitializeAllWords2SearchElement()
        {
            // The null check makes every later call a no-op, so the box, its label and the model
            // NodeId are set only on the first call; a model swapped in afterwards is never
            // rebound.
            if (_txtAllWords2Search == null)
            {
                // This one empty wrapper serves as both HelpText and Title, so the box starts with
                // no tooltip or help text.
                var dummyStringWrapper1 = new StringValueWrapper(@"");
                // ValueNode is a lambda, so it reads Model.SearchCriteria.Value.AllWords2Search
                // each time it is invoked. Value holds what that expression returned at
                // construction time.
                var element = new MVCViewTextBox("Community.Advertising.AdZoneManagement.txtAllWords2Search")
                {
                    Controller = this,
                    Id = @"txtAllWords2Search",
                    Name = @"txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = dummyStringWrapper1,
                    Title = dummyStringWrapper1,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                };
                _txtAllWords2Search = element;
                // Caps typed input at 80 characters, the same cap the advanced box uses for the
                // same model value.
                element.MaxLength = 80;

                // The label is stored on the model value's NodeId rather than on the box. The
                // label element below gets its text by reading it back from there, so this
                // assignment must come before the label is built.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = @"txtAllWords2Search",
                    Label = new StringValueWrapper(@"...all these words"),
                };
                var nodeId14424 = Model.SearchCriteria.Value.AllWords2Search.NodeId;
                element.AssociatedLabel = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtAllWords2Search")
                {
                    Id = @"AllWords2SearchLabel",
                    Controller = this,
                    Text = nodeId14424.Label,
                };
                // The ViewData key equals the element Id, so a view can look the box up by the
                // same name it renders.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;
                // Pressing Enter in this box fires the trigger built from GetId("btnGoButton"), so
                // Enter submits the search as that button would. The advanced box gets no such
                // trigger.
                _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// Binds to the same AllWords2Search value as the basic box, so both boxes show and post
        /// into one model value. Both also share its single NodeId.
        /// </summary>
        virtual public void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                var dummyStringWrapper1 = new StringValueWrapper(@"");
                var element = new MVCViewTextBox("Community.Advertising.AdZoneManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = @"txtAllWords2SearchAdvanced",
                    Name = @"txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = dummyStringWrapper1,
                    Title = dummyStringWrapper1,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                };
                _txtAllWords2SearchAdvanced = element;
                // Both boxes cap input at 80 characters. A longer cap on only one of them would
                // let it accept text the other cannot hold.
                element.MaxLength = 80;

                // This replaces any NodeId the basic method already set. Whichever of the two
                // methods runs last leaves its Name on the model value, while the label text is
                // "...all these words" in both cases.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = @"txtAllWords2SearchAdvanced",
                    Label = new StringValueWrapper(@"...all these words"),
                };
                var nodeId14424 = Model.SearchCriteria.Value.AllWords2Search.NodeId;
                // The label reads nodeId14424.Label, which was captured after the reassignment
                // above, so it always shows this method's own label.
                element.AssociatedLabel = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtAllWords2SearchAdvanced")
                {
                    Id = @"AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = nodeId14424.Label,
                };
                // This box is stored under its own key, so the basic and advanced boxes coexist in
                // ViewData even though they edit one value.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        virtual public void InitializeNameElement()
        {
            // Same one-time guard as the other methods: only the first call builds the Name box
            // and sets its NodeId.
            if (_txtName == null)
            {
                var dummyStringWrapper1 = new StringValueWrapper(@"");
                var element = new MVCViewTextBox("Community.Advertising.AdZoneManagement.txtName")
                {
                    Controller = this,
                    Id = @"txtName",
                    Name = @"txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = dummyStringWrapper1,
                    Title = dummyStringWrapper1,
                    Value = Model.SearchCriteria.Value.Name,
                };
                _txtName = element;
                // The Name box allows 100 characters, the longest cap in this file.
                element.MaxLength = 100;

                // The label "Name" set here is the text the associated label displays, because the
                // label reads nodeId14429.Label below.
                Model.SearchCriteria.Value.Name.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name)
                {
                    Name = @"txtName",
                    Label = new StringValueWrapper(@"Name"),
                };
                var nodeId14429 = Model.SearchCriteria.Value.Name.NodeId;
                element.AssociatedLabel = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtName")
                {
                    Id = @"NameLabel",
                    Controller = this,
                    Text = nodeId14429.Label,
                };
                ViewData["txtName"] = _txtName;
            }
        }

        virtual public void InitializeMinimumWidthElement()
        {
            // Builds the minimum width box only on the first call. It is a plain text box, and
            // nothing here restricts input to digits.
            if (_txtMinimumWidth == null)
            {
                var dummyStringWrapper1 = new StringValueWrapper(@"");
                var element = new MVCViewTextBox("Community.Advertising.AdZoneManagement.txtMinimumWidth")
                {
                    Controller = this,
                    Id = @"txtMinimumWidth",
                    Name = @"txtMinimumWidth",
                    ValueNode = () => Model.SearchCriteria.Value.MinimumWidth,
                    HelpText = dummyStringWrapper1,
                    Title = dummyStringWrapper1,
                    Value = Model.SearchCriteria.Value.MinimumWidth,
                };
                _txtMinimumWidth = element;
                // A 10-character cap limits how much can be typed, but it does not check that the
                // text is a number.
                element.MaxLength = 10;

                // The model's MinimumWidth value gets the label "Minimum Width", which the label
                // element below shows.
                Model.SearchCriteria.Value.MinimumWidth.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MinimumWidth)
                {
                    Name = @"txtMinimumWidth",
                    Label = new StringValueWrapper(@"Minimum Width"),
                };
                var nodeId14426 = Model.SearchCriteria.Value.MinimumWidth.NodeId;
                element.AssociatedLabel = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtMinimumWidth")
                {
                    Id = @"MinimumWidthLabel",
                    Controller = this,
                    Text = nodeId14426.Label,
                };
                ViewData["txtMinimumWidth"] = _txtMinimumWidth;
            }
        }

        virtual public void InitializeMaximumWidthElement()
        {
            // Builds the maximum width box once. Nothing here checks it against the minimum width
            // box; the two are independent elements.
            if (_txtMaximumWidth == null)
            {
                var dummyStringWrapper1 = new StringValueWrapper(@"");
                var element = new MVCViewTextBox("Community.Advertising.AdZoneManagement.txtMaximumWidth")
                {
                    Controller = this,
                    Id = @"txtMaximumWidth",
                    Name = @"txtMaximumWidth",
                    ValueNode = () => Model.SearchCriteria.Value.MaximumWidth,
                    HelpText = dummyStringWrapper1,
                    Title = dummyStringWrapper1,
                    Value = Model.SearchCriteria.Value.MaximumWidth,
                };
                _txtMaximumWidth = element;
                // The same 10-character cap as the other dimension boxes keeps all four width and
                // height fields consistent.
                element.MaxLength = 10;

                Model.SearchCriteria.Value.MaximumWidth.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MaximumWidth)
                {
                    Name = @"txtMaximumWidth",
                    Label = new StringValueWrapper(@"Maximum Width"),
                };
                var nodeId14428 = Model.SearchCriteria.Value.MaximumWidth.NodeId;
                // The label's Id, MaximumWidthLabel, differs from the box Id txtMaximumWidth, so
                // both can exist in one page.
                element.AssociatedLabel = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtMaximumWidth")
                {
                    Id = @"MaximumWidthLabel",
                    Controller = this,
                    Text = nodeId14428.Label,
                };
                ViewData["txtMaximumWidth"] = _txtMaximumWidth;
            }
        }

        virtual public void InitializeMinimumHeightElement()
        {
            // Builds the minimum height box once, following the same steps as the width boxes.
            if (_txtMinimumHeight == null)
            {
                var dummyStringWrapper1 = new StringValueWrapper(@"");
                var element = new MVCViewTextBox("Community.Advertising.AdZoneManagement.txtMinimumHeight")
                {
                    Controller = this,
                    Id = @"txtMinimumHeight",
                    Name = @"txtMinimumHeight",
                    ValueNode = () => Model.SearchCriteria.Value.MinimumHeight,
                    HelpText = dummyStringWrapper1,
                    Title = dummyStringWrapper1,
                    Value = Model.SearchCriteria.Value.MinimumHeight,
                };
                _txtMinimumHeight = element;
                // The 10-character cap matches the width boxes.
                element.MaxLength = 10;

                Model.SearchCriteria.Value.MinimumHeight.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MinimumHeight)
                {
                    Name = @"txtMinimumHeight",
                    Label = new StringValueWrapper(@"Minimum Height"),
                };
                // nodeId14430 is read after NodeId is assigned above, so it holds the node
                // labelled "Minimum Height" and never a stale one.
                var nodeId14430 = Model.SearchCriteria.Value.MinimumHeight.NodeId;
                element.AssociatedLabel = new MVCViewLabel("Community.Advertising.AdZoneManagement.txtMinimumHeight")
                {
                    Id = @"MinimumHeightLabel",
                    Controller = this,
                    Text = nodeId14430.Label,
                };
                // Publishing to ViewData is the last step, so the view only ever sees a box whose
                // label has already been attached.
                ViewData["txtMinimumHeight"] = _txtMinimumHeight;
            }
        }
    }
}
#pragma warning restore CS0105
