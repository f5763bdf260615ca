/*
 * Builds part of the element tree for the page-redirection edit form: a radio-button group bound
 * to the redirection scope of the current model, a third cell in row 6 of the general-information
 * table, and a footer toolbar row holding back, save and close controls. Each Initialize method
 * creates one element only while its backing field is still null, points it at its parent field,
 * and calls the initializers of its children before adding their fields to its collections.
 * Calling the row initializer therefore builds the whole footer subtree once, and repeated calls
 * leave the existing objects in place. The footer toolbar reads the header toolbar field, so the
 * header toolbar has to be built first. Save posts to the server through Ajax; Close only calls a
 * client-side script.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class PageRedirectionEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionEditModel>
    {
        #region Element Generation Methods
		public virtual void InitializeRedirectionScopeElement()
		{
			// The null guard makes this method safe to call more than once, because later calls
			// keep the group and its item creator. The parent cell field must already be set when
			// this runs, since it is read once here rather than through a delegate.
			if (this._rdbgRedirectionScope == null) {
				var helpLabel = new StringValueWrapper("");
				this._rdbgRedirectionScope = new MVCViewRadioButtonGroup("Community.Tendering.PageRedirectionEdit.rdbgRedirectionScope")
				{
					Controller = this,
					Id = "rdbgRedirectionScope",
					Name = "rdbgRedirectionScope",
					ValueNode = () => this.Model.CurrentPageRedirection.Value.RedirectionScope,
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2,
					HelpText = helpLabel,
					Title = helpLabel,
					DisplayVertical = true
                };
				this._rdbgRedirectionScope.AssociatedLabel = this._lblRedirectionScopeLabel;
				// The creator builds one radio button for each entry in
				// RedirectionScopeTypeEnumList. Each button's sentence code is the screen code
				// registered below, followed by a dot and the enum member's name.
				this._rdbgRedirectionScope.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Tendering.Models.RedirectionScopeTypeValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.RedirectionScopeTypeDataContract>>(this.Model.RedirectionScopeTypeEnumList, itemRedirectionScope => new MVCViewRadioButton("Community.Tendering.RedirectionScopeType." + itemRedirectionScope.Value.ToString())
                {
					Text = new StringValueWrapper(itemRedirectionScope.Value.ToString()),
					Value = new StringValueWrapper(((int)itemRedirectionScope.Value.Value).ToString()),
					Checked = this.Model.CurrentPageRedirection.Value.RedirectionScope.HasValue &&this.Model.CurrentPageRedirection.Value.RedirectionScope.Value.Equals(itemRedirectionScope.Value)
                });
				// Registers the prefix used by the item sentence codes above. AddIfNew keeps the
				// list free of duplicates when more than one element adds the same code.
				this.IncludedScreenCodes.AddIfNew("Community.Tendering.RedirectionScopeType");
				// The node identifier is attached only when a redirection is loaded and its scope
				// node is enabled. A disabled or missing scope node gets no NodeId from this
				// method.
				if (this.Model.CurrentPageRedirection.HasValue &&this.Model.CurrentPageRedirection.Value.RedirectionScope != null &&this.Model.CurrentPageRedirection.Value.RedirectionScope.IsEnabled)
				{
					// The identifier ties the model node to this control's name, its label and its
					// own sentence code.
					var nodeIDPropsThat = new MVCViewElementNodeIdentifier(this.Model.CurrentPageRedirection.Value.RedirectionScope);
                    nodeIDPropsThat.Name = "rdbgRedirectionScope";
                    nodeIDPropsThat.Label = new StringValueWrapper("Redirection scope");
                    nodeIDPropsThat.SentenceCode = new StringValueWrapper("Community.Tendering.PageRedirectionEdit.rdbgRedirectionScope");
                    this.Model.CurrentPageRedirection.Value.RedirectionScope.NodeId = nodeIDPropsThat;
				}
			}
		}

		public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableRow6Cell3Element()
		{
			// The cell has no child collection here; it only receives the "Validation" CSS class
			// and its row as parent.
			if (this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell3 == null) {
				this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet_tblRedirectionGeneralInformationSectionTable_trRow6_tdCell3",
					CssClass = "Validation",
					ParentElement = this._frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6
                };
			}
		}

		public virtual void InitializeMainFormTableTableFooterToolbarRowElement()
		{
			if (this._frmMainFormTblTableTrTableFooterToolbarRow == null) {
				this._frmMainFormTblTableTrTableFooterToolbarRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableFooterToolbarRow",
					ParentElement = this._frmMainFormTblTable
                };
				// The collection is created before the child initializer runs so that the Add call
				// below has a target. The child must be initialized before Add, or a null field
				// would be added.
				this._frmMainFormTblTableTrTableFooterToolbarRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1Element();
				this._frmMainFormTblTableTrTableFooterToolbarRow.Cells.Add(this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1);
			}
		}

		public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1Element()
		{
			if (this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1 == null) {
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1",
					ParentElement = this._frmMainFormTblTableTrTableFooterToolbarRow
                };
				// Follows the same order as the row: create the collection, build the toolbar,
				// then add the toolbar field.
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1.ChildElements = new MVCViewElementCollection();
				this.InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderElement();
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1.ChildElements.Add(this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder);
			}
		}

		public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderElement()
		{
			if (this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder == null) {
				// The generic argument reuses the header toolbar's enum, which lets
				// DefaultSelected and Selected be copied directly from the header toolbar. If that
				// field is still null, reading it here throws.
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder = new MVCViewToolBarWidget<PageRedirectionEditControllerGenerated.TableHeaderToolbarEnum>("")
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1,
					DefaultSelected = this._frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.DefaultSelected,
                    Selected = this._frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.Selected,
                    ReleaseName = "Community",
					TranslatedTextFunction = delegate(string folderName, string folderLabel) {
						return new StringValueWrapper(folderLabel);
                    }
                };
				// Back goes to the left side. Save and Close go to the right side in that order,
				// which is the order in which they are added.
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
				this.InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderBackElement();
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.LeftElements.Add(this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack);
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
				this.InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderSavePageRedirectionHeaderElement();
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSavePageRedirectionHeader);
				this.InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderClosePopUpElement();
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp);
				// The hook runs after every child has been attached, so an override sees the
				// complete toolbar.
				this.OnPageToolBarInitialize(this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder);
			}
		}

		public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderSavePageRedirectionHeaderElement()
		{
			if (this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSavePageRedirectionHeader == null) {
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSavePageRedirectionHeader = new MVCViewButton()
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder_btnSavePageRedirectionHeader",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
                };
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSavePageRedirectionHeader.Text = this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSavePageRedirectionHeader);
                this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSavePageRedirectionHeader);
                // The click posts the form to this controller's Save action through Ajax. Because
                // BypassFormSubmit is false, the form fields are sent, and BlockForm is set while
                // the request runs.
                this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSavePageRedirectionHeader.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
                });
				// Passes the "PageRedirectionEdit.Save" action key together with the button to the
				// base controller.
				this.GetServiceActionConfiguration(new string[] { "PageRedirectionEdit.Save"}, this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSavePageRedirectionHeader);
			}
		}

		public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderClosePopUpElement()
		{
			if (this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp == null) {
				var closeLabel = new StringValueWrapper("Close");
				// The sentence code is the one named after the header toolbar's close button, not
				// one built from this button's own Id.
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Tendering.PageRedirectionEdit.frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_btnClosePopUp")
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)),
					ParentElement = this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder,
					HelpText = closeLabel,
					Text = closeLabel,
                };
				// The data attribute is written only when the text is a format wrapper; for any
				// other wrapper type this block does nothing.
				if (this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var text = this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in text.Values) {
						// Each format argument becomes an entry with an empty key. An argument
						// without a value becomes an empty string, so the entry count always
						// matches the argument count.
						sentenceValues.Add(new
                        {
							key = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
                        });
                    }
					this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// The click runs the client-side CloseModalSupportView function and sends no
				// request to the server.
				this._frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
                });
			}
		}

        #endregion
    }
}
