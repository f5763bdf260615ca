/*
 * Builds, lazily, part of the element tree for a page that shows one TSA rule: the edit, close and
 * back controls of the top toolbar, the title row, and the main row down to the "Rule Target"
 * field set. Each initializer runs its body only while its backing field is null, so repeated
 * calls keep the first instance and do not attach click triggers twice. Container initializers
 * assign their own field first, create an empty child collection, call the child's initializer and
 * then add the child field. Because of that order, each child's ParentElement points at the parent
 * just built. The toolbar and main table fields used as parents are read here, not created.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Filters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Utilities.FormattingUtils;
using Fenlalio.CommonLibrary.Common;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.ServicesHelpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARuleDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleDisplayModel>
    {
        
        /// <summary>
        /// Creates the edit button and wires its click to a redirect to the Update action of
        /// TSARuleEdit in the TSAProxy area, carrying the current rule's id. The id is read while
        /// the trigger is being built, so Model.CurrentTSARule must already hold a rule when this
        /// runs; a null Value there throws instead of producing a button.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            if (this._btnEdit == null)
            {
                // One wrapper instance supplies the help text, the tooltip title and the visible
                // text, so all three show "Edit".
                StringValueWrapper varHelpTextVariable0 = new StringValueWrapper("Edit");
				
                // The string passed to the constructor is a key separate from Id. ParentElement
                // takes whatever the toolbar field holds at this moment, so if the toolbar has not
                // been built yet, the button gets a null parent.
                this._btnEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tsaproxy.TSARuleDisplay.btnEdit")
								{
									Controller = this,
									Id = "btnEdit",
									CssClass = "btn btn-secondary btn-sm",
									ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
									HelpText = varHelpTextVariable0,
									Title = varHelpTextVariable0,
									Text = varHelpTextVariable0
								};

                                                                    // Only a format wrapper carries substitution values.
                                                                    // For one, each value becomes an entry with an empty
                                                                    // sentCode and its text as sentReplace, or an empty
                                                                    // string when the value is absent, and the list is
                                                                    // written as JSON into data-sentencevalues. Example:
                                                                    // a value "A" followed by an empty wrapper gives two
                                                                    // entries, with sentReplace "A" and "". Any other
                                                                    // wrapper type skips this, and the attribute is not
                                                                    // set.
                                                                    if (this._btnEdit.Text is StringFormatValueWrapper)
                    {
                        List<object> varJsonVariable0= new List<object>();
                        var varAsVariable0 = this._btnEdit.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> item in varAsVariable0.Values)
                        {
                            varJsonVariable0.Add(new
                            {
                                sentCode = String.Empty,
                                sentReplace = item.HasValue? item.Value: String.Empty
                            });
                        }
                        this._btnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(varJsonVariable0);
                    }

									#region TSARuleEdit.Update


				// The single argument is named id and takes the rule's Id as it is now, so
				// replacing Model.CurrentTSARule later does not alter the redirect.
				this._btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger
    {
      Controller = this,
      AreaName = "TSAProxy",
      ControllerName = "TSARuleEdit",
      ActionName = "Update",
      Arguments = new MVCViewArgumentCollection(
	  new MVCViewArgument[] {
		
						new MVCViewArgument() 
						{ 
						Name = "id", 
						Value = Model.CurrentTSARule.Value.Id 
						}}
		),
		
    });
					#endregion	
				// Passes the button to GetServiceActionConfiguration under the key
				// "TSARuleEdit.Update", which matches the controller and action of the redirect,
				// after the click trigger is attached.
				this.GetServiceActionConfiguration(new string[] {"TSARuleEdit.Update"}, this._btnEdit);

            }
        }
		
        /// <summary>
        /// Creates the close button, whose visibility is decided each time IsVisible is evaluated,
        /// not when the button is constructed.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement()
        {
            if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp == null)
            {
                StringValueWrapper varHelpTextVariable1 = new StringValueWrapper("Close");
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tsaproxy.TSARuleDisplay.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp")
										{
											Controller = this,
											Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp",
											IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
											ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
											HelpText = varHelpTextVariable1,
											Title = varHelpTextVariable1,
											Text = varHelpTextVariable1
										};

                                                                    // Same sentence-value export as for the edit button,
                                                                    // applied to the "Close" text.
                                                                    if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        List<object> varJsonVariable1= new List<object>();
                        var varAsVariable1 = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> item in varAsVariable1.Values)
                        {
                            varJsonVariable1.Add(new
                            {
                                sentCode = String.Empty,
                                sentReplace = item.HasValue? item.Value: String.Empty
                            });
                        }
                        this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(varJsonVariable1);
                    }

				

				#region {30F9D164-47B4-4B1E-A98C-F5245647A13F}


				// A click calls the client-side JavaScript function CloseModalSupportView instead
				// of navigating to another action.
				this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
            MethodName = "CloseModalSupportView",
			});
					#endregion	
				
            }
        }
		
        /// <summary>
        /// Creates the back link, which sends the user to the URL held in Model.PreviousContextUrl.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement()
        {
            if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack == null)
            {
                StringValueWrapper varHelpTextVariable2 = new StringValueWrapper("Back");
                // Text is its own builder wrapper with a single "Back" part, separate from the
                // wrapper shared by HelpText and Title. OpenInNewWindow is a delegate that always
                // yields false, so the link opens in the same window.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tsaproxy.TSARuleDisplay.nullBrowser")
									  {
										  Controller = this,
										  Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack",
										  CssClass = "LinkBack",
										  ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,
										  HelpText = varHelpTextVariable2,
										  Title = varHelpTextVariable2,
										  Text = new StringBuilderValueWrapper()
										  {
											  Values = new CustomList<IValueWrapper<string>>
												  (new IValueWrapper<string>[] { 
													  new StringValueWrapper("Back") })
										  },
										  OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
									  };

                                                                    // Same sentence-value export as above. Whether it
                                                                    // runs depends on the runtime type of the builder
                                                                    // wrapper assigned to Text.
                                                                    if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text is StringFormatValueWrapper)
                    {
                        List<object> varJsonVariable2= new List<object>();
                        var varAsVariable2 = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> item in varAsVariable2.Values)
                        {
                            varJsonVariable2.Add(new
                            {
                                sentCode = String.Empty,
                                sentReplace = item.HasValue? item.Value: String.Empty
                            });
                        }
                        this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(varJsonVariable2);
                    }

				

		// Referer is a lambda, so PreviousContextUrl is read when the trigger resolves its target,
		// not when the link is built; whatever URL the model holds at that point is used.
		this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
            {
                Controller = this,

         Referer = () => {return Model.PreviousContextUrl;}

            }
            );
				
            }
        }
		
        /// <summary>
        /// Builds the page title row of the main table: first the row, then its single title cell.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRElement()
        {
            if (this._frmMainFormTblMainTableTrPTR == null)
            {
                this._frmMainFormTblMainTableTrPTR = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
						{
							Controller = this,
							Id = "frmMainForm_tblMainTable_trPTR",
							ParentElement = this._frmMainFormTblMainTable
						};
                // The row is stored before its cell is built. The cell reads its ParentElement
                // from the row field, so it gets this row and not null.
                this._frmMainFormTblMainTableTrPTR.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainFormMainTablePTRPTCElement();
				this._frmMainFormTblMainTableTrPTR.Cells.Add(this._frmMainFormTblMainTableTrPTRTdPTC);
				
            }
        }
		
        /// <summary>
        /// Builds the title cell, styled PageTitle and spanning three columns, which holds the
        /// title span.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRPTCElement()
        {
            if (this._frmMainFormTblMainTableTrPTRTdPTC == null)
            {
                this._frmMainFormTblMainTableTrPTRTdPTC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
						   {
							   Controller = this,
							   Id = "frmMainForm_tblMainTable_trPTR_tdPTC",
							   CssClass = "PageTitle",
							   ParentElement = this._frmMainFormTblMainTableTrPTR,
							   ColumnSpan = new IntValueWrapper(3)
						   };
                this._frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					this.InitializePageTitleElement();
					this._frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(this._spnPageTitle);

				// After the children are added, ColumnSpan is assigned a new wrapper of 3, so the
				// cell ends up spanning three columns of the main table.
				this._frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = new IntValueWrapper(3);
				
            }
        }
		
        /// <summary>
        /// Creates the title span reading "TSA Rule Detail", with one wrapper shared by the help
        /// text, title and visible text.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (this._spnPageTitle == null)
            {
                StringValueWrapper varHelpTextVariable3 = new StringValueWrapper("TSA Rule Detail");
                this._spnPageTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tsaproxy.TSARuleDisplay.spnPageTitle")
									  {
										  Controller = this,
										  Id = "spnPageTitle",
										  CssClass = "FenlalioSpan",
										  ParentElement = this._frmMainFormTblMainTableTrPTRTdPTC,
										  HelpText = varHelpTextVariable3,
										  Title = varHelpTextVariable3,
										  Text = varHelpTextVariable3
									  };

                                                                    // Same sentence-value export as above, applied to
                                                                    // the title text.
                                                                    if (this._spnPageTitle.Text is StringFormatValueWrapper)
                    {
                        List<object> varJsonVariable3= new List<object>();
                        var varAsVariable3 = this._spnPageTitle.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> item in varAsVariable3.Values)
                        {
                            varJsonVariable3.Add(new
                            {
                                sentCode = String.Empty,
                                sentReplace = item.HasValue? item.Value: String.Empty
                            });
                        }
                        this._spnPageTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(varJsonVariable3);
                    }

				
            }
        }
		
        /// <summary>
        /// Builds the main row of the main table, which holds the single content cell; it uses the
        /// same row-then-cell order as the title row.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRElement()
        {
            if (this._frmMainFormTblMainTableTrMainR == null)
            {
                this._frmMainFormTblMainTableTrMainR = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
						{
							Controller = this,
							Id = "frmMainForm_tblMainTable_trMainR",
							ParentElement = this._frmMainFormTblMainTable
						};
                this._frmMainFormTblMainTableTrMainR.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainFormMainTableMainRMainCElement();
				this._frmMainFormTblMainTableTrMainR.Cells.Add(this._frmMainFormTblMainTableTrMainRTdMainC);
				
            }
        }
		
        /// <summary>
        /// Builds the main content cell, spanning three columns like the title cell, and places the
        /// content table inside it.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCElement()
        {
            if (this._frmMainFormTblMainTableTrMainRTdMainC == null)
            {
                this._frmMainFormTblMainTableTrMainRTdMainC = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
						   {
							   Controller = this,
							   Id = "frmMainForm_tblMainTable_trMainR_tdMainC",
							   ParentElement = this._frmMainFormTblMainTableTrMainR,
							   ColumnSpan = new IntValueWrapper(3)
						   };
                this._frmMainFormTblMainTableTrMainRTdMainC.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					this.InitializeMainFormMainTableMainRMainCContentTElement();
					this._frmMainFormTblMainTableTrMainRTdMainC.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentT);

				this._frmMainFormTblMainTableTrMainRTdMainC.ColumnSpan = new IntValueWrapper(3);
				
            }
        }
		
        /// <summary>
        /// Builds the content table, with CSS class Form, and fills it with two rows.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTElement()
        {
            if (this._frmMainFormTblMainTableTrMainRTdMainCTblContentT == null)
            {
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
										  {
											  Controller = this,
											  Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT",
											  CssClass = "Form",
											  ParentElement = this._frmMainFormTblMainTableTrMainRTdMainC
										  };
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// Each row's initializer runs just before that row is added, so the collection
					// receives the built row. The add order puts CTR1 before CTR2.
					this.InitializeMainFormMainTableMainRMainCContentTCTR1Element();
					this._frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1);
					this.InitializeMainFormMainTableMainRMainCContentTCTR2Element();
					this._frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2);

				
            }
        }
		
        /// <summary>
        /// Builds the first content row and its only cell, CTC1.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1Element()
        {
            if (this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 == null)
            {
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
												{
													Controller = this,
													Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1",
													ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentT
												};
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element();
				this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1);
				
            }
        }
		
        /// <summary>
        /// Builds cell CTC1, which holds the Rule Target field set and sets no CSS class or column
        /// span.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element()
        {
            if (this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 == null)
            {
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
												   {
													   Controller = this,
													   Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1_tdCTC1",
													   ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1
												   };
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					this.InitializeRTFSP2GenElement();
					this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements.Add(this._fdsRTFSP2Gen);

				
            }
        }

        /// <summary>
        /// Creates the field set titled "Rule Target" along with its nested table RTT. The legend,
        /// help text and title share one wrapper, while SentenceCode names a separate help-text
        /// key.
        /// </summary>
        public virtual void InitializeRTFSP2GenElement()
        {
            if (this._fdsRTFSP2Gen == null)
            {
                StringValueWrapper varHelpTextVariable4 = new StringValueWrapper("Rule Target");
                this._fdsRTFSP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tsaproxy.TSARuleDisplay.fdsRTFSP2Gen")
										  {
											  Controller = this,
											  Id = "fdsRTFSP2Gen",
											  ParentElement = this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1,
											  HelpText = varHelpTextVariable4,
											  Title = varHelpTextVariable4,
											  Legend = varHelpTextVariable4,
											  SentenceCode = "Community.Tsaproxy.TSARuleDisplay.fdsRTFSP2Gen.ScreenElementHelpText"
										  };
                this._fdsRTFSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// The field set is stored before its table is built, following the
					// parent-first order used throughout.
					this.InitializeRTFSP2GenRTTElement();
					this._fdsRTFSP2Gen.ChildElements.Add(this._fdsRTFSP2GenTblRTT);

				
            }
        }
		
    }
}
