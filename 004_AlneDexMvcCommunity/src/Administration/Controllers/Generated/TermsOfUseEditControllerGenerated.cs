using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administration.Models;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.Helpers;


namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// The generated class for TermsOfUseEditController ASP.NET MVC controller
    ///
    /// WARNING: Do not edit, the class will be overwritten in the next build     
    /// </summary>
    public abstract partial class TermsOfUseEditControllerGenerated : CommunityControllerBase<TermsOfUseEditModel>
    {
		/// <summary>
        /// The initialize method for the frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp MVCViewButton element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
			if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
				
				var HelpTextAndTitleValue4891 = new StringValueWrapper("Close");
				
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Administration.TermsOfUseEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
                        return (Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
				}),
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
					,
					    HelpText = (IValueWrapper<string>)HelpTextAndTitleValue4891,
					    Title = (IValueWrapper<string>)HelpTextAndTitleValue4891,
					    Text = (IValueWrapper<string>)HelpTextAndTitleValue4891
				                };
                
                if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();

                    foreach (IValueWrapper<string> item in (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper).Values)
                    {
                        list.Add(new { Id = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }

                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
				
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
{
    MethodName = "CloseModalSupportView" ,                                         
});
            }
        }
		
		
        /// <summary>
        /// The initialize method for the frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack MVCViewLink element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
			if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {
				
				var HelpTextAndTitleValue4892 = new StringValueWrapper("Cancel");
				
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack= new MVCViewLink("Community.Administration.TermsOfUseEdit.nullCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
					,
					    HelpText = (IValueWrapper<string>)HelpTextAndTitleValue4892,
					    Title = (IValueWrapper<string>)HelpTextAndTitleValue4892,
					    Text = (IValueWrapper<string>)HelpTextAndTitleValue4892
                ,OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;})                };
                
                if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();

                    foreach (IValueWrapper<string> item in (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper).Values)
                    {
                        list.Add(new { Id = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }

                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
				
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this, Referer = () => { return Model.PreviousContextUrl; } ,                                         
                });
            }
        }
		
		/// <summary>
        /// The initialize method for the frmMainForm_tblMainTable_trRow2 MVCViewTableRow element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
			if(_frmMainFormTblMainTableTrRow2 == null)
            {
                _frmMainFormTblMainTableTrRow2= new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2",
					ParentElement = _frmMainFormTblMainTable
				};
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2C1Element();
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdC1);
            }
        }
		
		/// <summary>
        /// The initialize method for the frmMainForm_tblMainTable_trRow2_tdC1 MVCViewTableCell element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2C1Element()
        {
			if(_frmMainFormTblMainTableTrRow2TdC1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdC1= new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdC1",
					ParentElement = _frmMainFormTblMainTableTrRow2
				};
				_frmMainFormTblMainTableTrRow2TdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2C1PageTitleElement();
				_frmMainFormTblMainTableTrRow2TdC1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdC1SpnPageTitle);
            }
        }
		
		/// <summary>
        /// The initialize method for the frmMainForm_tblMainTable_trRow2_tdC1_spnPageTitle MVCViewPageTitle element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2C1PageTitleElement()
        {
			if(_frmMainFormTblMainTableTrRow2TdC1SpnPageTitle == null)
            {
                _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle= new MVCViewPageTitle((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdC1_spnPageTitle",
				HelpText = InitializePerspectivePlaceholderHelpText("Title"),
				Title = InitializePerspectivePlaceholderToolTip("Title"),
					ParentElement = _frmMainFormTblMainTableTrRow2TdC1
					,
					
            };
				_frmMainFormTblMainTableTrRow2TdC1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle);
				                }
        }
		
		/// <summary>
        /// The initialize method for the frmMainForm_tblMainTable_trRow21 MVCViewTableRow element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow21Element()
        {
			if(_frmMainFormTblMainTableTrRow21 == null)
            {
                _frmMainFormTblMainTableTrRow21= new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow21",
					ParentElement = _frmMainFormTblMainTable
				};
				_frmMainFormTblMainTableTrRow21.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow21Row21C1Element();
				_frmMainFormTblMainTableTrRow21.Cells.Add(_frmMainFormTblMainTableTrRow21TdRow21C1);
            }
        }
		
		/// <summary>
        /// The initialize method for the frmMainForm_tblMainTable_trRow21_tdRow21C1 MVCViewTableCell element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow21Row21C1Element()
        {
			if(_frmMainFormTblMainTableTrRow21TdRow21C1 == null)
            {
                _frmMainFormTblMainTableTrRow21TdRow21C1= new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow21_tdRow21C1",
					ParentElement = _frmMainFormTblMainTableTrRow21
				};
				_frmMainFormTblMainTableTrRow21TdRow21C1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMultiLanguageElementsContainerElement();
				_frmMainFormTblMainTableTrRow21TdRow21C1.ChildElements.Add(_divMultiLanguageElementsContainer);
				            }
        }
		
		/// <summary>
        /// The initialize method for the divMultiLanguageElementsContainer MVCViewDiv element
        /// </summary>
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
			if(_divMultiLanguageElementsContainer == null)
            {
                _divMultiLanguageElementsContainer= new MVCViewDiv((string)null)
                {
                    Controller = this,
                    Id = "divMultiLanguageElementsContainer",
                    CssClass = "MultiLanguageSelector",
					ParentElement = _frmMainFormTblMainTableTrRow21TdRow21C1
				};
				_divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMultiLanguageChangeSpanElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
                InitializeMultiLanguageSelectElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
				            }
        }
		
		
		/// <summary>
        /// The initialize method for the spnMultiLanguageChangeSpan MVCViewSpan element
        /// </summary>
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
			if(_spnMultiLanguageChangeSpan == null)
            {
				
				var HelpTextAndTitleValue4893 = new StringValueWrapper("Select editing language: ");
				
                _spnMultiLanguageChangeSpan= new MVCViewSpan("Community.Administration.TermsOfUseEdit.spnMultiLanguageChangeSpan")
                {
                    Controller = this,
                    Id = "spnMultiLanguageChangeSpan",
					ParentElement = _divMultiLanguageElementsContainer
					,
					    HelpText = (IValueWrapper<string>)HelpTextAndTitleValue4893,
					    Title = (IValueWrapper<string>)HelpTextAndTitleValue4893,
					    Text = (IValueWrapper<string>)HelpTextAndTitleValue4893
                };
                
                if(_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();

                    foreach (IValueWrapper<string> item in (_spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper).Values)
                    {
                        list.Add(new { Id = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }

                    _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
				            }
        }
		
		/// <summary>
        /// The initialize method for the selMultiLanguageSelect MVCViewSelect element
        /// </summary>
        public virtual void InitializeMultiLanguageSelectElement()
        {
			if(_selMultiLanguageSelect == null)
            {
				
				var HelpTextAndTitleValue4894 = new StringValueWrapper("");
				
                _selMultiLanguageSelect= new MVCViewSelect("Community.Administration.TermsOfUseEdit.selMultiLanguageSelect")
                {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
					Name = "selMultiLanguageSelect",
				ValueNode = () => { return Model.MultiLanguageSelected; },
				Width = new System.Web.UI.WebControls.Unit("100"),
					ParentElement = _divMultiLanguageElementsContainer
					,
					  HelpText = (IValueWrapper<string>)HelpTextAndTitleValue4894,
					    Title = (IValueWrapper<string>)HelpTextAndTitleValue4894,
				                LoadMSDropdownScript = false,
				DropDownOrientation = default(MVCViewEnumDropDownOrientation),
				AddDefaultOption = false,
				ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, System.String>(Model.MultiLanguages,new MVCViewOptionCreator<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>(itemMultiLanguageSelect =>
				{
				    return new MVCViewOption()
				    {
                        Text = itemMultiLanguageSelect,
                        Value = itemMultiLanguageSelect,
                        Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
				    };
				}))					
                };
                _selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MultiLanguageChange",
                    UseAjax = true,
                    BlockForm = true
                });
					            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier multiLanguageSelectNodeIdentifier = null;
                multiLanguageSelectNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                multiLanguageSelectNodeIdentifier.Name = _selMultiLanguageSelect.Name;
                Model.MultiLanguageSelected.NodeId = multiLanguageSelectNodeIdentifier;
                multiLanguageSelectNodeIdentifier.Label = new StringValueWrapper("Data Language");
                var multiLanguageSelectLabel = new MVCViewLabel("Community.Administration.TermsOfUseEdit.selMultiLanguageSelect")
                {
                    Id = "MultiLanguageSelectLabel",
                    Controller = this,
                    Text = multiLanguageSelectNodeIdentifier.Label
                };
                _selMultiLanguageSelect.AssociatedLabel = multiLanguageSelectLabel;
                GetServiceActionConfiguration(new string[] { "TermsOfUseEdit.MultiLanguageChange" }, _selMultiLanguageSelect);
            }
        }
		
		/// <summary>
        /// The initialize method for the frmMainForm_tblMainTable_trRow3 MVCViewTableRow element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Element()
        {
			if(_frmMainFormTblMainTableTrRow3 == null)
            {
                _frmMainFormTblMainTableTrRow3= new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3",
					ParentElement = _frmMainFormTblMainTable
				};
				_frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow3Cell1Element();
				_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
            }
        }
		
		/// <summary>
        /// The initialize method for the frmMainForm_tblMainTable_trRow3_tdCell1 MVCViewTableCell element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        {
			if(_frmMainFormTblMainTableTrRow3TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow3TdCell1= new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow3
				};
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetElement();
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet);
                InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetElement();
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet);
				            }
        }
		
	}    
}
