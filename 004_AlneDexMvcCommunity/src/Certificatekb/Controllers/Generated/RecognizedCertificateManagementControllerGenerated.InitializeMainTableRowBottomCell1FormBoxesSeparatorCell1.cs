/*
 * Builds, on first use, part of this controller's view element tree: two narrow spacer cells and a
 * cell that holds a link box with four folder links. Each initializer returns at once if its
 * backing field is already set, so repeated calls reuse the same element. Calling the box-folders
 * cell initializer builds the whole subtree, because it calls the box initializer, and that method
 * calls the four link initializers before adding the links to its Fields. Each link gets a
 * localized label, a click trigger that sends an AJAX GET to the Folder action with the current
 * perspective, the init action and a folder name, an entry in ViewData under its Id, and a call to
 * GetServiceActionConfiguration with its own key. The parent row field is only read here, so it
 * should be set before these cells are built, or their ParentElement will be null.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Translator.Resources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel> {

        #region Methods

        /// <summary>
        /// Initializes the element SeparatorCell1
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element() {
            // This null guard keeps the method idempotent: a second call leaves the existing cell
            // and its width as they are.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 != null)
                return;

            // A spacer cell with no children, 2% wide. With the 32% box cell and the second 2%
            // spacer, the cells built in this file take 36% of the row width.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell() {
                // General Properties
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",

                // Layout Properties
                Width = new System.Web.UI.WebControls.Unit("2%"),

                // View Element Properties
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
            };
        }

        /// <summary>
        /// Initializes the element BoxFoldersCell
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement() {
            // The guard also stops a second call from adding the box to ChildElements a second
            // time.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell != null)
                return;

            // The field is assigned before the child initializer runs, because the box reads this
            // field into its ParentElement when it is constructed. ChildElements starts empty and
            // is filled below.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell() {
                // General Properties
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",

                // Layout Properties
                Width = new System.Web.UI.WebControls.Unit("32%"),

                // View Element Properties
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };


            // Call method to initialize child element(s)
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            // By now the box field is set, either by the call above or by an earlier call that the
            // box's own guard caught. Either way the same instance is added as this cell's only
            // child.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
        }

        /// <summary>
        /// Initializes the element BoxFolders
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
            // If this runs before the box-folders cell exists, the box's ParentElement takes a
            // null value, because the parent field is read once at construction.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders != null)
                return;

            // One wrapper instance serves as both HelpText and Title. Title is replaced further
            // down.
            StringValueWrapper empty = new StringValueWrapper("");

            // TranslatedTextFunction ignores folderName and returns folderLabel as it is, wrapped.
            // For example, ("All", "All items") yields "All items".
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {
                // General Properties
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",

                //View Element Properties
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                HelpText = empty,
                Title = empty,
                ReleaseName = "Community",
                TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
            };
            // Call methods to initialize child element(s)
            InitializeLastModifiedPerspectiveBoxLinkElement();
            // Each link initializer has its own null guard, so links built earlier are reused
            // rather than rebuilt. All four fields are therefore non-null by the time they are
            // added to Fields below.
            InitializeAllPerspectiveBoxLinkElement();
            InitializeActivePerspectiveBoxLinkElement();
            InitializeInactivePerspectiveBoxLinkElement();

            // Title is set to the literal "Views" rather than to a resource string, so this text
            // is not localized through CommunityWebResources.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
            // Fields receive the links in this order: Last Modified, All, Active, Inactive.
            // Reordering these four lines changes that order.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
        }

        /// <summary>
        /// Initializes the element LastModifiedPerspectiveBoxLink
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement() {
            // Once the link exists, a later call skips everything below. The trigger arguments and
            // the service configuration are applied only once.
            if (_lnkLastModifiedPerspectiveBoxLink != null)
                return;

            // One localized wrapper is shared by HelpText, Title and Text, so all three show the
            // same label.
            StringValueWrapper labelProviders = new StringValueWrapper(CommunityWebResources.generate_recognizedcertificatemanagement_viewbox_lnklastmodified_label_ep_text);

            // The OpenInNewWindow delegate always returns false, so the link never asks for a new
            // window.
            _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.lnkLastModifiedPerspectiveBoxLink") {
                // General Properties
                Controller = this,
                Id = "lnkLastModifiedPerspectiveBoxLink",
                HelpText = labelProviders,
                Title = labelProviders,
                Text = labelProviders,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };


            // This block runs only when Text is a StringFormatValueWrapper. For each format value
            // it records an entry with an empty tag and the value, using an empty string when
            // HasValue is false. For example, values "3" and one with no value give
            // [{tag:"",value:"3"},{tag:"",value:""}], serialized into the data-sentencevalues
            // attribute.
            if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var sentenceValuesWrapper = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> hardCodedValues in sentenceValuesWrapper.Values) {
                    sentenceValues.Add(new { tag = String.Empty, value = hardCodedValues.HasValue ? hardCodedValues.Value : String.Empty });
                }

                _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The click sends an AJAX GET to RecognizedCertificateManagement/Folder in AREA_NAME
            // and blocks the form while it runs. CurrentPerspective and InitAction are turned into
            // strings now, at initialization. Because the guard prevents a rebuild, they keep the
            // values the model had on the first call. A null Model throws here.
            _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = "RecognizedCertificateManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection() {
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("LastModified") }
                }
            });

            // The link is published in ViewData under a key equal to its Id, so the view can look
            // it up by that name.
            ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
            // The configuration key follows the pattern controller.action.folderName, here ending
            // in LastModified to match the folderName argument.
            GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);            
        }

        /// <summary>
        /// Initializes the element AllPerspectiveBoxLink
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement() {
            // Same pattern as the Last Modified link. The differences are the resource label, the
            // Id, the folderName "All" and the configuration key.
            if (_lnkAllPerspectiveBoxLink != null)
                return;

            // Label text for the All link, taken from CommunityWebResources and shared by
            // HelpText, Title and Text.
            StringValueWrapper labelProviders = new StringValueWrapper(CommunityWebResources.generate_recognizedcertificatemanagement_viewbox_lnkall_label_ep_text);

            _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.lnkAllPerspectiveBoxLink") {
                // General Properties
                Controller = this,
                Id = "lnkAllPerspectiveBoxLink",
                HelpText = labelProviders,
                Title = labelProviders,
                Text = labelProviders,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };


            // Builds the same data-sentencevalues attribute as the Last Modified link, but only if
            // Text is a StringFormatValueWrapper.
            if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var sentenceValuesWrapper = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> hardCodedValues in sentenceValuesWrapper.Values) {
                    sentenceValues.Add(new { tag = String.Empty, value = hardCodedValues.HasValue ? hardCodedValues.Value : String.Empty });
                }

                _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // folderName "All" is the only argument that differs from the other links. The
            // perspective and initAction values are taken from the model at this moment.
            _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = "RecognizedCertificateManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection() {
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("All") }
                }
            });

            // Stored in ViewData under its Id, "lnkAllPerspectiveBoxLink".
            ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
            // The key ends in "All", matching the folderName this link sends.
            GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);            
        }

        /// <summary>
        /// Initializes the element ActivePerspectiveBoxLink
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement() {
            // Guarded like the other links. This one requests the "Active" folder.
            if (_lnkActivePerspectiveBoxLink != null)
                return;

            // Label for the Active link. The same wrapper is also used as help text and title.
            StringValueWrapper labelProviders = new StringValueWrapper(CommunityWebResources.generate_recognizedcertificatemanagement_viewbox_lnkactive_label_ep_text);

            _lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.lnkActivePerspectiveBoxLink") {
                // General Properties
                Controller = this,
                Id = "lnkActivePerspectiveBoxLink",
                HelpText = labelProviders,
                Title = labelProviders,
                Text = labelProviders,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };


            // Optional attribute holding the format values, built only when Text is a
            // StringFormatValueWrapper.
            if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var sentenceValuesWrapper = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> hardCodedValues in sentenceValuesWrapper.Values) {
                    sentenceValues.Add(new { tag = String.Empty, value = hardCodedValues.HasValue ? hardCodedValues.Value : String.Empty });
                }

                _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Same GET trigger as the other links, with folderName "Active".
            _lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = "RecognizedCertificateManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection() {
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("Active") }
                }
            });

            // Stored in ViewData under its Id.
            ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
            // The configuration key ends in "Active", matching the folderName argument.
            GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagement.Folder.Active" }, _lnkActivePerspectiveBoxLink);            
        }

        /// <summary>
        /// Initializes the element InactivePerspectiveBoxLink
        /// </summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement() {
            // Guarded like the other links. This one requests the "Inactive" folder.
            if (_lnkInactivePerspectiveBoxLink != null)
                return;

            // Label for the Inactive link, shared by HelpText, Title and Text.
            StringValueWrapper labelProviders = new StringValueWrapper(CommunityWebResources.generate_recognizedcertificatemanagement_viewbox_lnkinactive_label_ep_text);

            _lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagement.lnkInactivePerspectiveBoxLink") {
                // General Properties
                Controller = this,
                Id = "lnkInactivePerspectiveBoxLink",
                HelpText = labelProviders,
                Title = labelProviders,
                Text = labelProviders,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };


            // Same optional data-sentencevalues attribute as the other three links.
            if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var sentenceValuesWrapper = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> hardCodedValues in sentenceValuesWrapper.Values) {
                    sentenceValues.Add(new { tag = String.Empty, value = hardCodedValues.HasValue ? hardCodedValues.Value : String.Empty });
                }

                _lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Same GET trigger, with folderName "Inactive". If the model's perspective changes
            // after the first call, this link still sends the earlier value.
            _lnkInactivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
                AreaName = AREA_NAME,
                ControllerName = "RecognizedCertificateManagement",
                ActionName = "Folder",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection() {
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("Inactive") }
                }
            });

            // Stored in ViewData under its Id.
            ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
            // The configuration key ends in "Inactive", matching the folderName argument.
            GetServiceActionConfiguration(new string[] { "RecognizedCertificateManagement.Folder.Inactive" }, _lnkInactivePerspectiveBoxLink);            
        }

        /// <summary>
        /// Initializes the element SeparatorCell2
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element() {
            // Second spacer, guarded the same way as the first.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 != null)
                return;

            // Mirrors the first separator: 2% wide, no children, and the same parent row.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell() {
                // General Properties
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",

                // Layout Properties
                Width = new System.Web.UI.WebControls.Unit("2%"),

                // View Element Properties
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
            };
        }
        #endregion
    }
}
