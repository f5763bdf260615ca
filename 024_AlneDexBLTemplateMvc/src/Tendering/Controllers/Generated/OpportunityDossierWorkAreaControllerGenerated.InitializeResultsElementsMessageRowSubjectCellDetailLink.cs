// This file is generated. Do not modify.

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// A base class to use when extending controlles for the 'Tendering' area.
    /// </summary>
    /// <see cref="AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase&lt;AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel&gt;" />
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel> {
        
        /// <summary>
        /// Instance initialization method for 'lnkDetailLink' element. Use this method if you 
        /// need more control over initialization. This method may be overriden.
        /// </summary>
        /// <param name="linkButton">Element to initialize.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMessageResultsElementsMessageRowSubjectCellDetailLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Builds the subject link for one message row. Like every element in this class, it is
            // constructed with a null argument and then configured property by property before it
            // is returned.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink retval = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null);
            retval.Controller = this;
            // The Id joins both repeat indexes, so links stay unique across nested repeats; for
            // example rowIdxWidgets 2 and rowIdxAnnouncements 5 give
            // "rpteMessageResultsElements_2_trMessageRow_5_tdSubjectCell_lnkDetailLink".
            retval.Id = string.Format("rpteMessageResultsElements_{0}_trMessageRow_{1}_tdSubjectCell_lnkDetailLink", rowIdxWidgets, rowIdxAnnouncements);
            retval.CssClass = "FenlalioBlueButton";
            // Setting ParentElement hooks the link under the cell passed in by the caller; the
            // caller still adds it to its own child collection.
            retval.ParentElement = parent;
            {
                // The link text is taken from the message's Subject at the moment the link is
                // built. It is not a delegate, so later changes to the subject are not picked up.
                retval.Text = announcementsItem.Value.Subject;}
            {
                // OpenInNewWindow is a delegate that always yields false, so the redirect below
                // replaces the current page instead of opening a new window.
                retval.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);}
            // unboundElement is the same object as retval under a second name; all changes made
            // through it show up in the returned link.
            MVCViewLink unboundElement = retval;
            // Only when the text is a format wrapper does the link get a data-sentencevalues
            // attribute. Any other kind of text skips this block and leaves no such attribute.
            if (unboundElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();

                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper unboundFormat = unboundElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // The format's argument values are visited in their own order, and the list keeps
                // that order, so the JSON array lines up with the format's placeholders by
                // position.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in unboundFormat.Values) {
                    // Each entry is an anonymous object with an empty Key. Its Value is the
                    // argument's text, or an empty string when the argument has no value, so a
                    // missing value never becomes null in the JSON.
                    values.Add(new {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }

                // The list is serialized with JsonHelper's HTML-attribute form, because the result
                // is written inside an element attribute.
                unboundElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
            }

            // A click redirects to the Index action of ProcedureMessageDisplay in the Tendering
            // area. It passes the message id, the current dossier's unique identifier and the
            // current URL and page name as prevCtxUrl and prevCtxLbl. All four values are read
            // now, so Model.CurrentDossier and its Value must be non-null when this method runs,
            // or member access throws.
            unboundElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                Controller = this,
                AreaName = "Tendering",
                ControllerName = "ProcedureMessageDisplay",
                ActionName = "Index",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "id",
                                Value = announcementsItem.Value.Id},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "opDossierUniqueIdentifier",
                                Value = this.Model.CurrentDossier.Value.UniqueIdentifier},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName}})});
            // The service-action key "ProcedureMessageDisplay.Index" names the same controller and
            // action as the redirect trigger. If one of them is renamed, the other must be changed
            // to match.
            GetServiceActionConfiguration(new string[] {
                        "ProcedureMessageDisplay.Index"}, unboundElement);
            // The returned link carries the click trigger and any configuration applied through
            // unboundElement.
            return retval;
        }
        
        /// <summary>
        /// Instance initialization method for 'tdOptionsCell' element. Use this method if you 
        /// need more control over initialization. This method may be overriden.
        /// </summary>
        /// <param name="tableCell">Element to initialize.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageResultsElementsMessageRowOptionsCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Builds the options cell of a message row; its Id follows the same widget-index and
            // row-index pattern as the subject link.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retval = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            retval.Controller = this;
            retval.Id = string.Format("rpteMessageResultsElements_{0}_trMessageRow_{1}_tdOptionsCell", rowIdxWidgets, rowIdxAnnouncements);
            // The cell has a fixed width of 80 pixels, set through a WebForms Unit.
            retval.Width = new System.Web.UI.WebControls.Unit("80px");
            {
                // Visibility is a delegate, so it is checked each time it is read and not once at
                // build time. The cell is hidden when the message type equals Info and shown for
                // every other type. Because object.Equals is used, a null MessageType value does
                // not throw and leaves the cell visible.
                retval.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !object.Equals(announcementsItem.Value.MessageType.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.Info));}
            retval.ParentElement = parent;
            {
                // The cell spans three table rows. The same value of 3 is assigned again further
                // down on the same object, so the final span is still 3.
                retval.RowSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);}
            MVCViewTableCell unboundElement = retval;
            // A new child collection replaces any earlier one before the content zone is added, so
            // the cell ends up with exactly one child.
            unboundElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The content zone gets the same row arguments, so its Id extends this cell's Id with
            // "_ctzAnnouncementOptions".
            MVCViewContentZone _tl26ctzAnnouncementOptions = this.InitializeMessageResultsElementsMessageRowOptionsCellAnnouncementOptionsElement(unboundElement, announcementsItem, rowIdxAnnouncements, item, rowIdxWidgets);
            unboundElement.ChildElements.Add(_tl26ctzAnnouncementOptions);
            {
                unboundElement.RowSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);}
            return retval;
        }
        
        /// <summary>
        /// Instance initialization method for 'ctzAnnouncementOptions' element. Use this method if you 
        /// need more control over initialization. This method may be overriden.
        /// </summary>
        /// <param name="contentZone">Element to initialize.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeMessageResultsElementsMessageRowOptionsCellAnnouncementOptionsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Builds the accordion content zone that holds the announcement options for one
            // message row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone retval = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null);
            retval.Controller = this;
            retval.Id = string.Format("rpteMessageResultsElements_{0}_trMessageRow_{1}_tdOptionsCell_ctzAnnouncementOptions", rowIdxWidgets, rowIdxAnnouncements);
            {
                // The zone's value node is a delegate returning the row's announcement node
                // itself, not one of its child values.
                retval.ValueNode = () => announcementsItem;}
            retval.ParentElement = parent;
            {
                // Accordion mode is set before AddAnnouncementOptions runs, so that call sees a
                // zone whose Id, value node, parent and mode are already in place.
                retval.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.Accordion;}
            MVCViewContentZone unboundElement = retval;
            AddAnnouncementOptions(unboundElement);
            // A node identifier is attached only when the row item is non-null and enabled. A null
            // or disabled item leaves its NodeId untouched, while the zone itself is still
            // returned.
            if ((object.ReferenceEquals(announcementsItem, null) == false)) {
                if ((announcementsItem.IsEnabled == true)) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(announcementsItem)));
                    // The identifier's Name equals the zone's Id exactly, which ties the model
                    // node to this element. For example, 2 and 5 give
                    // "rpteMessageResultsElements_2_trMessageRow_5_tdOptionsCell_ctzAnnouncementOptions".
                    nodeIdentifier.Name = string.Format("rpteMessageResultsElements_{0}_trMessageRow_{1}_tdOptionsCell_ctzAnnouncementOptions", rowIdxWidgets, rowIdxAnnouncements);
                    // The identifier is stored on the model node, not on the element.
                    announcementsItem.NodeId = nodeIdentifier;
                }
            }
            return retval;
        }
        
        /// <summary>
        /// Instance initialization method for 'trDateRow' element. Use this method if you 
        /// need more control over initialization. This method may be overriden.
        /// </summary>
        /// <param name="tableRow">Element to initialize.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeMessageResultsElementsDateRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Builds the row holding the message date. Its Id uses trDateRow and leaves out the
            // message row part, for example "rpteMessageResultsElements_2_trDateRow_5".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retval = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            retval.Controller = this;
            retval.Id = string.Format("rpteMessageResultsElements_{0}_trDateRow_{1}", rowIdxWidgets, rowIdxAnnouncements);
            retval.ParentElement = parent;
            MVCViewTableRow unboundElement = retval;
            // The inline style attribute is keyed by a string wrapper and sets a 10 pixel line
            // height, which keeps the date row compact.
            unboundElement.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("line-height:10px");
            // A fresh cell collection receives the single date cell built below.
            unboundElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell _tl34 = this.InitializeMessageResultsElementsDateRowdateCellElement(unboundElement, announcementsItem, rowIdxAnnouncements, item, rowIdxWidgets);
            unboundElement.Cells.Add(_tl34);
            return retval;
        }
        
        /// <summary>
        /// Instance initialization method for 'tddateCell' element. Use this method if you 
        /// need more control over initialization. This method may be overriden.
        /// </summary>
        /// <param name="tableCell">Element to initialize.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageResultsElementsDateRowdateCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Builds the only cell of the date row; its sole child is the date box.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retval = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            retval.Controller = this;
            retval.Id = string.Format("rpteMessageResultsElements_{0}_trDateRow_{1}_tddateCell", rowIdxWidgets, rowIdxAnnouncements);
            retval.ParentElement = parent;
            MVCViewTableCell unboundElement = retval;
            // The new child collection replaces any earlier one, so the date box is the cell's
            // only child.
            unboundElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDateTimeBox _tl38dtmbMessageDate1Gen = this.InitializeMessageDate1GenElement(unboundElement, announcementsItem, rowIdxAnnouncements, item, rowIdxWidgets);
            unboundElement.ChildElements.Add(_tl38dtmbMessageDate1Gen);
            return retval;
        }
        
        /// <summary>
        /// Instance initialization method for 'dtmbMessageDate1Gen' element. Use this method if you 
        /// need more control over initialization. This method may be overriden.
        /// </summary>
        /// <param name="dateTimeBox">Element to initialize.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMessageDate1GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // One empty string wrapper is shared by HelpText and Title, so the date box has no
            // help text and no title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper eStrEmpty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Unlike the other elements in this class, the date box is constructed with a string
            // argument instead of null.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox retval = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbMessageDate1Gen@@");
            retval.Controller = this;
            // Id and Name use the same pattern, so the element and its form field share one name;
            // for example 2 and 5 give "dtmbMessageDate1Gen_2_5".
            retval.Id = string.Format("dtmbMessageDate1Gen_{0}_{1}", rowIdxWidgets, rowIdxAnnouncements);
            retval.Name = string.Format("dtmbMessageDate1Gen_{0}_{1}", rowIdxWidgets, rowIdxAnnouncements);
            // ValueNode reads MessageDate through a delegate each time it is used, while Value
            // below copies the node reference once at build time; both point at the same
            // MessageDate.
            retval.ValueNode = () => announcementsItem.Value.MessageDate;
            // The box is disabled, so the date is shown for reading and cannot be edited.
            retval.IsEnabled = false;
            retval.ParentElement = parent;
            retval.HelpText = eStrEmpty;
            retval.Title = eStrEmpty;
            {
                retval.Value = announcementsItem.Value.MessageDate;}
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox unboundElement = retval;
            // Working-hours validation is worked out once now, with the key
            // "announcementsItem_MessageDate". The result is wrapped as a fixed boolean and is not
            // evaluated again later.
            unboundElement.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(unboundElement, "announcementsItem_MessageDate"));
            // A node identifier is attached only when the item has a value, its MessageDate is
            // non-null and that date node is enabled. The && operators stop at the first false
            // test, so the later tests never touch a null MessageDate.
            if (((announcementsItem.HasValue == true) 
                        && (object.ReferenceEquals(announcementsItem.Value.MessageDate, null) == false) 
                        && (announcementsItem.Value.MessageDate.IsEnabled == true))) {
                MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(announcementsItem.Value.MessageDate)));
                // This Name adds "_txt_" after the prefix, for example
                // "dtmbMessageDate1Gen_txt_2_5", so it differs from the element's own Id and Name.
                nodeIdentifier.Name = string.Format("dtmbMessageDate1Gen_txt_{0}_{1}", rowIdxWidgets, rowIdxAnnouncements);
                announcementsItem.Value.MessageDate.NodeId = nodeIdentifier;
            }
            return retval;
        }
        
        /// <summary>
        /// Instance initialization method for 'trSeparatorRow' element. Use this method if you 
        /// need more control over initialization. This method may be overriden.
        /// </summary>
        /// <param name="tableRow">Element to initialize.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeMessageResultsElementsSeparatorRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Builds the separator row that follows a message, fixed at 4 pixels high; its Id uses
            // trSeparatorRow with both indexes.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retval = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            retval.Controller = this;
            retval.Id = string.Format("rpteMessageResultsElements_{0}_trSeparatorRow_{1}", rowIdxWidgets, rowIdxAnnouncements);
            retval.Height = new System.Web.UI.WebControls.Unit("4px");
            retval.ParentElement = parent;
            MVCViewTableRow unboundElement = retval;
            // The new cell collection receives exactly one separator cell.
            unboundElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell _tl41 = this.InitializeMessageResultsElementsSeparatorRowSeparatorCellElement(unboundElement, announcementsItem, rowIdxAnnouncements, item, rowIdxWidgets);
            unboundElement.Cells.Add(_tl41);
            return retval;
        }
        
        /// <summary>
        /// Instance initialization method for 'tdSeparatorCell' element. Use this method if you 
        /// need more control over initialization. This method may be overriden.
        /// </summary>
        /// <param name="tableCell">Element to initialize.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageResultsElementsSeparatorRowSeparatorCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // Builds the separator row's only cell, whose single child is a literal element.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retval = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            retval.Controller = this;
            retval.Id = string.Format("rpteMessageResultsElements_{0}_trSeparatorRow_{1}_tdSeparatorCell", rowIdxWidgets, rowIdxAnnouncements);
            retval.ParentElement = parent;
            MVCViewTableCell unboundElement = retval;
            // A fresh child collection is created, so the literal added below is the cell's only
            // child.
            unboundElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLiteral _tl45 = this.InitializeMessageResultsElementsSeparatorRowSeparatorCellEmptyElement(unboundElement, announcementsItem, rowIdxAnnouncements, item, rowIdxWidgets);
            unboundElement.ChildElements.Add(_tl45);
            // Like the other builders here, this returns the cell without adding it to the parent
            // row; the calling row method adds it to its own collection.
            return retval;
        }
    }
}
