/*
 * Builds, on first request, the search controls of the ad type management screen: a free-text box,
 * a name box, a format dropdown and a yes/no radio group. Each one is bound to a node of
 * Model.SearchCriteria.Value. Each initializer creates its control only while the backing field is
 * still null, so later calls reuse the first instance. It then pairs the control with a label
 * linked to the model node through a node identifier and stores it in ViewData under its Id for
 * the views. Model and SearchCriteria.Value must be set before any initializer runs, because each
 * one reads them at once.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel>
    {
        #region Element Initialization

        #region Element AllWords2SearchAdvanced
        /// <summary>
        /// Will initialize _txtAllWords2SearchAdvanced
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null check makes the call idempotent: a second call leaves the existing control,
            // its label and its ViewData entry untouched.
            if (_txtAllWords2SearchAdvanced == null)
            {
                #region Control Instantiation

                #region Default Text Controls
                // One empty wrapper instance is shared by HelpText and Title, so both start blank.
                StringValueWrapper defaultTextControl = new StringValueWrapper("");
                #endregion


                // ValueNode is a lambda that reads the current Model each time it is invoked,
                // whereas Value holds the node read at this moment; MaxLength limits the entry to
                // 80 characters.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Advertising.AdTypeManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = defaultTextControl,
                    Title = defaultTextControl,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                #endregion

                #region Managed Label Creation
                // The identifier wraps the model node and is then stored back on it as NodeId, so
                // the node and its label reach each other; Name matches the text box Name to tie
                // the label to this control.
                var labelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                labelIdentifier.Name = "txtAllWords2SearchAdvanced";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = labelIdentifier;
                labelIdentifier.Label = new StringValueWrapper("...all these words");
                // Text is assigned the identifier's own Label wrapper object, so the label and the
                // identifier share one wrapper.
                MVCViewLabel AllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Advertising.AdTypeManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = labelIdentifier.Label
                };
                _txtAllWords2SearchAdvanced.AssociatedLabel = AllWords2SearchAdvancedLabel;
                #endregion

                #region Bindings for txtAllWords2SearchAdvanced
                // The ViewData key equals the control Id, and that key is how the view finds the
                // control.
                ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
                #endregion
            }
        }
        #endregion

        #region Element Name
        /// <summary>
        /// Will initialize _txtName
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                #region Control Instantiation

                #region Default Text Controls
                StringValueWrapper defaultTextControl = new StringValueWrapper("");
                #endregion


                // Follows the same pattern as the words box, bound to SearchCriteria Name and
                // limited to 100 characters.
                _txtName = new MVCViewTextBox("Community.Advertising.AdTypeManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.SearchCriteria.Value.Name,
                    HelpText = defaultTextControl,
                    Title = defaultTextControl,
                    Value = Model.SearchCriteria.Value.Name,
                    MaxLength = 100
                };
                #endregion

                #region Managed Label Creation
                var labelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                labelIdentifier.Name = "txtName";
                Model.SearchCriteria.Value.Name.NodeId = labelIdentifier;
                labelIdentifier.Label = new StringValueWrapper("Name");
                // This label's sentence code sits under the AdTypeManagementBulkAction prefix,
                // while the text box's code sits under AdTypeManagement.
                MVCViewLabel NameLabel = new MVCViewLabel("Community.Advertising.AdTypeManagementBulkAction.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = labelIdentifier.Label
                };
                _txtName.AssociatedLabel = NameLabel;
                #endregion

                #region Bindings for txtName
                ViewData["txtName"] = this._txtName;
                #endregion
            }
        }
        #endregion

        #region Element Format
        /// <summary>
        /// Will initialize _selFormat
        /// </summary>
        public virtual void InitializeFormatElement()
        {
            if (_selFormat == null)
            {
                #region Control Instantiation

                #region Default Text Controls
                StringValueWrapper defaultTextControl = new StringValueWrapper("");
                #endregion


                // The options come from Model.AdTypeFormatTypes through the item creator below,
                // and the dropdown script is not loaded for this select.
                _selFormat = new MVCViewSelect("Community.Advertising.AdTypeManagement.selFormat")
                {
                    Controller = this,
                    Id = "selFormat",
                    Name = "selFormat",
                    ValueNode = () => Model.SearchCriteria.Value.Format,
                    HelpText = defaultTextControl,
                    Title = defaultTextControl,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Left,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AdTypeFormatTypeValueNode, AdTypeFormatTypeDataContract?>(Model.AdTypeFormatTypes, (AdTypeFormatTypeValueNode itemFormat) =>
                    {
                        // For each format, the code and the text use its string form, and the
                        // option value is its integer cast as a string; for example, a format
                        // whose cast gives 3 posts "3". The option is selected only when criteria
                        // Format has a value equal to this item's value, so an unset Format
                        // selects none.
                        return new MVCViewOption("Community.Advertising.AdTypeFormatType." + itemFormat.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemFormat.Value.ToString()),
                            Value = new StringValueWrapper(((int)(itemFormat.Value.Value)).ToString()),
                            Selected = Model.SearchCriteria.Value.Format.HasValue && Model.SearchCriteria.Value.Format.Value.Equals(itemFormat.Value)
                        };
                    })
                };
                #endregion

                #region Managed Screen Model Preparation

                #region Included Screens
                // Registers the screen code that is also the prefix of every option sentence code
                // above; AddIfNew leaves the list unchanged if the code is already present.
                IncludedScreenCodes.AddIfNew("Community.Advertising.AdTypeFormatType");
                #endregion
                #endregion

                #region Managed Label Creation
                // This wires the same two-way link between node and label as the text boxes do,
                // here for the nullable Format criterion.
                var labelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Format);
                labelIdentifier.Name = "selFormat";
                Model.SearchCriteria.Value.Format.NodeId = labelIdentifier;
                labelIdentifier.Label = new StringValueWrapper("Format");
                MVCViewLabel FormatLabel = new MVCViewLabel("Community.Advertising.AdTypeManagementBulkAction.selFormat")
                {
                    Id = "FormatLabel",
                    Controller = this,
                    Text = labelIdentifier.Label
                };
                _selFormat.AssociatedLabel = FormatLabel;
                #endregion

                #region Bindings for selFormat
                // Publishes the select under its Id, matching the key pattern of the other
                // elements.
                ViewData["selFormat"] = this._selFormat;
                #endregion
            }
        }
        #endregion

        #region Element DisplayTextOnly
        /// <summary>
        /// Will initialize _rdbgDisplayTextOnly
        /// </summary>
        public virtual void InitializeDisplayTextOnlyElement()
        {
            if (_rdbgDisplayTextOnly == null)
            {
                #region Control Instantiation

                #region Default Text Controls
                StringValueWrapper defaultTextControl = new StringValueWrapper("");
                #endregion


                // The group's own sentence code is the false-text code; its items are assigned on
                // the next line because the creator needs the finished group instance.
                _rdbgDisplayTextOnly = new MVCViewRadioButtonGroup("Community.Advertising.AdTypeManagement.rdbgDisplayTextOnlyFalseText")
                {
                    Controller = this,
                    Id = "rdbgDisplayTextOnly",
                    Name = "rdbgDisplayTextOnly",
                    ValueNode = () => Model.SearchCriteria.Value.DisplayTextOnly,
                    HelpText = defaultTextControl,
                    Title = defaultTextControl
                };
                // The boolean creator builds the Yes and No options, each with its own sentence
                // code, against the DisplayTextOnly node, so the chosen option follows that node's
                // true or false value.
                _rdbgDisplayTextOnly.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgDisplayTextOnly, Model.SearchCriteria.Value.DisplayTextOnly, trueText: new StringValueWrapper("Yes"), falseText: new StringValueWrapper("No"), trueSentenceCode: "Community.Advertising.AdTypeManagement.rdbgDisplayTextOnlyTrueText", falseSentenceCode: "Community.Advertising.AdTypeManagement.rdbgDisplayTextOnlyFalseText");
                #endregion

                #region Managed Label Creation
                var labelIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DisplayTextOnly);
                labelIdentifier.Name = "rdbgDisplayTextOnly";
                Model.SearchCriteria.Value.DisplayTextOnly.NodeId = labelIdentifier;
                // The label text is the plain property name rather than a phrase as with the other
                // elements.
                labelIdentifier.Label = new StringValueWrapper("DisplayTextOnly");
                MVCViewLabel DisplayTextOnlyLabel = new MVCViewLabel("Community.Advertising.AdTypeManagementBulkAction.rdbgDisplayTextOnly")
                {
                    Id = "DisplayTextOnlyLabel",
                    Controller = this,
                    Text = labelIdentifier.Label
                };
                _rdbgDisplayTextOnly.AssociatedLabel = DisplayTextOnlyLabel;
                #endregion

                #region Bindings for rdbgDisplayTextOnly
                // Publishes the radio group under its Id, so all four controls are reachable from
                // ViewData once their initializers have run.
                ViewData["rdbgDisplayTextOnly"] = this._rdbgDisplayTextOnly;
                #endregion
            }
        }
        #endregion
        #endregion
    }
}
