/*
 * Lazily builds the settings part of a user edit page's view element tree: a div holding a form
 * table whose rows each have a label cell, a field cell and a validation cell. Each Initialize
 * method returns at once if its backing field is already set. Otherwise it creates the element
 * with this controller and its parent field, then calls each child initializer in order and adds
 * the field that call filled. A parent's field is assigned before its children are built, because
 * each child copies that field into its ParentElement when it is constructed.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace      AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated
    {
        public virtual void InitializeSettingsElement()
        {
            // The null check makes the call idempotent, so repeated calls keep the same div and
            // never add its child a second time.
            if (Object.ReferenceEquals(_divSettings, null))
            {
                // ParentElement copies whatever the outer section cell field holds at this moment,
                // so that cell should be built before this method runs.
                _divSettings = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divSettings",
                    ParentElement = _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1TdCell1
                };

                // The collection has to exist before any child is added to it.
                _divSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child initializer fills _divSettingsTblTableSettings, and the next line adds
                // that field, so these two calls must stay in this order.
                this.InitializeSettingsTableSettingsElement();
                _divSettings.ChildElements.Add(_divSettingsTblTableSettings);
            }
        }

        public virtual void InitializeSettingsTableSettingsElement()
        {
            if (Object.ReferenceEquals(_divSettingsTblTableSettings, null))
            {
                // IsVisible is a delegate, so it is evaluated whenever visibility is read rather
                // than once here. The table is hidden when the current user's
                // isCompanyDefaultSettings value is true and shown when it is false.
                _divSettingsTblTableSettings = new MVCViewTable
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings",
                    CssClass = "Form",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return !this.Model.CurrentUser.Value.isCompanyDefaultSettings.Value; }),
                    ParentElement = _divSettings
                };

                // The rows are created and added in order, rows 1 through 4, which fixes their
                // order in the table.
                _divSettingsTblTableSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeSettingsTableSettingsRow1Element();
                _divSettingsTblTableSettings.ChildElements.Add(_divSettingsTblTableSettingsTrRow1);

                this.InitializeSettingsTableSettingsRow2Element();
                _divSettingsTblTableSettings.ChildElements.Add(_divSettingsTblTableSettingsTrRow2);

                this.InitializeSettingsTableSettingsRow3Element();
                _divSettingsTblTableSettings.ChildElements.Add(_divSettingsTblTableSettingsTrRow3);

                this.InitializeSettingsTableSettingsRow4Element();
                _divSettingsTblTableSettings.ChildElements.Add(_divSettingsTblTableSettingsTrRow4);
            }
        }

        public virtual void InitializeSettingsTableSettingsRow1Element()
        {
            if (Object.ReferenceEquals(_divSettingsTblTableSettingsTrRow1, null))
            {
                // A row holds its cells in a Cells collection rather than in ChildElements.
                _divSettingsTblTableSettingsTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow1",
                    ParentElement = _divSettingsTblTableSettings
                };

                _divSettingsTblTableSettingsTrRow1.Cells = new MVCViewTableCellCollection();

                // The cells follow the label, field, validation order used by every row in this
                // table.
                this.InitializeSettingsTableSettingsRow1Cell1Element();
                _divSettingsTblTableSettingsTrRow1.Cells.Add(_divSettingsTblTableSettingsTrRow1TdCell1);

                this.InitializeSettingsTableSettingsRow1Cell2Element();
                _divSettingsTblTableSettingsTrRow1.Cells.Add(_divSettingsTblTableSettingsTrRow1TdCell2);

                this.InitializeSettingsTableSettingsRow1Cell3Element();
                _divSettingsTblTableSettingsTrRow1.Cells.Add(_divSettingsTblTableSettingsTrRow1TdCell3);
            }
        }

        public virtual void InitializeSettingsTableSettingsRow1Cell1Element()
        {
            if (Object.ReferenceEquals(_divSettingsTblTableSettingsTrRow1TdCell1, null))
            {
                // The "Label" cell holds only the row's caption label.
                _divSettingsTblTableSettingsTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _divSettingsTblTableSettingsTrRow1
                };

                _divSettingsTblTableSettingsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeTimeZoneGenElement();
                _divSettingsTblTableSettingsTrRow1TdCell1.ChildElements.Add(_lblTimeZoneGen);
            }
        }

        public virtual void InitializeTimeZoneGenElement()
        {
            if (Object.ReferenceEquals(_lblTimeZoneGen, null))
            {
                // A single wrapper serves as HelpText, Title and Text, so all three show "Time
                // Zone".
                var lblTimeZoneGen_HelpTextValue = new StringValueWrapper("Time Zone");
                _lblTimeZoneGen = new MVCViewLabel("Community.Users.UserEdit.lblTimeZoneGen")
                {
                    Controller = this,
                    Id = "lblTimeZoneGen",
                    ParentElement = _divSettingsTblTableSettingsTrRow1TdCell1,
                    HelpText = lblTimeZoneGen_HelpTextValue,
                    Title = lblTimeZoneGen_HelpTextValue,
                    Text = lblTimeZoneGen_HelpTextValue
                };
                // The data-sentencevalues attribute is written only when the label's text is a
                // StringFormatValueWrapper. Each format value becomes an object with an empty
                // regex and its value, and a value that is missing becomes an empty string. For
                // example, format values "a" and one without a value give [{regex:"", value:"a"},
                // {regex:"", value:""}].
                if (_lblTimeZoneGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var formatValueWrapper = _lblTimeZoneGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
                        values.Add(new
                            {
                                regex = "",
                                value = valueWrapper.HasValue ? valueWrapper.Value : ""
                            });;
                    // The list is serialized into a form that can be placed inside an HTML
                    // attribute.
                    _lblTimeZoneGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeSettingsTableSettingsRow1Cell2Element()
        {
            if (Object.ReferenceEquals(_divSettingsTblTableSettingsTrRow1TdCell2, null))
            {
                // The "Field" cell holds the input control for the row.
                _divSettingsTblTableSettingsTrRow1TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _divSettingsTblTableSettingsTrRow1
                };

                _divSettingsTblTableSettingsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The select field must be set before it is added to the cell.
                this.InitializeSelectTimeZonesElement();
                _divSettingsTblTableSettingsTrRow1TdCell2.ChildElements.Add(_selSelectTimeZones);
            }
        }

        public virtual void InitializeSelectTimeZonesElement()
        {
            if (Object.ReferenceEquals(_selSelectTimeZones, null))
            {
                // The select's help text and title share this empty wrapper.
                var selSelectTimeZones_HelpTextValue = new StringValueWrapper("");
                // ValueNode is a lambda, so the user's time-zone code node is read each time it is
                // called. GetTimeZonesRefDataList, by contrast, is called once, here, to feed the
                // item creator. Each option takes the item's description as its text and the
                // item's code as its value. An option is selected only when the user's code has a
                // value equal to the item's code, so a user with no time-zone code gets no
                // selected option.
                _selSelectTimeZones = new MVCViewSelect("Community.Users.UserEdit.selSelectTimeZones")
                {
                    Controller = this,
                    Id = "selSelectTimeZones",
                    Name = "selSelectTimeZones",
                    ValueNode = () => { return this.Model.CurrentUser.Value.TimeZoneRefDataCode; },
                    ParentElement = _divSettingsTblTableSettingsTrRow1TdCell2,
                    HelpText = selSelectTimeZones_HelpTextValue,
                    Title = selSelectTimeZones_HelpTextValue,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel>(this.Model.GetTimeZonesRefDataList(), new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel>((Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode item) => { return new MVCViewOption { Text = new StringValueWrapper(item.Value.Description.Value), Value = item.Value.Code, Selected = this.Model.CurrentUser.Value.TimeZoneRefDataCode.HasValue && this.Model.CurrentUser.Value.TimeZoneRefDataCode.Value.Equals(item.Value.Code.Value) }; })),
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto
                };

                // The identifier wraps the user's time-zone code node and takes the select's name.
                // It is then stored back on that node as NodeId, so the node can be traced to this
                // control.
                var selSelectTimeZones_AssociatedLabelNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.TimeZoneRefDataCode);
                selSelectTimeZones_AssociatedLabelNodeIdentifier.Name = "selSelectTimeZones";
                this.Model.CurrentUser.Value.TimeZoneRefDataCode.NodeId = selSelectTimeZones_AssociatedLabelNodeIdentifier;
                // This label text belongs to the identifier, and the label built next reuses the
                // same wrapper.
                selSelectTimeZones_AssociatedLabelNodeIdentifier.Label = new StringValueWrapper("Time Zone");

                // The associated label gets its own Id and is attached through AssociatedLabel
                // rather than added to a ChildElements collection. No ParentElement is set on it.
                var selSelectTimeZones_AssociatedLabel = new MVCViewLabel("Community.Users.UserEdit.selSelectTimeZones") { Id = "SelectTimeZonesLabel", Controller = this, Text = selSelectTimeZones_AssociatedLabelNodeIdentifier.Label };
                _selSelectTimeZones.AssociatedLabel = selSelectTimeZones_AssociatedLabel;
            }
        }

        public virtual void InitializeSettingsTableSettingsRow1Cell3Element()
        {
            if (Object.ReferenceEquals(_divSettingsTblTableSettingsTrRow1TdCell3, null))
            {
                // The validation cell gets no ChildElements collection here and has no children
                // added.
                _divSettingsTblTableSettingsTrRow1TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _divSettingsTblTableSettingsTrRow1
                };
            }
        }

        public virtual void InitializeSettingsTableSettingsRow2Element()
        {
            if (Object.ReferenceEquals(_divSettingsTblTableSettingsTrRow2, null))
            {
                // Row 2 repeats row 1's shape, with the default-language caption and its field.
                _divSettingsTblTableSettingsTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow2",
                    ParentElement = _divSettingsTblTableSettings
                };

                _divSettingsTblTableSettingsTrRow2.Cells = new MVCViewTableCellCollection();

                // Each cell initializer fills its field before the following Add reads it.
                this.InitializeSettingsTableSettingsRow2Cell1Element();
                _divSettingsTblTableSettingsTrRow2.Cells.Add(_divSettingsTblTableSettingsTrRow2TdCell1);

                this.InitializeSettingsTableSettingsRow2Cell2Element();
                _divSettingsTblTableSettingsTrRow2.Cells.Add(_divSettingsTblTableSettingsTrRow2TdCell2);

                this.InitializeSettingsTableSettingsRow2Cell3Element();
                _divSettingsTblTableSettingsTrRow2.Cells.Add(_divSettingsTblTableSettingsTrRow2TdCell3);
            }
        }

        public virtual void InitializeSettingsTableSettingsRow2Cell1Element()
        {
            if (Object.ReferenceEquals(_divSettingsTblTableSettingsTrRow2TdCell1, null))
            {
                // The label cell for the default-language row.
                _divSettingsTblTableSettingsTrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _divSettingsTblTableSettingsTrRow2
                };

                _divSettingsTblTableSettingsTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeDefaultLanguageTextElement();
                _divSettingsTblTableSettingsTrRow2TdCell1.ChildElements.Add(_lblDefaultLanguageText);
            }
        }

        public virtual void InitializeDefaultLanguageTextElement()
        {
            if (Object.ReferenceEquals(_lblDefaultLanguageText, null))
            {
                // As with the time-zone label, one wrapper supplies HelpText, Title and Text, all
                // "Default Language".
                var lblDefaultLanguageText_HelpTextValue = new StringValueWrapper("Default Language");
                _lblDefaultLanguageText = new MVCViewLabel("Community.Users.UserEdit.lblDefaultLanguageText")
                {
                    Controller = this,
                    Id = "lblDefaultLanguageText",
                    ParentElement = _divSettingsTblTableSettingsTrRow2TdCell1,
                    HelpText = lblDefaultLanguageText_HelpTextValue,
                    Title = lblDefaultLanguageText_HelpTextValue,
                    Text = lblDefaultLanguageText_HelpTextValue
                };
                // Same rule as the time-zone label: sentence values are serialized only for a
                // format wrapper, and each missing value becomes an empty string.
                if (_lblDefaultLanguageText.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var formatValueWrapper = _lblDefaultLanguageText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
                        values.Add(new
                            {
                                regex = "",
                                value = valueWrapper.HasValue ? valueWrapper.Value : ""
                            });;
                    _lblDefaultLanguageText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeSettingsTableSettingsRow2Cell2Element()
        {
            if (Object.ReferenceEquals(_divSettingsTblTableSettingsTrRow2TdCell2, null))
            {
                // The field cell for the default-language row.
                _divSettingsTblTableSettingsTrRow2TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _divSettingsTblTableSettingsTrRow2
                };

                // The collection is created before InitializeLanguageElement runs, because the
                // next line adds the _selLanguage field to it.
                _divSettingsTblTableSettingsTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeLanguageElement();
                _divSettingsTblTableSettingsTrRow2TdCell2.ChildElements.Add(_selLanguage);
            }
        }
    }
}
