/*
 * Four lazy initializers build the search-criteria controls of the bulk action screen: three text
 * boxes and one select, each bound to a property of Model.SearchCriteria.Value. Each method does
 * work only while its element field is null, so repeated calls keep the first element. Each one
 * creates the element, creates a label text wrapper, attaches a node identifier to the model
 * property through its NodeId, links a label to the element, and finally stores the element in
 * ViewData under its Name. Model and Model.SearchCriteria.Value must already be set before any
 * call, because every initializer reads them directly.
 */
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary><c>TSAProviderManagementBulkActionControllerGenerated</c> 
    /// class is the base class for the controller in the <c>TSAProviderManagementBulkAction</c> MVC Screen.
    /// Please note: This is a generated file. Changes made to this file will be lost when the file
    /// is re-generated. You can override this class or extend the <c>TSAProviderManagementBulkActionController</c> class.</summary>
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionModel>
    {
     #region Fields

         
         
         
         #endregion
                
        /// <summary>
        /// Builds the "all these words" text box. The element gets the model property twice: Value
        /// takes it at build time, while the ValueNode lambda reads Model again on each call, so it
        /// follows a Model that is replaced later.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // This null check is the only guard against rebuilding. If the field is reset to null,
            // the next call creates a new element and overwrites the ViewData entry that has the
            // same key.
            if (_txtAllWords2SearchAdvanced == null)
            {
             // One wrapper instance serves as both HelpText and Title, so both start out as the
             // same empty text.
             Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
             // The resource key passed here is the same one the label gets below. MaxLength is 80
             // for this box and 100 for the provider name and server URL boxes.
             _txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tsaproxy.TSAProviderManagementBulkAction.txtAllWords2SearchAdvanced")
             {
              Controller = this,
              Id = "txtAllWords2SearchAdvanced",
              Name = "txtAllWords2SearchAdvanced",
              ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; },
              HelpText = emptyStringWrapper,
              Title = emptyStringWrapper,
              Value = Model.SearchCriteria.Value.AllWords2Search,
              MaxLength = 80,
             };
             // The same wrapper becomes the node identifier's Label and the visible label's Text,
             // so both always show the same caption.
             var noneLabelTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
             var txtAllWords2SearchAdvancedLabelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
             {
              Name = "txtAllWords2SearchAdvanced",
              Label = noneLabelTextValueWrapper,
             };
             // This writes into the model rather than the controller. It links the SearchCriteria
             // property back to a node identifier whose Name equals the element's Name, so the
             // model side and the ViewData key agree.
             Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedLabelNodeIdentifier;
             var txtAllWords2SearchAdvancedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderManagementBulkAction.txtAllWords2SearchAdvanced")
             {
              Id = "AllWords2SearchAdvancedLabel",
              Controller = this,
              Text = noneLabelTextValueWrapper,
             };
             // The label is attached before the element goes into ViewData, so a view that reads
             // the entry gets the element together with its label.
             _txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedLabel;
             // The key is the element's Name, here "txtAllWords2SearchAdvanced". A view must look
             // up the control by that exact string.
             ViewData[_txtAllWords2SearchAdvanced.Name] = _txtAllWords2SearchAdvanced;
            }
        }
                
        /// <summary>
        /// Same build sequence as the words box, bound to SearchCriteria.Value.ProviderName with a
        /// 100-character limit and the caption "Provider Name".
        /// </summary>
        public virtual void InitializeProviderNameElement()
        {
            if (_txtProviderName == null)
            {
             Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
             _txtProviderName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tsaproxy.TSAProviderManagementBulkAction.txtProviderName")
             {
              Controller = this,
              Id = "txtProviderName",
              Name = "txtProviderName",
              ValueNode = () => { return Model.SearchCriteria.Value.ProviderName; },
              HelpText = emptyStringWrapper,
              Title = emptyStringWrapper,
              Value = Model.SearchCriteria.Value.ProviderName,
              MaxLength = 100,
             };
             var noneLabelTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Provider Name");
             var txtProviderNameLabelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProviderName)
             {
              Name = "txtProviderName",
              Label = noneLabelTextValueWrapper,
             };
             // Links ProviderName to its node identifier, exactly as the words box does for
             // AllWords2Search.
             Model.SearchCriteria.Value.ProviderName.NodeId = txtProviderNameLabelNodeIdentifier;
             var txtProviderNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderManagementBulkAction.txtProviderName")
             {
              Id = "ProviderNameLabel",
              Controller = this,
              Text = noneLabelTextValueWrapper,
             };
             _txtProviderName.AssociatedLabel = txtProviderNameLabel;
             ViewData[_txtProviderName.Name] = _txtProviderName;
            }
        }
                
        /// <summary>
        /// Same sequence for SearchCriteria.Value.ServerURL, again limited to 100 characters.
        /// </summary>
        public virtual void InitializeServerURLElement()
        {
            if (_txtServerURL == null)
            {
             Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
             _txtServerURL = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tsaproxy.TSAProviderManagementBulkAction.txtServerURL")
             {
              Controller = this,
              Id = "txtServerURL",
              Name = "txtServerURL",
              ValueNode = () => { return Model.SearchCriteria.Value.ServerURL; },
              HelpText = emptyStringWrapper,
              Title = emptyStringWrapper,
              Value = Model.SearchCriteria.Value.ServerURL,
              MaxLength = 100,
             };
             var noneLabelTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Server URL");
             var txtServerURLLabelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ServerURL)
             {
              Name = "txtServerURL",
              Label = noneLabelTextValueWrapper,
             };
             Model.SearchCriteria.Value.ServerURL.NodeId = txtServerURLLabelNodeIdentifier;
             var txtServerURLLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderManagementBulkAction.txtServerURL")
             {
              Id = "ServerURLLabel",
              Controller = this,
              Text = noneLabelTextValueWrapper,
             };
             _txtServerURL.AssociatedLabel = txtServerURLLabel;
             // Stored under "txtServerURL", which matches the Id and the node identifier Name set
             // above.
             ViewData[_txtServerURL.Name] = _txtServerURL;
            }
        }
                
        /// <summary>
        /// Builds a select instead of a text box. It sets no Value; the options come from
        /// Model.TimeStampModess through an item creator, and the current choice is expressed by
        /// each option's Selected flag.
        /// </summary>
        public virtual void InitializeTimeStampModeElement()
        {
            if (_selTimeStampMode == null)
            {
             Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
             // For each item, the option text is the enum name from ToString and the submitted
             // value is its integer cast, so an item whose integer is 2 posts "2". Selected is
             // true only when the criterion HasValue and equals the item, so with no criterion set
             // no option is selected.
             _selTimeStampMode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Tsaproxy.TSAProviderManagementBulkAction.selTimeStampMode")
             {
              Controller = this,
              Id = "selTimeStampMode",
              Name = "selTimeStampMode",
              ValueNode = () => { return Model.SearchCriteria.Value.TimeStampMode; },
              HelpText = emptyStringWrapper,
              Title = emptyStringWrapper,
              LoadMSDropdownScript = false,
              DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Down,
             ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TimeStampModesValueNode, System.Nullable< AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract>>(Model.TimeStampModess, (itemTimeStampMode) => { return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.Tsaproxy.TimeStampModes." + itemTimeStampMode.Value.ToString())
             {
              Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemTimeStampMode.Value.ToString()),
              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemTimeStampMode.Value).ToString()),
              Selected = Model.SearchCriteria.Value.TimeStampMode.HasValue && Model.SearchCriteria.Value.TimeStampMode.Value.Equals(itemTimeStampMode.Value),
             }; }),
             };
             // The option resource keys built above start with
             // "Community.Tsaproxy.TimeStampModes.", the same code recorded here in
             // IncludedScreenCodes.
             IncludedScreenCodes.AddIfNew("Community.Tsaproxy.TimeStampModes");
             var noneLabelTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Time Stamp Mode");
             var selTimeStampModeLabelNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TimeStampMode)
             {
              Name = "selTimeStampMode",
              Label = noneLabelTextValueWrapper,
             };
             // TimeStampMode is used both as a nullable holder, through HasValue and Value in the
             // option selection, and as a node that takes a NodeId here.
             Model.SearchCriteria.Value.TimeStampMode.NodeId = selTimeStampModeLabelNodeIdentifier;
             var selTimeStampModeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderManagementBulkAction.selTimeStampMode")
             {
              Id = "TimeStampModeLabel",
              Controller = this,
              Text = noneLabelTextValueWrapper,
             };
             _selTimeStampMode.AssociatedLabel = selTimeStampModeLabel;
             // Stored under "selTimeStampMode". The select's items are produced by the ItemCreator
             // rather than fixed at this point.
             ViewData[_selTimeStampMode.Name] = _selTimeStampMode;
            }
        }
    }
}
