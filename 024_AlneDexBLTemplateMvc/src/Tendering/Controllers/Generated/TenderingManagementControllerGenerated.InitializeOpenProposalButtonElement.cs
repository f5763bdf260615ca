/*
 * Builds the view elements for a tendering management page and publishes them through ViewData:
 * one button that starts a process action and two link boxes, one grouping four library links and
 * one holding item links. Each Initialize method returns early when its backing field is already
 * set, so repeated calls on one controller instance reuse the first element instead of building
 * another. The box methods call the matching link initializers first and then add those links to
 * their Fields. Every button or link is stored in ViewData under its Id and passed to
 * GetServiceActionConfiguration with the "Controller.Action" name its click trigger targets.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    /// <summary>
    /// Controller class for managing Tendering Management Model) functionalities.
    /// </summary>
    public abstract partial class TenderingManagementControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.TenderingManagementModel>
    {
        /// <summary>
        /// Initializes the OpenProposalButton element.
        /// </summary>
        public virtual void InitializeOpenProposalButtonElement()
        {
            // A non-null field means the button was already built for this controller instance.
            // Returning here keeps that element and stops a second click trigger from being added
            // to it.
            if (_btnOpenProposalButton != null)
            {
                return;
            }

            // A single wrapper instance is shared by HelpText, Title and Text, so all three show
            // the same string.
            var localizedText = new StringValueWrapper("Start Open Tendering Process");
            // The chained assignment stores the new button in the field and in the local, so both
            // names refer to the same object.
            var element = _btnOpenProposalButton = new MVCViewButton("BusinessLine.Tendering.TenderingManagement.btnOpenProposalButton")
            {
                Controller = this,
                Id = "btnOpenProposalButton",
                CssClass = "btn btn-sm btn-main",
                HelpText = localizedText,
                Title = localizedText,
                Text = localizedText,
            };

            // This branch runs only when Text is a StringFormatValueWrapper. It copies the format
            // arguments into a data-sentencevalues attribute on the element; plain text leaves the
            // attribute unset.
            if (this._btnOpenProposalButton.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var formatWrapper = this._btnOpenProposalButton.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formatArg in formatWrapper.Values)
                {
                    // Each argument becomes an object with an empty Name, and an argument without
                    // a value contributes an empty Value. For example, two arguments where only
                    // the first has the value "x" give the entries ("", "x") and ("", "").
                    list.Add(new { Name = string.Empty, Value = formatArg.HasValue ? formatArg.Value : string.Empty });
                }

                // The list keeps the order of formatWrapper.Values, so the attribute lists the
                // arguments in that order.
                this._btnOpenProposalButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            // A click calls StartupBpmnProcess on TenderingManagement in this controller's area as
            // a GET request with UseAjax off and BlockForm on. The call passes bpmnName set to
            // "OpenProposalList".
            element.OnClick.Add(new MVCViewElementCallActionTrigger 
{ 
AreaName = AREA_NAME, 
ControllerName = "TenderingManagement", 
ActionName = "StartupBpmnProcess", 
UseAjax = false, 
BlockForm = true, 
Method = HttpVerbs.Get, 
Arguments = new MVCViewArgumentCollection(
new MVCViewArgument
{ 
Name = "bpmnName", 
Value = new StringValueWrapper("OpenProposalList")}) 
});
            // The ViewData key equals the element Id, so a view can look up the button by its Id.
            ViewData["btnOpenProposalButton"] = _btnOpenProposalButton;
            // The service action name passed here is the same controller and action that the click
            // trigger calls.
            this.GetServiceActionConfiguration(new[] { "TenderingManagement.StartupBpmnProcess" }, _btnOpenProposalButton);
        }

        /// <summary>
        /// Initializes the boxOptions1 element.
        /// </summary>
        public virtual void InitializeBoxOptions1Element()
        {
            // The guard runs before any child links are built, so a second call neither rebuilds
            // the box nor adds its links to Fields again.
            if (_boxBoxOptions1 != null)
            {
                return;
            }

            // The empty wrapper is only a starting value. Title is replaced below, while HelpText
            // keeps this empty wrapper.
            var localizedText = new StringValueWrapper("");
            var element = _boxBoxOptions1 = new MVCViewLinkBoxWidget("BusinessLine.Tendering.TenderingManagement.boxBoxOptions1")
            {
                Controller = this,
                Id = "boxBoxOptions1",
                HelpText = localizedText,
                Title = localizedText,
            };

            // The links must exist before they are added to Fields. A link that some earlier call
            // already built is reused, because each initializer returns early when its field is
            // set.
            InitializeCreateLibraryElement();
            InitializeActivateLibraryElement();
            InitializeDeactivateLibraryElement();
            InitializeDeleteLibraryElement();
            // This assignment overrides the empty Title set in the initializer with the box
            // heading.
            _boxBoxOptions1.Title = new StringValueWrapper("Libraries");
            // The order of these Add calls sets the display order of Fields: create, activate,
            // deactivate, then delete.
            _boxBoxOptions1.Fields.Add(_lnkCreateLibrary);
            _boxBoxOptions1.Fields.Add(_lnkActivateLibrary);
            _boxBoxOptions1.Fields.Add(_lnkDeactivateLibrary);
            _boxBoxOptions1.Fields.Add(_lnkDeleteLibrary);
            // The box is published under its Id. Its links were already published separately by
            // their own initializers.
            ViewData["boxBoxOptions1"] = _boxBoxOptions1;
        }

        /// <summary>
        /// Initializes the Create Library element.
        /// </summary>
        public virtual void InitializeCreateLibraryElement()
        {
            // Same guard: an existing link is kept and receives no second redirect trigger.
            if (_lnkCreateLibrary != null)
            {
                return;
            }

            var localizedText = new StringValueWrapper("Create Library");
            // OpenInNewWindow is given through a delegate wrapper whose delegate returns false.
            var element = _lnkCreateLibrary = new MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkCreateLibrary")
            {
                Controller = this,
                Id = "lnkCreateLibrary",
                HelpText = localizedText,
                Title = localizedText,
                Text = localizedText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // With the plain StringValueWrapper assigned above, this check decides whether the
            // data-sentencevalues attribute is added at all.
            if (this._lnkCreateLibrary.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var formatWrapper = this._lnkCreateLibrary.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formatArg in formatWrapper.Values)
                {
                    list.Add(new { Name = string.Empty, Value = formatArg.HasValue ? formatArg.Value : string.Empty });
                }

                this._lnkCreateLibrary.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            // Unlike the button, this link redirects to an action in the TenderingSupport area,
            // namely Create on BusinessItemLibraryEdit.
            this._lnkCreateLibrary.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "TenderingSupport", ControllerName = "BusinessItemLibraryEdit", ActionName = "Create" });
            ViewData["lnkCreateLibrary"] = _lnkCreateLibrary;
            // The service action name is built as "Controller.Action" from the same values as the
            // redirect trigger.
            this.GetServiceActionConfiguration(new[] { "BusinessItemLibraryEdit.Create" }, _lnkCreateLibrary);
        }

        /// <summary>
        /// Initializes the Activate Libraries element.
        /// </summary>
        public virtual void InitializeActivateLibraryElement()
        {
            // Same early return as the other initializers, so the link and its trigger are created
            // only once.
            if (_lnkActivateLibrary != null)
            {
                return;
            }

            var localizedText = new StringValueWrapper("Activate Libraries");
            var element = _lnkActivateLibrary = new MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkActivateLibrary")
            {
                Controller = this,
                Id = "lnkActivateLibrary",
                HelpText = localizedText,
                Title = localizedText,
                Text = localizedText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (this._lnkActivateLibrary.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var formatWrapper = this._lnkActivateLibrary.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formatArg in formatWrapper.Values)
                {
                    list.Add(new { Name = string.Empty, Value = formatArg.HasValue ? formatArg.Value : string.Empty });
                }

                this._lnkActivateLibrary.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            // The activate link goes to the search controller BusinessItemLibrarySearch, not to
            // the edit controller that the create link uses.
            this._lnkActivateLibrary.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "TenderingSupport", ControllerName = "BusinessItemLibrarySearch", ActionName = "Activate" });
            ViewData["lnkActivateLibrary"] = _lnkActivateLibrary;
            // The name "BusinessItemLibrarySearch.Activate" mirrors the redirect target set just
            // above.
            this.GetServiceActionConfiguration(new[] { "BusinessItemLibrarySearch.Activate" }, _lnkActivateLibrary);
        }

        /// <summary>
        /// Initializes the Deactivate Libraries element.
        /// </summary>
        public virtual void InitializeDeactivateLibraryElement()
        {
            // Same early return as the other initializers; the existing link is kept unchanged.
            if (_lnkDeactivateLibrary != null)
            {
                return;
            }

            var localizedText = new StringValueWrapper("Deactivate Libraries");
            var element = _lnkDeactivateLibrary = new MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkDeactivateLibrary")
            {
                Controller = this,
                Id = "lnkDeactivateLibrary",
                HelpText = localizedText,
                Title = localizedText,
                Text = localizedText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (this._lnkDeactivateLibrary.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var formatWrapper = this._lnkDeactivateLibrary.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formatArg in formatWrapper.Values)
                {
                    list.Add(new { Name = string.Empty, Value = formatArg.HasValue ? formatArg.Value : string.Empty });
                }

                this._lnkDeactivateLibrary.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            // The deactivate link also redirects into BusinessItemLibrarySearch, this time to its
            // Deactivate action.
            this._lnkDeactivateLibrary.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "TenderingSupport", ControllerName = "BusinessItemLibrarySearch", ActionName = "Deactivate" });
            ViewData["lnkDeactivateLibrary"] = _lnkDeactivateLibrary;
            this.GetServiceActionConfiguration(new[] { "BusinessItemLibrarySearch.Deactivate" }, _lnkDeactivateLibrary);
        }

        /// <summary>
        /// Initializes the Delete Libraries element.
        /// </summary>
        public virtual void InitializeDeleteLibraryElement()
        {
            // Same early return as the other initializers; the existing link is kept unchanged.
            if (_lnkDeleteLibrary != null)
            {
                return;
            }

            var localizedText = new StringValueWrapper("Delete Libraries");
            var element = _lnkDeleteLibrary = new MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkDeleteLibrary")
            {
                Controller = this,
                Id = "lnkDeleteLibrary",
                HelpText = localizedText,
                Title = localizedText,
                Text = localizedText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            if (this._lnkDeleteLibrary.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var formatWrapper = this._lnkDeleteLibrary.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formatArg in formatWrapper.Values)
                {
                    list.Add(new { Name = string.Empty, Value = formatArg.HasValue ? formatArg.Value : string.Empty });
                }

                this._lnkDeleteLibrary.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            // The delete link redirects to the Delete action of BusinessItemLibrarySearch in the
            // TenderingSupport area.
            this._lnkDeleteLibrary.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "TenderingSupport", ControllerName = "BusinessItemLibrarySearch", ActionName = "Delete" });
            ViewData["lnkDeleteLibrary"] = _lnkDeleteLibrary;
            // The name "BusinessItemLibrarySearch.Delete" mirrors the redirect target set just
            // above.
            this.GetServiceActionConfiguration(new[] { "BusinessItemLibrarySearch.Delete" }, _lnkDeleteLibrary);
        }

        /// <summary>
        /// Initializes the boxOptions2 element.
        /// </summary>
        public virtual void InitializeBoxOptions2Element()
        {
            // The guard keeps the second box from rebuilding itself or adding its item links to
            // Fields a second time.
            if (_boxBoxOptions2 != null)
            {
                return;
            }

            var localizedText = new StringValueWrapper("");
            var element = _boxBoxOptions2 = new MVCViewLinkBoxWidget("BusinessLine.Tendering.TenderingManagement.boxBoxOptions2")
            {
                Controller = this,
                Id = "boxBoxOptions2",
                HelpText = localizedText,
                Title = localizedText,
            };

            // The item links are built before they are added below. Only the create-item
            // initializer is shown, and the other three follow the same call pattern.
            InitializeCreateItemElement();
            InitializeActivateItemElement();
            InitializeDeactivateItemElement();
            InitializeDeleteItemElement();
            // This assignment replaces the empty Title with the heading of the item group.
            _boxBoxOptions2.Title = new StringValueWrapper("Items Management");
            _boxBoxOptions2.Fields.Add(_lnkCreateItem);
            _boxBoxOptions2.Fields.Add(_lnkActivateItem);
            _boxBoxOptions2.Fields.Add(_lnkDeactivateItem);
            _boxBoxOptions2.Fields.Add(_lnkDeleteItem);
            // The box is published under its Id, after its four links have been added.
            ViewData["boxBoxOptions2"] = _boxBoxOptions2;
        }

        /// <summary>
        /// Initializes the Create Item element.
        /// </summary>
        public virtual void InitializeCreateItemElement()
        {
            // Same early return as the other initializers; the existing link is kept unchanged.
            if (_lnkCreateItem != null)
            {
                return;
            }

            var localizedText = new StringValueWrapper("Create Item");
            var element = _lnkCreateItem = new MVCViewLink("BusinessLine.Tendering.TenderingManagement.lnkCreateItem")
            {
                Controller = this,
                Id = "lnkCreateItem",
                HelpText = localizedText,
                Title = localizedText,
                Text = localizedText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // As with the other links, the attribute is produced only when Text is a
            // StringFormatValueWrapper.
            if (this._lnkCreateItem.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var formatWrapper = this._lnkCreateItem.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> formatArg in formatWrapper.Values)
                {
                    list.Add(new { Name = string.Empty, Value = formatArg.HasValue ? formatArg.Value : string.Empty });
                }

                this._lnkCreateItem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            // The create-item link redirects to Create on BusinessItemEdit in the TenderingSupport
            // area, which parallels the create-library link.
            this._lnkCreateItem.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "TenderingSupport", ControllerName = "BusinessItemEdit", ActionName = "Create" });
            ViewData["lnkCreateItem"] = _lnkCreateItem;
            // The name "BusinessItemEdit.Create" matches the redirect target of this link, as it
            // does for the other links.
            this.GetServiceActionConfiguration(new[] { "BusinessItemEdit.Create" }, _lnkCreateItem);
        }
    }
}
