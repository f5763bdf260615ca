namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    
    /// <summary>
    /// Generated controller <see cref="Controllers.AdministrativeDocumentTemplateDisplayController" />. Designer use only.<br/>
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
    {
        #region Public methods

        /// <summary>
        /// Initializes and gets the parameterType col p2_gene matching result parameter type element for the "AdministrativeDocumentTemplateDisplay_Parameters" grid.
        /// </summary>
        /// <param name="parameterTypeColColumn">The "TdParameterTypeColP2Gen" parent column element.</param>
        /// <param name="item">The grid element line item.</param>
        /// <param name="rowIdxParametersGrid">The "AdministrativeDocumentTemplateDisplay_Parameters" grid row index.</param>
        /// <returns>The <see cref="MVCViewSpan" /> element with Id "tdParameterTypeColP2Gen_spnMatchingResultParameterType_{rowIdx}".</returns>
        public virtual MVCViewSpan InitializeParameterTypeColP2GenMatchingResultParameterTypeElement(MVCViewElement parameterTypeColColumn, ParameterTemplateModelValueNode item, int rowIdxParametersGrid)
        {
            this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.ParameterType");
            var spnMatchingResultParameterTypeElement = new MVCViewSpan("Community.Administrativedocuments.ParameterType." + item.Value.ParameterType.Value?.ToString())
            {
                Controller = this,
                Id = string.Format("tdParameterTypeColP2Gen_spnMatchingResultParameterType_{0}", rowIdxParametersGrid),
                ValueNode = () => item.Value.ParameterType,
                ParentElement = parameterTypeColColumn,
                Text = item.HasValue && item.Value.ParameterType.HasValue
                    ? item.Value.ParameterType
                    : null
            };
            
            if (spnMatchingResultParameterTypeElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var sentence = spnMatchingResultParameterTypeElement.Text as StringFormatValueWrapper;
                foreach (var item2 in sentence.Values)
                {
                    sentenceValues.Add(new
                    {
                        Id = string.Empty,
                        Value = item2.HasValue
                               ? item2.Value
                               : string.Empty
                    });
                }
                spnMatchingResultParameterTypeElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && item.Value.ParameterType != null && item.Value.ParameterType.IsEnabled)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)item.Value.ParameterType);
                nodeId.Name = string.Format("tdParameterTypeColP2Gen_spnMatchingResultParameterType_{0}", rowIdxParametersGrid);
                item.Value.ParameterType.NodeId = nodeId;
            }
            return spnMatchingResultParameterTypeElement;
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Initializes the main form main table mTR4 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4Element()
        {
            if (this._frmMainFormTblMainTableTrMTR4 == null)
            {
                this._frmMainFormTblMainTableTrMTR4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4",
                    ParentElement = this._frmMainFormTblMainTable as MVCViewElement
                };
                this._frmMainFormTblMainTableTrMTR4.Cells = new MVCViewTableCellCollection();

                this.InitializeMainFormMainTableMTR4MTC4Element();
                this._frmMainFormTblMainTableTrMTR4.Cells.Add(this._frmMainFormTblMainTableTrMTR4TdMTC4);
            }

            
        }

        /// <summary>
        /// Initializes the main form main table m T R4 m T C4 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4Element()
        {
            if (this._frmMainFormTblMainTableTrMTR4TdMTC4 == null)
            {
                this._frmMainFormTblMainTableTrMTR4TdMTC4 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4",
                    ParentElement = this._frmMainFormTblMainTableTrMTR4 as MVCViewElement
                };
                this._frmMainFormTblMainTableTrMTR4TdMTC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderElement();
                this._frmMainFormTblMainTableTrMTR4TdMTC4.ChildElements.Add(this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder);
            }

            
        }

        /// <summary>
        /// Initializes the main form main table m T R4 m T C4 tool bar place holder element.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderElement()
        {
            if (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder == null)
            {
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder", 
                    ParentElement = this._frmMainFormTblMainTableTrMTR4TdMTC4 as MVCViewElement,
                    DefaultSelected = this._tdMTC1TbToolBar.DefaultSelected,
                    Selected = this._tdMTC1TbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
                };
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                
                this.InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderBackElement();
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.LeftElements.Add(this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack);
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                
                this.InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderEditElement();
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEdit);
                this.InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderClosePopUpElement();
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp);
                base.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder);
            }

            
        }

        /// <summary>
        /// Initializes the main form main table m T R4 m T C4 tool bar place holder edit element.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderEditElement()
        {
            if (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEdit == null)
            {
                var btnEditText = new StringValueWrapper("Edit");
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEdit = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.btnEdit")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnEdit",
                    CssClass = "btn btn-secondary btn-sm", 
                    ParentElement = this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder as MVCViewElement,
                    HelpText = btnEditText,
                    Text = btnEditText
                };
                if (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var sentence = this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEdit.Text as StringFormatValueWrapper;
                    foreach (var item in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Id = string.Empty,
                            Value = item.HasValue
                               ? item.Value
                               : string.Empty
                        });
                    }
                    this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDocumentTemplateEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            Name = "administrativeDocumentTemplateID", Value = this.Model.CurrentAdministrativeDocumentTemplate.Value.Id
                        }
                    })
                });
                this.GetServiceActionConfiguration(new string[]{"AdministrativeDocumentTemplateEdit.Update"}, this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEdit);
            }
        }

        /// <summary>
        /// Initializes the main form main table m T R4 m T C4 tool bar place holder close pop up element.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderClosePopUpElement()
        {
            if (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var btnClosePopUpText = new StringValueWrapper("Close");
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.tdMTC1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                        return
                            this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
                    }),
                    ParentElement = this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder as MVCViewElement,
                    HelpText = btnClosePopUpText,
                    Text = btnClosePopUpText
                };
                if (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var sentence = this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Id = string.Empty,
                            Value = item.HasValue
                               ? item.Value
                               : string.Empty
                        });
                    }
                    this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Initializes the main form main table m T R4 m T C4 tool bar place holder back element.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderBackElement()
        {
            if (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack == null)
            {
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack = new MVCViewLink(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_lnkBack",
                    CssClass = "LinkBack", 
                    ParentElement = this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder as MVCViewElement,                    
                    Text = new StringBuilderValueWrapper
                    {
                        Values = new CustomList<IValueWrapper<string>>
            { new StringValueWrapper("Back") }
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                if (this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var sentence = this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    foreach (var item in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Id = string.Empty,
                            Value = item.HasValue
                               ? item.Value
                               : string.Empty
                        });
                    }
                    this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => { return this.Model.PreviousContextUrl; }
                });
            }
        }

        /// <summary>
        /// Initializes the elements and trigger method of this controller.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            base.OnAfterInitializeElements();
        }

        /// <summary>
        /// Override this method to initialize the values of main Perspective placeholders elements.
        /// </summary>
        /// <param name="key">The placeholder html.</param>
        /// <param name="element">The element which 'text' might be modified.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            var perspective = this.Model.CurrentPerspective;

            return result;
        }
        
        /// <summary>
        /// Override this method to initialize the help text of main Perspective placeholders elements.
        /// </summary>
        /// <param name="key">The placeholder html.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            var perspective = this.Model.CurrentPerspective;

            return result;
        }
        
        /// <summary>
        /// Override this method to initialize the tool tip of main Perspective placeholders elements.
        /// </summary>
        /// <param name="key">The placeholder html.</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            var perspective = this.Model.CurrentPerspective;

            return result;
        }
        #endregion
    }
}
