/*
 * Builds part of the user display view's element tree on demand: a settings row of three cells (a
 * label, a checkbox bound to the displayed user's isCompanyDefaultSettings flag, and an empty
 * validation cell), and the first row of a second settings table, which is shown only while that
 * flag is false. Each Initialize method creates its element only when the backing field is still
 * null. It sets the controller, id and parent, then calls the child initializers and adds the
 * resulting fields to its collection. A child reads its parent's field for ParentElement, so each
 * parent field is assigned before its child initializers run. The fields are shared across the
 * partial class, so a parent field that has not yet been set leaves ParentElement null.
 */
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{        
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// The null check makes repeated calls do nothing, so the row, its collection and its cells
        /// are built once per controller instance, and the cells are added in the order 1, 2, 3.
        /// </summary>
        public virtual void InitializeSettingsDivComDefTableDivRow1Element()
        {
            if ((_divSettingsDivTblComDefTableTrDivRow1 == null))
            {
                // ParentElement takes whatever _divSettingsDivTblComDefTable holds at this moment;
                // it is not updated if that table is built later.
                this._divSettingsDivTblComDefTableTrDivRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divSettingsDiv_tblComDefTable_trDivRow1",
                    ParentElement = this._divSettingsDivTblComDefTable,
                };
                // The collection is created before any cell initializer runs, so the Add calls
                // below always have a target.
                this._divSettingsDivTblComDefTableTrDivRow1.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell built here gets
                // this row as its ParentElement.
                this.InitializeSettingsDivComDefTableDivRow1DivCell1Element();
                // If cell 1 was already built by an earlier direct call, its initializer skips and
                // the existing cell is added here, so a cell can end up in this collection only
                // through this method.
                this._divSettingsDivTblComDefTableTrDivRow1.Cells.Add(_divSettingsDivTblComDefTableTrDivRow1TdDivCell1);
                this.InitializeSettingsDivComDefTableDivRow1DivCell2Element();
                this._divSettingsDivTblComDefTableTrDivRow1.Cells.Add(_divSettingsDivTblComDefTableTrDivRow1TdDivCell2);
                this.InitializeSettingsDivComDefTableDivRow1DivCell3Element();
                // Cell 3 is added with no children; it is the validation column.
                this._divSettingsDivTblComDefTableTrDivRow1.Cells.Add(_divSettingsDivTblComDefTableTrDivRow1TdDivCell3);
            }
        }
        
        /// <summary>
        /// Label column of the row; after creating the cell it builds its single label child and
        /// adds it.
        /// </summary>
        public virtual void InitializeSettingsDivComDefTableDivRow1DivCell1Element()
        {
            if ((_divSettingsDivTblComDefTableTrDivRow1TdDivCell1 == null))
            {
                this._divSettingsDivTblComDefTableTrDivRow1TdDivCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divSettingsDiv_tblComDefTable_trDivRow1_tdDivCell1",
                    CssClass = "Label",
                    ParentElement = this._divSettingsDivTblComDefTableTrDivRow1,
                };
                this._divSettingsDivTblComDefTableTrDivRow1TdDivCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeUseMyCompanyDefaultGenElement();
                this._divSettingsDivTblComDefTableTrDivRow1TdDivCell1.ChildElements.Add(_lblUseMyCompanyDefaultGen);
            }
        }
        
        /// <summary>
        /// One StringValueWrapper instance is shared by HelpText, Title and Text, so all three show
        /// the same string.
        /// </summary>
        public virtual void InitializeUseMyCompanyDefaultGenElement()
        {
            if ((_lblUseMyCompanyDefaultGen == null))
            {
                StringValueWrapper __Value = new StringValueWrapper("Use my Company Default");
                this._lblUseMyCompanyDefaultGen = new MVCViewLabel("Community.Users.UserDisplay.lblUseMyCompanyDefaultGen")
                {
                    Controller = this,
                    Id = "lblUseMyCompanyDefaultGen",
                    ParentElement = this._divSettingsDivTblComDefTableTrDivRow1TdDivCell1,
                    HelpText = __Value,
                    Title = __Value,
                    Text = __Value,
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. Each of its
                // Values becomes one entry whose FirstModelParameter is empty and whose
                // SecondModelParameter is the value, or empty when the wrapper has none. For
                // example, a value "x" and an empty wrapper give two entries, with "x" and "" as
                // their second parameters.
                if ((_lblUseMyCompanyDefaultGen.Text as StringFormatValueWrapper) != null)
                {
                    List<object> __dataModels = new List<object>();
                    StringFormatValueWrapper __valueWrapper = _lblUseMyCompanyDefaultGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> __valueWrapperParam in __valueWrapper.Values)
                    {
                        __dataModels.Add(new
                        {
                            FirstModelParameter = string.Empty,
                            SecondModelParameter = __valueWrapperParam.HasValue ? __valueWrapperParam.Value : string.Empty,});
                    }
                    // The entries are serialized into the data-sentencevalues HTML attribute, one
                    // array element per format value, in the order of Values.
                    _lblUseMyCompanyDefaultGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__dataModels);
                }
            }
        }
        
        /// <summary>
        /// Field column of the row; it holds only the company-default checkbox.
        /// </summary>
        public virtual void InitializeSettingsDivComDefTableDivRow1DivCell2Element()
        {
            if ((_divSettingsDivTblComDefTableTrDivRow1TdDivCell2 == null))
            {
                this._divSettingsDivTblComDefTableTrDivRow1TdDivCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divSettingsDiv_tblComDefTable_trDivRow1_tdDivCell2",
                    CssClass = "Field",
                    ParentElement = this._divSettingsDivTblComDefTableTrDivRow1,
                };
                this._divSettingsDivTblComDefTableTrDivRow1TdDivCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializechkUseDefaultElement();
                this._divSettingsDivTblComDefTableTrDivRow1TdDivCell2.ChildElements.Add(_chkchkUseDefault);
            }
        }
        
        /// <summary>
        /// Builds the checkbox that shows and edits the displayed user's isCompanyDefaultSettings
        /// node.
        /// </summary>
        public virtual void InitializechkUseDefaultElement()
        {
            if ((_chkchkUseDefault == null))
            {
                // The help text and title are an empty string, so the checkbox carries no tooltip
                // text of its own.
                StringValueWrapper __Value = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.UserToDisplay.Value is read each time the node
                // is requested, not when the checkbox is constructed.
                this._chkchkUseDefault = new MVCViewCheckBox("Community.Users.UserDisplay.chkchkUseDefault")
                {
                    Controller = this,
                    Id = "chkchkUseDefault",
                    Name = "chkchkUseDefault",
                    ValueNode = () => (Model.UserToDisplay.Value.isCompanyDefaultSettings),
                    ParentElement = this._divSettingsDivTblComDefTableTrDivRow1TdDivCell2,
                    HelpText = __Value,
                    Title = __Value,
                };
                // The node identifier is attached only when a user is present, its flag node is
                // non-null and the node is enabled. Otherwise the node keeps whatever NodeId it
                // already had.
                if (((Model.UserToDisplay.HasValue && (Model.UserToDisplay.Value.isCompanyDefaultSettings != null)) 
                            && Model.UserToDisplay.Value.isCompanyDefaultSettings.IsEnabled))
                {
                    MVCViewElementNodeIdentifier __nodeIdentifier5 = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.isCompanyDefaultSettings);
                    // The identifier name matches the checkbox's Name and Id, "chkchkUseDefault",
                    // which ties the model node to this input.
                    __nodeIdentifier5.Name = "chkchkUseDefault";
                    Model.UserToDisplay.Value.isCompanyDefaultSettings.NodeId = __nodeIdentifier5;
                }
            }
        }
        
        /// <summary>
        /// Validation column: unlike cells 1 and 2, it gets no ChildElements collection here, so it
        /// is left without children.
        /// </summary>
        public virtual void InitializeSettingsDivComDefTableDivRow1DivCell3Element()
        {
            if ((_divSettingsDivTblComDefTableTrDivRow1TdDivCell3 == null))
            {
                this._divSettingsDivTblComDefTableTrDivRow1TdDivCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divSettingsDiv_tblComDefTable_trDivRow1_tdDivCell3",
                    CssClass = "Validation",
                    ParentElement = this._divSettingsDivTblComDefTableTrDivRow1,
                };
            }
        }
        
        /// <summary>
        /// First row of the settings table, which holds the time zone label, field and validation
        /// cells.
        /// </summary>
        public virtual void InitializeUserInformationSettingsFieldSetSettingsTableRow1Element()
        {
            if ((this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1 == null))
            {
                // IsVisible is evaluated through a delegate whenever it is read. It negates the
                // flag, so a user with isCompanyDefaultSettings true hides this row, and false
                // shows it.
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsSettingsFieldSet_tblSettingsTable_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.UserToDisplay.Value.isCompanyDefaultSettings.Value),
                    ParentElement = this._tdUserInformationFdsSettingsFieldSetTblSettingsTable,
                };
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1.Cells = new MVCViewTableCellCollection();
                // As in the other row, this row's field is assigned before its cells are built, so
                // each cell's ParentElement refers to it.
                this.InitializeUserInformationSettingsFieldSetSettingsTableRow1Cell1Element();
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1.Cells.Add(_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell1);
                this.InitializeUserInformationSettingsFieldSetSettingsTableRow1Cell2Element();
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1.Cells.Add(_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell2);
                this.InitializeUserInformationSettingsFieldSetSettingsTableRow1Cell3Element();
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1.Cells.Add(_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Label column of the time zone row; it holds only the time zone label.
        /// </summary>
        public virtual void InitializeUserInformationSettingsFieldSetSettingsTableRow1Cell1Element()
        {
            if ((_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell1 == null))
            {
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsSettingsFieldSet_tblSettingsTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1,
                };
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created here and then added to the cell in the next step.
                this.InitializeSelectTimeZonesLabelElement();
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell1.ChildElements.Add(_lblSelectTimeZonesLabel);
            }
        }
        
        /// <summary>
        /// Builds the "Time Zone" label and links it through AssociatedElementId to the element
        /// with id "selSelectTimeZones".
        /// </summary>
        public virtual void InitializeSelectTimeZonesLabelElement()
        {
            if ((_lblSelectTimeZonesLabel == null))
            {
                // The screen code is passed to AddIfNew before the label is built, and only on the
                // first build, because of the null check above.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
                // Unlike the company-default label, this one sets only Text; HelpText and Title
                // stay at their defaults.
                this._lblSelectTimeZonesLabel = new MVCViewLabel("Community.Users.UserDisplay.selSelectTimeZones")
                {
                    Controller = this,
                    Id = "lblSelectTimeZonesLabel",
                    ParentElement = this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell1,
                    AssociatedElementId = "selSelectTimeZones",
                    Text = new StringValueWrapper("Time Zone"),
                };
                // Same format-value serialization as the company-default label: one entry per
                // format value, with its value or an empty string as the second parameter, written
                // to data-sentencevalues.
                if ((_lblSelectTimeZonesLabel.Text as StringFormatValueWrapper) != null)
                {
                    List<object> __dataModels = new List<object>();
                    StringFormatValueWrapper __valueWrapper = _lblSelectTimeZonesLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> __valueWrapperParam in __valueWrapper.Values)
                    {
                        __dataModels.Add(new
                        {
                            FirstModelParameter = string.Empty,
                            SecondModelParameter = __valueWrapperParam.HasValue ? __valueWrapperParam.Value : string.Empty,});
                    }
                    _lblSelectTimeZonesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__dataModels);
                }
            }
        }
        
        /// <summary>
        /// Field column of the time zone row; it holds the time zone selector.
        /// </summary>
        public virtual void InitializeUserInformationSettingsFieldSetSettingsTableRow1Cell2Element()
        {
            if ((_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell2 == null))
            {
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsSettingsFieldSet_tblSettingsTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1,
                };
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The selector's initializer runs after this cell's field is set, and
                // _selSelectTimeZones is added right after, so it must be non-null by then for the
                // cell to hold a real element.
                this.InitializeSelectTimeZonesElement();
                this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell2.ChildElements.Add(_selSelectTimeZones);
            }
        }
    }
}
