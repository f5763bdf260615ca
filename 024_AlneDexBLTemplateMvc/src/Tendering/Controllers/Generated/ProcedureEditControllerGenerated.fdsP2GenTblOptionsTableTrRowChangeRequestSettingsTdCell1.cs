/*
 * Builds, on demand, the view elements for three rows of the procedure edit page's options table.
 * The first row holds a "Change Request Settings" link and a hidden field, the second a two-column
 * description cell with explanatory text, and the third a row whose visibility follows the
 * questionnaire option. Each Initialize method creates its element only while the backing field is
 * null, so repeated calls reuse the same instance. A row method creates the row first, then calls
 * its cell initializer, so the cell's ParentElement picks up the already assigned row. Every
 * element is registered through AddViewElementInstance under its own key once its children are
 * attached.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using global::System;
    using global::System.Web;
    using global::System.Web.Mvc;
    using global::System.Collections.Generic;
    using global::System.Xml;
    using global::System.Linq;
    using global::System.Configuration;

    using global::AlneDex.CommonBusiness.Mvc.Utils;
    using global::Fenlalio.CommonLibrary.MvcLib;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.Extensions;
    using global::Fenlalio.CommonLibrary.MvcLib.Filters;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.Common.Utils;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.Common.Translation;
    using global::Fenlalio.CommonLibrary.Common.Settings;
    using global::Fenlalio.CommonLibrary.Common.Helpers;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendars;
    using global::AlneDex.Mvc.Marketplace;
    using global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using global::AlneDex.ReferenceData.Mvc.Client;
    using global::System.Text.RegularExpressions;
    using global::AlneDex.DataSheetManager;
    using global::AlneDex.BusinessItemLibrary.MVC;
    
    using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using global::System.Xml.Linq;
    using global::Fenlalio.CommonLibrary.Security;
    using global::Fenlalio.CommonLibrary.MvcLib.Extensions.ViewModels;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region FIELDS

        #region Area and controller name
        #endregion
        #region View elements from view
        /// <summary>
        /// Cell of the change-request-settings title row; it holds the link and then the hidden
        /// field, in that order.
        /// </summary>
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1;
        /// <summary>
        /// Link that opens the change request settings modal. Its enabled state is fixed when it is
        /// created.
        /// </summary>
        protected MVCViewLink _lnkChangeRequestSettingsP3Gen;
        /// <summary>
        /// Hidden input bound to the model's ShowAmendmentChangeRequestSettings node.
        /// </summary>
        protected MVCViewHidden _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1HdnHdnChangeRequestSettings;
        /// <summary>
        /// Description cell, spanning two columns, under the change-request-settings title row.
        /// </summary>
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescriptionTdCell1;
        /// <summary>
        /// Span that carries the description text for the change request settings option.
        /// </summary>
        protected MVCViewSpan _spnThisTypeOfChangeWillAllowYouTo1Gen;
        /// <summary>
        /// First cell of the fifth options row, added to that row by
        /// InitializeOptionsP2GenOptionsTableRow5Element.
        /// </summary>
        protected MVCViewTableCell _fdsOptionsP2GenTblOptionsTableTrRow5TdCell1;
        #endregion
        #endregion

        #region PROPERTIES

        #region AreaName
        #endregion

        #region ControllerName
        #endregion

        #endregion

        #region Initialize element methods
        #region OptionsP2GenOptionsTableRowChangeRequestSettings table row
        public virtual void  InitializeOptionsP2GenOptionsTableRowChangeRequestSettingsElement()
        {
            if(_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettings == null)
            {
                // IsVisible is a delegate, so the model node's IsVisible is read each time the
                // wrapper is evaluated, not just once at creation. ParentElement takes whatever
                // the options table field holds at this moment.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettings = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeRequestSettings" ,
                    CssClass = @"OptionTitle" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.ShowAmendmentChangeRequestSettings.IsVisible)  ,
                    ParentElement = _fdsOptionsP2GenTblOptionsTable
                };
                // The Cells collection must exist before the cell is added below.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettings.Cells = new MVCViewTableCellCollection();
                
                // Runs after the row field is assigned, so the new cell's ParentElement points at
                // this row rather than null.
                InitializeOptionsP2GenOptionsTableRowChangeRequestSettingsCell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettings.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1); 
                
                
                
                
                
                // Registered only after its cell is attached, so the stored instance already holds
                // its full subtree.
                AddViewElementInstance("OptionsP2GenOptionsTableRowChangeRequestSettings", _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettings);
            }
        }

        public virtual void InitializeOptionsP2GenOptionsTableRowChangeRequestSettingsCell1Element()
        {
            if(_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1 == null)
            {
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeRequestSettings_tdCell1" ,
                    ParentElement = _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettings
                };
                // Children are added in this order, so the link comes before the hidden field.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The link reads this cell field as its parent, which is why the cell is assigned
                // before this call.
                InitializeChangeRequestSettingsP3GenElement();
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1.ChildElements.Add(_lnkChangeRequestSettingsP3Gen); 
                
                
                
                InitializeOptionsP2GenOptionsTableRowChangeRequestSettingsCell1HdnChangeRequestSettingsElement();
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1.ChildElements.Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1HdnHdnChangeRequestSettings); 
                
                
                
                
                // The key must be unique per element, because each element is stored under the key
                // it is registered with.
                AddViewElementInstance("OptionsP2GenOptionsTableRowChangeRequestSettingsCell1", _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1);
            }
        }

        public virtual void InitializeChangeRequestSettingsP3GenElement()
        {
            if(_lnkChangeRequestSettingsP3Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper lnkChangeRequestSettingsP3GenText = new StringValueWrapper("Change Request Settings");
                // IsEnabled is computed once, here. For example, with IsScheduleAmendment false
                // and ChangeRequestSettingsIsEnabled unset, the link is enabled. If
                // ChangeRequestSettingsIsEnabled holds true it is enabled, and if it holds false
                // it is disabled. If IsScheduleAmendment is true, the link is disabled whatever
                // the other flag holds. The cast throws InvalidCastException when the current
                // amendment is not a RequestAmendmentModelGenerated.
                _lnkChangeRequestSettingsP3Gen = new MVCViewLink("BusinessLine.Tendering.ProcedureEdit.lnkChangeRequestSettingsP3Gen")
                {
                    Controller = this,
                    Id = "lnkChangeRequestSettingsP3Gen",
                    IsEnabled = (!((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).IsScheduleAmendment.Value.Value && (!Model.ChangeRequestSettingsIsEnabled.HasValue || Model.ChangeRequestSettingsIsEnabled.HasValue && object.Equals(Model.ChangeRequestSettingsIsEnabled.Value.Value, true))),
                    ParentElement = _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1,
                    HelpText= lnkChangeRequestSettingsP3GenText,
Title = lnkChangeRequestSettingsP3GenText,
Text = lnkChangeRequestSettingsP3GenText,
OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  false) 
                };
                // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes
                // an entry with an empty Name and either its value or an empty string.
                if (_lnkChangeRequestSettingsP3Gen.Text is StringFormatValueWrapper)
                        {
                            var _lnkChangeRequestSettingsP3GenTextValues = new List<object>();
                            var _lnkChangeRequestSettingsP3GenTextFormattableValue = _lnkChangeRequestSettingsP3Gen.Text as StringFormatValueWrapper;
                            foreach (var _lnkChangeRequestSettingsP3GenTextValue in _lnkChangeRequestSettingsP3GenTextFormattableValue.Values)
                            {
                                // For example, values v1 and an unset second value serialize as
                                // [{Name:"",Value:v1},{Name:"",Value:""}].
                                _lnkChangeRequestSettingsP3GenTextValues.Add(new
                                {
                                    Name = string.Empty,
                                    Value = _lnkChangeRequestSettingsP3GenTextValue.HasValue ? _lnkChangeRequestSettingsP3GenTextValue.Value : string.Empty
                                });
                            }

                            // The list is written as JSON into the data-sentencevalues HTML
                            // attribute, so the rendered element carries the format values.
                            _lnkChangeRequestSettingsP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkChangeRequestSettingsP3GenTextValues);
                        }
				
				                // Clicking opens the modal with id ChangeRequestSettingsModal,
				                // loading the Update action of
				                // ChangeRequestSettingsForAmendmentSupport in this controller's
				                // area. EscClose and ModalClose are false, and a title is shown.
				                _lnkChangeRequestSettingsP3Gen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger() 
                {
                    ModalDialogId = "ChangeRequestSettingsModal",
					ScrollBar = false,
					EscClose = false,
					ModalClose = false,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "ChangeRequestSettingsForAmendmentSupport",
					ActionName = "Update"
                });
                AddViewElementInstance("ChangeRequestSettingsP3Gen", _lnkChangeRequestSettingsP3Gen);
            }
        }

        /// <summary>
        /// Hidden field whose Value is taken from the model node at creation, while ValueNode is a
        /// delegate that reads the node again when it is evaluated.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRowChangeRequestSettingsCell1HdnChangeRequestSettingsElement()
        {
            if(_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1HdnHdnChangeRequestSettings == null)
            {
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1HdnHdnChangeRequestSettings = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeRequestSettings_tdCell1_hdnHdnChangeRequestSettings" ,
                    Name = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeRequestSettings_tdCell1_hdnHdnChangeRequestSettings" ,
                    ValueNode= () =>  Model.ShowAmendmentChangeRequestSettings,
                    ParentElement = _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1,
                    Value = Model.ShowAmendmentChangeRequestSettings
                };
				// The node identifier is set only when the node exists and is enabled. It then
				// carries the hidden input's name, so the node and the input share that name. A
				// disabled or null node keeps whatever NodeId it already had.
				if (!ReferenceEquals(Model.ShowAmendmentChangeRequestSettings, null) && Model.ShowAmendmentChangeRequestSettings.IsEnabled)
				{
					var showAmendmentChangeRequestSettingsIdentifier = new MVCViewElementNodeIdentifier(Model.ShowAmendmentChangeRequestSettings);
					showAmendmentChangeRequestSettingsIdentifier.Name = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeRequestSettings_tdCell1_hdnHdnChangeRequestSettings";
					Model.ShowAmendmentChangeRequestSettings.NodeId = showAmendmentChangeRequestSettingsIdentifier;
				}
                AddViewElementInstance("OptionsP2GenOptionsTableRowChangeRequestSettingsCell1HdnChangeRequestSettings", _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsTdCell1HdnHdnChangeRequestSettings);
            }
        }
        #endregion

        #region OptionsP2GenOptionsTableRowChangeRequestSettingsDescription table row
        public virtual void  InitializeOptionsP2GenOptionsTableRowChangeRequestSettingsDescriptionElement()
        {
            if(_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescription == null)
            {
                // Uses the same visibility delegate as the title row, so the description shows and
                // hides together with it.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescription = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeRequestSettingsDescription" ,
                    CssClass = @"OptionDescription" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.ShowAmendmentChangeRequestSettings.IsVisible)  ,
                    ParentElement = _fdsOptionsP2GenTblOptionsTable
                };
                // Created before the cell is added, for the same reason as in the title row.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescription.Cells = new MVCViewTableCellCollection();
                
                // Runs after the row field is assigned, so the cell's parent is this description
                // row.
                InitializeOptionsP2GenOptionsTableRowChangeRequestSettingsDescriptionCell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescription.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescriptionTdCell1); 
                
                
                
                
                
                AddViewElementInstance("OptionsP2GenOptionsTableRowChangeRequestSettingsDescription", _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescription);
            }
        }

        public virtual void InitializeOptionsP2GenOptionsTableRowChangeRequestSettingsDescriptionCell1Element()
        {
            if(_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescriptionTdCell1 == null)
            {
                // ColumnSpan 2 lets the single description cell stretch across both columns of the
                // title row above. It is assigned again before registration, still with the value
                // 2.
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescriptionTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsOptionsP2Gen_tblOptionsTable_trRowChangeRequestSettingsDescription_tdCell1" ,
					ColumnSpan = new IntValueWrapper(2),
                    ParentElement = _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescription
                };
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The span is created after this cell field is set, so its ParentElement is this
                // cell.
                InitializeThisTypeOfChangeWillAllowYouTo1GenElement();
                _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescriptionTdCell1.ChildElements.Add(_spnThisTypeOfChangeWillAllowYouTo1Gen); 
                
                
				_fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescriptionTdCell1.ColumnSpan = new IntValueWrapper(2); 
				AddViewElementInstance("OptionsP2GenOptionsTableRowChangeRequestSettingsDescriptionCell1", _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescriptionTdCell1);
            }
        }

        public virtual void InitializeThisTypeOfChangeWillAllowYouTo1GenElement()
        {
            if(_spnThisTypeOfChangeWillAllowYouTo1Gen == null)
            {
                // Plain StringValueWrapper text, shared by HelpText, Title and Text like the
                // link's text.
                StringValueWrapper spnThisTypeOfChangeWillAllowYouTo1GenText = new StringValueWrapper("This type of change will allow you to change the request settings previously defined for this request");
                _spnThisTypeOfChangeWillAllowYouTo1Gen = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnThisTypeOfChangeWillAllowYouTo1Gen")
                {
                    Controller = this,
                    Id = "spnThisTypeOfChangeWillAllowYouTo1Gen",
                    ParentElement = _fdsOptionsP2GenTblOptionsTableTrRowChangeRequestSettingsDescriptionTdCell1,
                    HelpText= spnThisTypeOfChangeWillAllowYouTo1GenText,
Title = spnThisTypeOfChangeWillAllowYouTo1GenText,
Text = spnThisTypeOfChangeWillAllowYouTo1GenText
                };
                // Same handling as the link: only a StringFormatValueWrapper text produces a
                // data-sentencevalues attribute, with unset values written as empty strings.
                if (_spnThisTypeOfChangeWillAllowYouTo1Gen.Text is StringFormatValueWrapper)
                        {
                            var _spnThisTypeOfChangeWillAllowYouTo1GenTextValues = new List<object>();
                            var _spnThisTypeOfChangeWillAllowYouTo1GenTextFormattableValue = _spnThisTypeOfChangeWillAllowYouTo1Gen.Text as StringFormatValueWrapper;
                            foreach (var _spnThisTypeOfChangeWillAllowYouTo1GenTextValue in _spnThisTypeOfChangeWillAllowYouTo1GenTextFormattableValue.Values)
                            {
                                _spnThisTypeOfChangeWillAllowYouTo1GenTextValues.Add(new
                                {
                                    Name = string.Empty,
                                    Value = _spnThisTypeOfChangeWillAllowYouTo1GenTextValue.HasValue ? _spnThisTypeOfChangeWillAllowYouTo1GenTextValue.Value : string.Empty
                                });
                            }

                            _spnThisTypeOfChangeWillAllowYouTo1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnThisTypeOfChangeWillAllowYouTo1GenTextValues);
                        }
					 // Registered under its own key, matching the naming used for the other
					 // elements.
					 AddViewElementInstance("ThisTypeOfChangeWillAllowYouTo1Gen", _spnThisTypeOfChangeWillAllowYouTo1Gen);
            }
        }
        #endregion

        #region OptionsP2GenOptionsTableRow5 table row
        public virtual void  InitializeOptionsP2GenOptionsTableRow5Element()
        {
            if(_fdsOptionsP2GenTblOptionsTableTrRow5 == null)
            {
                // The row is visible only when the questionnaire node is visible and
                // LimitedAmendment is not true. For example, with LimitedAmendment unset or false
                // it shows; with LimitedAmendment true it is hidden even if the node is visible.
                // Like the other rows, the condition is read through a delegate at evaluation
                // time.
                _fdsOptionsP2GenTblOptionsTableTrRow5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsOptionsP2Gen_tblOptionsTable_trRow5" ,
                    CssClass = @"OptionTitle" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.ShowAmendmentChangeQuestionnaire.IsVisible && (!Model.LimitedAmendment.HasValue || !object.Equals(Model.LimitedAmendment.Value.Value, true)))  ,
                    ParentElement = _fdsOptionsP2GenTblOptionsTable
                };
                // The Cells collection is created before the cell initializer runs and its result
                // is added.
                _fdsOptionsP2GenTblOptionsTableTrRow5.Cells = new MVCViewTableCellCollection();
                
                // Creates the first cell, after the row field is set, so the cell can take this
                // row as its parent.
                InitializeOptionsP2GenOptionsTableRow5Cell1Element();
                _fdsOptionsP2GenTblOptionsTableTrRow5.Cells.Add(_fdsOptionsP2GenTblOptionsTableTrRow5TdCell1); 
                
                
                
                
                
                // Registration happens last, once the row holds its cell.
                AddViewElementInstance("OptionsP2GenOptionsTableRow5", _fdsOptionsP2GenTblOptionsTableTrRow5);
            }
        }

        #endregion
        #endregion
    }
}
