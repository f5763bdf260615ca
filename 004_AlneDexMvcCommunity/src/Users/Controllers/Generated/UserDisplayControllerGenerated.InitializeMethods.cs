/*
 * Builds, on first use, part of the user display view's element tree: the time zone drop-down, the
 * third cell of the first settings row, the second settings row with its cells, and the default
 * language label. Each Initialize method checks its backing field for null, creates the element
 * with this controller as owner and a parent read from another field, and stores it. Parents then
 * call their children's initializers and add the results, so a parent's field must be set before
 * its children are built. Later calls leave already-built elements untouched.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.Mvc.Community.Users.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Handlers;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Composite;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc;
    
    
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        #region Initialize Methods
        /// <summary>
        /// Initializes the generated element.
        /// </summary>
        public virtual void InitializeSelectTimeZonesElement()
        {
            // The null guard makes the method idempotent, so parents can call it freely without
            // creating a second select.
            if ((_selSelectTimeZones == null))
            {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper emptyTextWrapper = new StringValueWrapper("");
                // The parent is cell 2 of row 1 as it is stored at this moment. The time zone list
                // is fetched from the model once, here. Each entry becomes an option whose text is
                // its description and whose value is its code. Selected is true only when the
                // user's time zone code has a value equal to that entry's code, so a user without
                // a time zone gets no preselected option.
                MVCViewSelect generatedSelectTimeZonesElement = new MVCViewSelect("Community.Users.UserDisplay.selSelectTimeZones")
                {
                    Controller = this,
                    Id = "selSelectTimeZones",
                    Name = "selSelectTimeZones",
                    ValueNode = (() => Model.UserToDisplay.Value.TimeZoneRefDataCode),
                    ParentElement = _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell2,
                    HelpText = emptyTextWrapper,
                    Title = emptyTextWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TimeZoneRefDataModelValueNode, TimeZoneRefDataModel>(Model.GetTimeZonesRefDataList(), new MVCViewOptionValueNodeCreator<TimeZoneRefDataModelValueNode, TimeZoneRefDataModel>((item) => new MVCViewOption(null)
                    {
                        Text = new StringValueWrapper(item.Value.Description.Value),
                        Value = item.Value.Code,
                        Selected = (Model.UserToDisplay.Value.TimeZoneRefDataCode.HasValue && Model.UserToDisplay.Value.TimeZoneRefDataCode.Value.Equals(item.Value.Code.Value))
                    }))
                };
                _selSelectTimeZones = generatedSelectTimeZonesElement;
                // The label is taken from its field as it stands now, so the label's initializer
                // has to run first for the two to be linked.
                _selSelectTimeZones.AssociatedLabel = _lblSelectTimeZonesLabel;
                // The identifier is attached only when the user is present and the time zone node
                // is non-null and enabled. Otherwise the node's NodeId is not touched here.
                if (((Model.UserToDisplay.HasValue && (Model.UserToDisplay.Value.TimeZoneRefDataCode != null)) 
                            && Model.UserToDisplay.Value.TimeZoneRefDataCode.IsEnabled))
                {
                    // This ties the model's time zone node to the element name
                    // "selSelectTimeZones", a display label and the same sentence code that was
                    // passed to the select's constructor.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.TimeZoneRefDataCode);
                    nodeIdentifier.Name = "selSelectTimeZones";
                    nodeIdentifier.Label = new StringValueWrapper("Time Zone");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.selSelectTimeZones");
                    Model.UserToDisplay.Value.TimeZoneRefDataCode.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initializes the generated element.
        /// </summary>
        public virtual void InitializeUserInformationSettingsFieldSetSettingsTableRow1Cell3Element()
        {
            // Cell 3 of row 1 uses the Validation style and gets no ChildElements collection here.
            if ((_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell3 == null))
            {
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsSettingsFieldSet_tblSettingsTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1
                };
            }
        }
        
        /// <summary>
        /// Initializes the generated element.
        /// </summary>
        public virtual void InitializeUserInformationSettingsFieldSetSettingsTableRow2Element()
        {
            if ((_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2 == null))
            {
                // IsVisible is a delegate that is re-evaluated against the model each time it is
                // read. The row is hidden while isCompanyDefaultSettings is true and shown when it
                // is false.
                MVCViewTableRow generatedTrSettingsRowElement = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsSettingsFieldSet_tblSettingsTable_trRow2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !(Model.UserToDisplay.Value.isCompanyDefaultSettings.Value)),
                    ParentElement = _tdUserInformationFdsSettingsFieldSetTblSettingsTable
                };
                // The row is stored in its field before the cell initializers run, so each cell
                // picks it up as its ParentElement.
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2 = generatedTrSettingsRowElement;
                // A new cell collection is created, and the three Add calls below fix the column
                // order as cell 1, 2, 3.
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeUserInformationSettingsFieldSetSettingsTableRow2Cell1Element();
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2.Cells.Add(_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell1);
                this.InitializeUserInformationSettingsFieldSetSettingsTableRow2Cell2Element();
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2.Cells.Add(_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell2);
                this.InitializeUserInformationSettingsFieldSetSettingsTableRow2Cell3Element();
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2.Cells.Add(_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the generated element.
        /// </summary>
        public virtual void InitializeUserInformationSettingsFieldSetSettingsTableRow2Cell1Element()
        {
            if ((_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell1 == null))
            {
                // ChildElements is created here so the label can be added to it afterwards.
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsSettingsFieldSet_tblSettingsTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell's field is already assigned at this point, so the label reads this cell
                // as its parent.
                this.InitializeLanguageLabelElement();
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell1.ChildElements.Add(_lblLanguageLabel);
            }
        }
        
        /// <summary>
        /// Initializes the generated element.
        /// </summary>
        public virtual void InitializeLanguageLabelElement()
        {
            if ((_lblLanguageLabel == null))
            {
                // AddIfNew registers the screen code only once, however many elements request it.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                // The sentence code and AssociatedElementId both point at the language select, not
                // at the label itself.
                MVCViewLabel generatedlblLanguageLabelElement = new MVCViewLabel("Community.Users.UserDisplay.selLanguage")
                {
                    Controller = this,
                    Id = "lblLanguageLabel",
                    Text = new StringValueWrapper("Default Language"),
                    ParentElement = _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell1,
                    AssociatedElementId = "selLanguage"
                };
                _lblLanguageLabel = generatedlblLanguageLabelElement;
                // This block runs only when Text is a StringFormatValueWrapper. It exposes the
                // format's argument values to the page.
                if ((_lblLanguageLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper labelFormat = (_lblLanguageLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in labelFormat.Values)
                    {
                        // Each format value becomes an object with an empty Key and the value's
                        // text, or an empty string when it has none. For example, values "5" and
                        // an empty wrapper give [{Key:"",Value:"5"},{Key:"",Value:""}].
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    // The list is serialized for safe use inside an HTML attribute and stored on
                    // the label as data-sentencevalues.
                    _lblLanguageLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the generated element.
        /// </summary>
        public virtual void InitializeUserInformationSettingsFieldSetSettingsTableRow2Cell2Element()
        {
            if ((_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell2 == null))
            {
                // Cell 2 of row 2 uses the Field style and hosts the language select.
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsSettingsFieldSet_tblSettingsTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell's field is set before this call, so the select can read it as its
                // parent. The select is then added from _selLanguage once its initializer has
                // filled that field.
                this.InitializeLanguageElement();
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell2.ChildElements.Add(_selLanguage);
            }
        }
        #endregion
    }
}
